using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wrapper.RteInterventions
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "3.11.0.5")]
    public interface IDataAccessPoint1 : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        [Description("Reference to the Dap signal the output of the intervention service is mapped to. " +
                              "This reference will automatically set by the plugin methode Update Dap Configuration of the Dap module if " +
                              "RteInterventionServiceOutput == DataAccessPoint is set.   ")]
        string DapSignalRef { get; set; }
    }
}
