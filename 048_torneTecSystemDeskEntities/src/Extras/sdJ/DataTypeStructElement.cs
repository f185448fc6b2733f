namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    public partial class DataTypeStructElement
    {
        /// <summary>
        /// The minimum stored on the struct element itself (its data type's limit applies while it
        /// has none), as the struct element values copy it.
        /// </summary>
        internal Limit? LocalMinValue { get; set; }

        /// <summary>
        /// The maximum stored on the struct element itself (its data type's limit applies while it
        /// has none), as the struct element values copy it.
        /// </summary>
        internal Limit? LocalMaxValue { get; set; }
    }
}
