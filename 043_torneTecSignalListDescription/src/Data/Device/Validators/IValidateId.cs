namespace torneTec.SignalListDescription.Data.Device.Validators
{
    /// <summary>
    /// The validator that validates the id of element.
    /// </summary>
    /// <typeparam name="T">The type of object that derives from <see cref="IElement"/></typeparam>
    public interface IValidateId<in T> where T : IElement
    {
        /// <summary>
        /// Checks whether the value is valid.
        /// </summary>
        /// <returns>A bool value.</returns>
        bool IsIdValid(T element, int value);

        /// <summary>
        /// Checks whether the value is between 1 to <see cref="int.MaxValue"/>.
        /// </summary>
        /// <returns>A bool value.</returns>
        bool IsIdInValidRange(int value);

        /// <summary>
        /// Checks whether the value is unique in the collection.
        /// </summary>
        /// <returns>A bool value.</returns>
        bool IsIdUnique(T element, int value);

        /// <summary>
        /// Validates the new id if valid.
        /// </summary>
        void ValidateId(T element, int value);
    }
}
