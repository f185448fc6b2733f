using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;

namespace torneTec.Veos.Common.Libraries.VeosCore.Messages
{
    /// <summary>
    /// Message: The target does not provide a compiler version in its configuration file.
    /// </summary>
    public class NoCompilerVersionSpecifiedMessage : OffSimRawMessage
    {
        /// <summary>
        /// The compiler name is the only parameter; code 33 is the highest message code used in
        /// submodule 1530.
        /// </summary>
        public NoCompilerVersionSpecifiedMessage(string compilerName)
            : base(Severity.ERROR)
        {
            ModuleName = "VeosCore";
            MainModuleNumber = 99;
            SubModuleNumber = 1530;
            MessageCode = 33;
            DialogFormat = DialogFormat.MSGERR;
            // add compiler name as a parameter
            AddParameter(compilerName);
        }
    }
}
