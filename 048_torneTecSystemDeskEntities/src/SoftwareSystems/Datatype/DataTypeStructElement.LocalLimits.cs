namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    public partial class DataTypeStructElement
    {
        /// <summary>
        /// The minimum stored on the struct element itself (its data type's limit applies while it
        /// has none), as the struct element values copy it.
        /// </summary>
        public Limit? LocalMinValue { get; set; }

        /// <summary>
        /// The maximum stored on the struct element itself (its data type's limit applies while it
        /// has none), as the struct element values copy it.
        /// </summary>
        public Limit? LocalMaxValue { get; set; }
    }
}
