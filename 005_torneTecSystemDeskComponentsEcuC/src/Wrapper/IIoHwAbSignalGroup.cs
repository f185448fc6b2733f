using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Threading.Tasks;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wrapper
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "3.4.0.6")]
    public interface IIoHwAbSignalGroup : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        /// <summary>
        /// This parameter determines the maximum age of the values of all signals within this group in seconds. Overrides the age defined by a signal.
        /// </summary>
        [Description("This parameter determines the maximum age of the values of all signals within this group in seconds. Overrides the age defined by a signal.")]
        double Age { get; set; }

        /// <summary>
        /// The parameter depicts the reference to the OS Task in which the runnable for sampling will be called.
        /// </summary>
        [Description("\r\n                      The parameter depicts the reference to the OS Task in which the runnable for sampling will be called.\r\n                    ")]
        string OsTaskRef { get; set; }
    }
}
