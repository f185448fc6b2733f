namespace torneTec.SignalListDescription.Data.Device.Validators
{
    /// <summary>
    /// The validator that validates the name of element.
    /// </summary>
    /// <typeparam name="T">The type of object that derives from <see cref="INamedElement"/></typeparam>
    public interface IValidateName<in T> where T : INamedElement
    {
        /// <summary>
        /// Validates the new name if valid.
        /// </summary>
        void ValidateName(T device, string name);

        /// <summary>
        /// Checks whether the name is unique.
        /// </summary>
        /// <returns>A bool value.</returns>
        bool IsNameUnique(T element, string name);
    }
}
