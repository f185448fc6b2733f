using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wrapper
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "3.4.0.6")]
    public interface IIoHwAb_IoHwAbSignalGroup : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IContainers<IIoHwAbSignalGroup> IoHwAbSignalGroup { get; }
    }
}
