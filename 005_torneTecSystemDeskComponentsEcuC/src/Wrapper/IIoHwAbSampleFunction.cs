using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wrapper
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "3.4.0.6")]
    public interface IIoHwAbSampleFunction : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        /// <summary>
        /// This parameter sets the sample time of the function in seconds.
        /// </summary>
        [Description("This parameter sets the sample time of the function in seconds.")]
        double SampleTime { get; set; }

        /// <summary>
        /// This parameter sets the activation offset of the function in seconds.
        /// </summary>
        [Description("This parameter sets the activation offset of the function in seconds.")]
        double ActivationOffset { get; set; }
    }
}
