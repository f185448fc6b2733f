using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wrapper.RteInterventions
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "3.11.0.5")]
    public interface IRteIntervention : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        [Description("Lets you enable the generation of RTE intervention points and RTE intervention services.")]
        bool RteInterventionEnabled { get; set; }

        [Description("Definition of a RTE intervention point. ")]
        IContainers<IRteInterventionPoint> RteInterventionPoint { get; }

        [Description("Definition of a RTE intervention service.")]
        IContainers<IRteInterventionService> RteInterventionService { get; }

        [Description("")]
        IContainers<IRteInterventionServiceEnable> RteInterventionServiceEnable { get; }
    }
}
