namespace torneTec.Common.VariableFramework.TrcParser.Document
{
    /// <summary>
    /// A field of a <see cref="TrcStructTypedef"/>.
    /// </summary>
    public class TrcStructField
    {
        public TrcStructField(string name, TrcType type, bool isPointer, ulong offset)
        {
            Name = name;
            Type = type;
            IsPointer = isPointer;
            Offset = offset;
        }

        internal string Name { get; }

        public TrcType Type { get; }

        /// <summary>
        /// <c>true</c> if the field holds a pointer to <see cref="Type"/> (type written with <c>*</c>).
        /// </summary>
        public bool IsPointer { get; }

        /// <summary>
        /// Offset in bytes of the field from the start of its struct.
        /// </summary>
        public ulong Offset { get; set; }
    }
}
