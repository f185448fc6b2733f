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

            /// <summary>Whether the message or one under it is an error (or worse).</summary>
            public bool AnyError => IsError(Message);

            /// <summary>Ends the context this message was made (the messages submitted after go where they went before).</summary>
            public void RemoveContext()
            {
                MessageForwarder.RemoveContext();
            }

            private static bool IsError(MH.IMessage message)
            {
                if (message == null)
                {
                    return false;
                }
                if (message.Data.Severity >= MH.Severity.Error)
                {
                    return true;
                }
                foreach (MH.IMessage child in message.Children)
                {
                    if (IsError(child))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>Makes the submitted message the context of the messages submitted after it (until RemoveContext).</summary>
        public static SubmittedMessageAdapter SetAsContext(this MH.IMessage message)
        {
            MessageForwarder.SetContext(message);
            return new SubmittedMessageAdapter(message);
        }

        /// <summary>A new message of the tool with the submitted message's severity, format, code, parameters and children.</summary>
        public static RawMessage ToRawMessage(this MH.IMessage message)
        {
            var raw = new RawMessage((Severity)message.Data.Severity)
            {
                DialogFormat = (DialogFormat)message.Data.DialogFormat,
                ModuleName = message.Data.ModuleName,
                MessageCode = message.Data.MessageCode?.Code ?? 0,
            };
            raw.Parameters.AddRange(message.Data.Parameters);
            foreach (MH.IMessage child in message.Children)
            {
                raw.AddChild(child.ToRawMessage());
            }
            return raw;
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

            /// <summary>A parameter that shows the value as text.</summary>
            public static ParameterLinkItem Create(LinkType linkType, object value)
            {
                return new ParameterLinkItem(linkType, value, System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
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
