using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wrapper.RteInterventions
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "3.11.0.5")]
    public interface IRteServicePort1 : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        [Description("Reference to the data element of the RTE servcie port the output signal of the intervention service is mapped to. " +
                              "This reference will automatically set by the plugin methode Generate RTE Component if " +
                              "RteInterventionServiceOutput == RteServciePort is set.")]
        string DataElementRef { get; set; }
    }
}
