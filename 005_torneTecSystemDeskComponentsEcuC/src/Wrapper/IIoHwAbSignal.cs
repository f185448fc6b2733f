using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wrapper
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "3.4.0.6")]
    public interface IIoHwAbSignal : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        /// <summary>
        /// This container contains the description of signals for sender/receiver interfaces.
        /// </summary>
        [Description("This container contains the description of signals for sender/receiver interfaces.")]
        IContainers<ISenderReceiver> SenderReceiver { get; }

        /// <summary>
        /// This container contains the description of signals for client/server interfaces.
        /// </summary>
        [Description("This container contains the description of signals for client/server interfaces.")]
        IContainers<IClientServer> ClientServer { get; }
    }
}
