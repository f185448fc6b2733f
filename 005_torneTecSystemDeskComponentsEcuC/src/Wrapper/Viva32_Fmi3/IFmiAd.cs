using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wrapper.Viva32_Fmi3
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
    [Description("Lets you select the type of restart support (after a simulation run):" +
"\r\n                    – Disabled: No restart support." +
"\r\n                    – DumpFile: A dump file in the resources directory is used." +
"\r\n                    – LocalMemory: Local memory is used.")]
    public enum EnumFmiAdRestartSupport
    {

        /// <summary>
        /// ECUC-ENUM-LIT-DEF: Disabled
        /// </summary>
        Disabled = 0,

        /// <summary>
        /// ECUC-ENUM-LIT-DEF: DumpFile
        /// </summary>
        DumpFile = 1,

        /// <summary>
        /// ECUC-ENUM-LIT-DEF: LocalMemory
        /// </summary>
        LocalMemory = 2,
    }

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
    [Description("The role of the variable in regards to the referenced DAP signal.")]
    public enum EnumFmiAdDapSignalRole
    {

        /// <summary>
        /// ECUC-ENUM-LIT-DEF: Signal
        /// </summary>
        Signal = 0,

        /// <summary>
        /// ECUC-ENUM-LIT-DEF: Factor
        /// </summary>
        Factor = 1,

        /// <summary>
        /// ECUC-ENUM-LIT-DEF: Offset
        /// </summary>
        Offset = 2,
    }

    /// <summary>
    /// Defines the causality of a variable. Possible values are input, output and parameter.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
    [Description("The causality of the variable.")]
    public enum EnumFmiAdVarCausality
    {

        /// <summary>
        /// ECUC-ENUM-LIT-DEF: input
        /// </summary>
        input = 0,

        /// <summary>
        /// ECUC-ENUM-LIT-DEF: output
        /// </summary>
        output = 1,

        /// <summary>
        /// ECUC-ENUM-LIT-DEF: parameter
        /// </summary>
        parameter = 2,
    }
}
