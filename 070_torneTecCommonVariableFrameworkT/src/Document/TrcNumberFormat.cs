namespace torneTec.Common.VariableFramework.TrcParser.Document
{
    /// <summary>
    /// Number format of a built-in type.
    /// </summary>
    public enum TrcNumberFormat
    {
        /// <summary><c>int(n)</c></summary>
        SignedIntegerDecimal,
        /// <summary><c>uint(n)</c></summary>
        UnsignedIntegerDecimal,
        /// <summary><c>flt(n,IEEE)</c></summary>
        FloatingPoint
    }
}
