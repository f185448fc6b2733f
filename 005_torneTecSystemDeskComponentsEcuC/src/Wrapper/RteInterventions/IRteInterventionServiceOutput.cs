using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wrapper.RteInterventions
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "3.11.0.5")]
    public interface IRteInterventionServiceOutput : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        EnumRteInterventionServiceOutput ChoiceRteInterventionServiceOutput { get; set; }

        EnumRteInterventionServiceOutput? NullableChoiceRteInterventionServiceOutput { get; set; }

        [Description("")]
        IContainers<IDataAccessPoint1> DataAccessPoint { get; }

        [Description("")]
        IContainers<IRteServicePort1> RteServicePort { get; }
    }
}
