using System;
using torneTec.Common.MessageHandler;

namespace torneTec.InterfaceDefinitions.PlatformManagement.MessageHandling
{
    /// <summary>What a platform message tells of its platform.</summary>
    public interface IPlatformMessageInfo
    {
        /// <summary>The name the platform's messages are shown under.</summary>
        string MessageAlias { get; }
    }

    /// <summary>A message a platform reports on its own (not as the answer to a call).</summary>
    public interface IPlatformMessage
    {
        IPlatformMessageInfo PlatformInfo { get; }

        BaseMessage Message { get; }

        /// <summary>When the platform reported it.</summary>
        DateTime Time { get; }
    }

    /// <summary>Takes the platform messages the dispatcher hands on.</summary>
    public interface IMessageSink
    {
        void Submit(IPlatformMessage message);
    }

    /// <summary>The order the messages of a context are shown in.</summary>
    public enum MessageSortCriteria
    {
        /// <summary>By the time the platforms reported them.</summary>
        Time,
    }
}
