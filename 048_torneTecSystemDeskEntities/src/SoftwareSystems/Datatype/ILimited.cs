namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    using System;

    /// <summary>
    /// Data types with optional limits.
    /// </summary>
    public interface ILimited
    {
        /// <summary>
        /// Upper limit. It's not mandatory to set a value.
        /// </summary>
        Nullable<Limit> MaxValue { get; set; }

        /// <summary>
        /// Lower limit. It's not mandatory to set a value.
        /// </summary>
        Nullable<Limit> MinValue { get; set; }
    }
}
