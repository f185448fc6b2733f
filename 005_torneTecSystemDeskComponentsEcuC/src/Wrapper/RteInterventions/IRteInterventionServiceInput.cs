using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wrapper.RteInterventions
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "3.11.0.5")]
    public interface IRteInterventionServiceInput : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        EnumRteInterventionServiceInput ChoiceRteInterventionServiceInput { get; set; }

        EnumRteInterventionServiceInput? NullableChoiceRteInterventionServiceInput { get; set; }

        [Description("")]
        IContainers<IDataAccessPoint> DataAccessPoint { get; }

        [Description("")]
        IContainers<IRteServicePort> RteServicePort { get; }
    }
}
