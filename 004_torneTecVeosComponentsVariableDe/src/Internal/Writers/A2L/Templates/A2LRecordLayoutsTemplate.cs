/*
 * Emits one fixed RECORD_LAYOUT block for each entry of DataTypes by calling the base class's
 * Write methods. It returns the text gathered in GenerationEnvironment, including anything written
 * there before.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.A2L.Templates
{
    /// <summary>
    /// Writes one RECORD_LAYOUT "VEOS_Scalar_&lt;type&gt;" for each A2L data type a characteristic
    /// can have (see A2LExtensions.GetRecordLayoutName).
    /// </summary>
    internal class A2LRecordLayoutsTemplate : A2LRecordLayoutsTemplateBase
    {
        /// <summary>
        /// The order of this array is the order of the layouts in the output.
        /// </summary>
        private static readonly string[] DataTypes =
        {
            "UBYTE", "SBYTE", "UWORD", "SWORD", "ULONG", "SLONG", "A_UINT64", "A_INT64", "FLOAT32_IEEE", "FLOAT64_IEEE"
        };

        public virtual string TransformText()
        {
            foreach (var dataType in DataTypes)
            {
                Write("    /begin RECORD_LAYOUT VEOS_Scalar_");
                Write(ToStringHelper.ToStringWithCulture(dataType));
                // The lines end with CRLF, and each block ends with a blank line that separates it
                // from the next.
                Write("\r\n      FNC_VALUES 1 ");
                Write(ToStringHelper.ToStringWithCulture(dataType));
                Write(" COLUMN_DIR DIRECT\r\n    /end RECORD_LAYOUT\r\n\r\n");
            }

            return GenerationEnvironment.ToString();
        }
    }
}
