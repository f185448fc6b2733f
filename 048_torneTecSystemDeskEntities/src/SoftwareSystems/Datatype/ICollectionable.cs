namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using System;

    /// <summary>
    /// Data types that can be arrays.
    /// </summary>
    public interface ICollectionable
    {
        /// <summary>
        /// Allows to specify the size of the array. The size is defined in number of objects of the base type.
        /// </summary>
        Int32? ArrayWidth { get; set; }
    }
}
