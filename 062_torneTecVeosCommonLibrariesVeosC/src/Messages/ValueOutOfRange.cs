/*
 * Builds a warning message naming a variable whose value is out of range, with that name as its
 * only parameter.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;

namespace torneTec.Veos.Common.Libraries.VeosCore.Messages
{
    /// <summary>
    /// Message: The value is out of range.
    /// </summary>
    public class ValueOutOfRange : OffSimRawMessage
    {
        /// <summary>
        /// Uses warning severity and the WARN dialog format, unlike the sibling VeosCore messages,
        /// which are all errors.
        /// </summary>
        public ValueOutOfRange(object variableName)
            : base(Severity.WARNING)
        {
            ModuleName = "VeosCore";
            MainModuleNumber = 99;
            SubModuleNumber = 1530;
            MessageCode = 28;
            DialogFormat = DialogFormat.WARN;
            AddParameter(variableName);
        }
    }
}
