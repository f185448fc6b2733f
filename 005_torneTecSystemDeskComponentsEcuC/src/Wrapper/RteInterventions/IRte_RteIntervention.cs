using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wrapper.RteInterventions
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "3.11.0.5")]
    [DefinitionRef("/torneTec/Rte")]
    [RefinedDefinitionRef("/AUTOSAR/EcucDefs/Rte")]
    public interface IRte_RteIntervention : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IRteIntervention RteIntervention { get; }
    }
}
