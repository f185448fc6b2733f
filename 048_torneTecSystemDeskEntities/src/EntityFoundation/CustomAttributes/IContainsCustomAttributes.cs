namespace torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes
{
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

    /// <summary>
    /// Entities that carry user-defined attributes.
    /// </summary>
    public interface IContainsCustomAttributes
    {
        /// <summary>
        /// list of attributes that are stored on each element.
        /// </summary>
        IUnionEntityList<CustomAttribute> CustomAttributes { get; }

        /// <summary>
        /// File attributes stored on the element.
        /// </summary>
        IEntityList<CustomFileAttribute> CustomFileAttributes { get; }

        /// <summary>
        /// String attributes stored on the element.
        /// </summary>
        IEntityList<StringAttribute> CustomStringAttributes { get; }

        /// <summary>
        /// Sets up the custom attribute lists; call it before the lists are used.
        /// </summary>
        void InitializeCustomAttributes();
    }
}
