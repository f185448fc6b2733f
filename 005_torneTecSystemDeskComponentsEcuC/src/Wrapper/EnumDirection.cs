using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wrapper
{
    /// <summary>
    /// Describes the direction of a signal in a signal group in possible values.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "3.4.0.6")]
    [Description("The direction defines if this signal shall be sent or received.")]
    public enum EnumDirection
    {

        /// <summary>
        /// ECUC-ENUM-LIT-DEF: INPUT
        /// </summary>
        INPUT = 0,

        /// <summary>
        /// ECUC-ENUM-LIT-DEF: OUTPUT
        /// </summary>
        OUTPUT = 1,
    }
}
