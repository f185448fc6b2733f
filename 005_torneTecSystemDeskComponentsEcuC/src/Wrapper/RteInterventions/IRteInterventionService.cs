using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wrapper.RteInterventions
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "3.11.0.5")]
    public interface IRteInterventionService : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        /// <summary>
        /// Definition of the RTE intervention service input - output behavior.
        /// </summary>
        [Description("Definition of the RTE intervention service input - output behavior.")]
        EnumRteInterventionServiceBehavior RteInterventionServiceBehavior { get; set; }

        /// <summary>
        /// Definition of custom C code that will be embedded into the intervention service function.
        /// </summary>
        [Description("Definition of custom C code that will be embedded into the intervention service function.")]
        string RteInterventionServiceCustomCode { get; set; }

        /// <summary>
        /// The name of the RTE servcie port or data access point used for the input of the RTE
        /// intervention service. 
        /// </summary>
        [Description("The name of the RTE servcie port or data access point used for the input of the RTE intervention service. ")]
        string RteInterventionServiceInputName { get; set; }

        /// <summary>
        /// The name of the RTE servcie port or data access point used for the output of the RTE
        /// intervention service. 
        /// </summary>
        [Description("The name of the RTE servcie port or data access point used for the output of the RTE intervention service. ")]
        string RteInterventionServiceOutputName { get; set; }

        /// <summary>
        /// Group name for A2L variables generated for the RTE intervention service. 
        /// </summary>
        [Description("Group name for A2L variables generated for the RTE intervention service. ")]
        string RteInterventionServicesA2LGroup { get; set; }

        /// <summary>
        /// References of intervention points mapped to this intervention service. 
        /// </summary>
        [Description("References of intervention points mapped to this intervention service. ")]
        IParameters<string> RteInterventionPointRef { get; }

        /// <summary>
        /// Reference to the related RteInterventionServiceEnable element.  
        /// </summary>
        [Description("Reference to the related RteInterventionServiceEnable element.  ")]
        string RteInterventionServiceEnableRef { get; set; }

        /// <summary>
        /// Reference to the related main function of the intervention service.
        /// This reference will automatically set by the plugin methode Generate RTE  Component. 
        /// </summary>
        [Description("Reference to the related main function of the intervention service. This reference will automatically set by the plugin methode Generate RTE Component.")]
        string RteInterventionServiceRunnableRef { get; set; }

        /// <summary>
        /// Definition of the input signal of the RTE intervention service.
        /// </summary>
        [Description("Definition of the input signal of the RTE intervention service.")]
        IRteInterventionServiceInput RteInterventionServiceInput { get; }

        /// <summary>
        /// Definition of the output signal of the RTE intervention service.
        /// </summary>
        [Description("Definition of the output signal of the RTE intervention service.")]
        IRteInterventionServiceOutput RteInterventionServiceOutput { get; }
    }
}
