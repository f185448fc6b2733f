using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wrapper
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "3.4.0.6")]
    public interface IIoHwAbGeneral : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        /// <summary>
        /// This parameter determines the sample time of a default sample function in seconds. 
        /// This will be used if age is not provided for signals.
        /// </summary>
        [Description("This parameter determines the sample time of a default sample function in seconds. This will be used if age is not provided for signals.")]
        double DefaultSampleFunctionSampleTime { get; set; }
    }
}
