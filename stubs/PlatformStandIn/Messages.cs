// Stand-in for the messages a platform reports on its own (e.g. a lost connection), handed to
// platform management's message dispatcher.
using System;
using torneTec.Common.MessageHandler;
using torneTec.InterfaceDefinitions.PlatformManagement.MessageHandling;
using torneTec.PlatformManagement.MessageHandling;

namespace PlatformStandIn
{
    public partial class Platform : IPlatformMessageInfo
    {
        public string MessageAlias => PoName;

        /// <summary>The platform reports a warning with the text.</summary>
        public void Report(string text)
        {
            var message = new BaseMessage(Severity.Warning) { ModuleName = PoName, MainModuleNumber = 6, MessageCode = 1 };
            message.AddParameter(text);
            MessageDispatcher.Post(new PlatformMessage(this, message));
        }
    }

    public class PlatformMessage : IPlatformMessage
    {
        public PlatformMessage(IPlatformMessageInfo platform, BaseMessage message)
        {
            PlatformInfo = platform;
            Message = message;
            Time = DateTime.Now;
        }

        public IPlatformMessageInfo PlatformInfo { get; }

        public BaseMessage Message { get; }

        public DateTime Time { get; }
    }
}
