namespace torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes
{
    using System.Collections.Generic;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

    /// <summary>
    /// Entities that carry user-defined attributes. The attributes are read as sequences: an
    /// Identifiable keeps them in entity lists, a BaseElement in one CustomAttributes container.
    /// </summary>
    public interface IContainsCustomAttributes
    {
        /// <summary>
        /// list of attributes that are stored on each element.
        /// </summary>
        IEnumerable<CustomAttribute> CustomAttributes { get; }

        /// <summary>
        /// File attributes stored on the element.
        /// </summary>
        IEnumerable<CustomFileAttribute> CustomFileAttributes { get; }

        /// <summary>
        /// String attributes stored on the element.
        /// </summary>
        IEnumerable<StringAttribute> CustomStringAttributes { get; }

        /// <summary>
        /// Sets up the custom attribute lists; call it before the lists are used.
        /// </summary>
        void InitializeCustomAttributes();
    }
}
