using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wrapper.RteInterventions
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "3.11.0.5")]
    public interface IRteServicePort : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        /// <summary>
        /// Reference to the data element of the RTE service port the input signal of the intervention service is mapped to.
        /// This reference will automatically set by the plugin methode Generate RTE  Component.  
        /// </summary>
        [Description("Reference to the data element of the RTE service port the input signal of the intervention service is mapped to. " +
"This reference will automatically set by the plugin methode Generate RTE Component.  ")]
        string DataElementRef { get; set; }

    }
}
