// Part of the modelling tool's core services that the ECU configuration component (part 005) calls: the helpers
// of submitted messages and message parameters.
using torneTec.SystemDesk.Core.Enumerations;
using MH = torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.Core
{
    /// <summary>Helpers of the tool's messages.</summary>
    public static class MessageHelper
    {
        /// <summary>Why a module definition could not be assigned automatically.</summary>
        public enum FailureReason
        {
            MissingDefinitionRef,
            NoMatchingDefinitionFound,
            MoreThanOneDefinitionFound,
            ErrorWhileAssigningToMce,
        }

        /// <summary>A message after it was submitted: it can become the context of the messages that follow.</summary>
        public class SubmittedMessageAdapter
        {
            public SubmittedMessageAdapter(MH.IMessage message)
            {
                Message = message;
            }

            /// <summary>The submitted message.</summary>
            public MH.IMessage Message { get; }
        }

        /// <summary>A message parameter: its text and what it links to (an entity, a URL or nothing).</summary>
        public sealed class ParameterLinkItem
        {
            private ParameterLinkItem(LinkType linkType, object target, string text)
            {
                LinkType = linkType;
                Target = target;
                Text = text;
            }

            public LinkType LinkType { get; }

            public object Target { get; }

            public string Text { get; }

            /// <summary>A parameter that shows the text and links to nothing but the text itself.</summary>
            public static ParameterLinkItem Create(LinkType linkType, string text)
            {
                return new ParameterLinkItem(linkType, text, text);
            }

            public static ParameterLinkItem Create(LinkType linkType, object target, string text)
            {
                return new ParameterLinkItem(linkType, target, text);
            }

            public override string ToString()
            {
                return Text;
            }
        }
    }
}
