namespace torneTec.Common.VariableFramework.TrcParser.Document
{
    /// <summary>
    /// A data type of a trace template: a built-in type or a typedef.
    /// </summary>
    public abstract class TrcType
    {
        /// <summary>
        /// Size in bytes of one value of the type.
        /// </summary>
        public virtual ulong SizeInBytes { get; set; }

        /// <summary>
        /// The type as a trace template names it, e.g. <c>flt(64,IEEE)</c> or a typedef's name.
        /// </summary>
        public abstract override string ToString();
    }
}
