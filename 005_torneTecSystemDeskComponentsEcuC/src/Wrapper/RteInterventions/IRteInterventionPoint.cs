using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wrapper.RteInterventions
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "3.11.0.5")]
    public interface IRteInterventionPoint : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        [Description("")]
        EnumRteInterventionPointKind RteInterventionPointKind { get; set; }

        [Description("")]
        string AsynchronousServerCallResultPointRef { get; set; }

        [Description("")]
        string DataReadAccessRef { get; set; }

        [Description("")]
        string DataReceivePointByValueRef { get; set; }

        [Description("")]
        string DataReceivePointRef { get; set; }

        [Description("")]
        string DataSendPointRef { get; set; }

        [Description("")]
        string DataWriteAccessRef { get; set; }

        [Description("")]
        string DelegationPortDataElementRef { get; set; }

        [Description("")]
        string OperationArgumentRef { get; set; }

        [Description("")]
        string ReadVariableRef { get; set; }

        [Description("")]
        string ServerCallPointRef { get; set; }

        [Description("")]
        string WriteVariableRef { get; set; }
    }
}
