using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wrapper.RteInterventions
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "3.11.0.5")]
    public interface IRteInterventionServiceEnable : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        /// <summary>
        /// Group name for A2L variables generated for the RTE intervention service enable. 
        /// </summary>
        [Description("Group name for A2L variables generated for the RTE intervention service enable. ")]
        string RteInterventionEnableA2LGroup { get; set; }

        [Description("")]
        EnumRteInterventionServiceEnableInput RteInterventionServiceEnableInput { get; set; }

        /// <summary>
        /// The name of the RTE servcie port or data access point used for the input of the RTE
        /// intervention service enable. 
        /// </summary>
        [Description("The name of the RTE servcie port or data access point used for the input of the RTE intervention service enable. ")]
        string RteInterventionServiceEnableInputName { get; set; }

        [Description("")]
        string DapSignalRef { get; set; }

        [Description("")]
        string DataElementRef { get; set; }
    }
}
