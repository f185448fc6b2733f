using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.Core
{
    /// <summary>
    /// The modelling tool's one way to hand messages on: every message goes through one handler of
    /// the tool. A context set with <see cref="SetContext"/> makes the messages submitted after it
    /// its children until <see cref="RemoveContext"/> takes it away again; contexts nest.
    /// </summary>
    public static partial class MessageForwarder
    {
        private static readonly object sync = new object();
        private static readonly Stack<IMessage> contexts = new Stack<IMessage>();
        private static IMessageHandler handler;

        /// <summary>
        /// Module the tool's handler fills in where a message leaves it open.
        /// </summary>
        public const string ModuleName = "SystemDesk";

        private static IMessageHandler Handler
        {
            get
            {
                lock (sync)
                {
                    if (handler == null)
                    {
                        handler = MessageHandlerFactory.CreateMessageHandler(-1, -1, ModuleName);
                    }
                    return handler;
                }
            }
        }

        /// <summary>
        /// Hands a message on, under the current context if one is set. Returns the submitted
        /// message, or null for no message.
        /// </summary>
        public static IMessage Submit(BaseMessage message)
        {
            if (message == null)
            {
                return null;
            }
            return Handler.SubmitMessage(message, CurrentContext);
        }

        /// <summary>
        /// Hands a message on and displays it; returns the button chosen.
        /// </summary>
        public static DialogResultCode SubmitDisplay(BaseMessage message)
        {
            return DisplayMessage(Submit(message));
        }

        /// <summary>
        /// Like <see cref="SubmitDisplay"/>, for dialogs that stay above every other window.
        /// </summary>
        public static DialogResultCode SubmitDisplayTopMost(BaseMessage message)
        {
            return SubmitDisplay(message);
        }

        /// <summary>
        /// Displays a submitted message with its children as details; returns the button chosen
        /// (Cancel for no message).
        /// </summary>
        public static DialogResultCode DisplayMessage(IMessage message)
        {
            return Handler.DisplayMessages(message, message, null);
        }

        /// <summary>
        /// Makes a submitted message the parent of the messages submitted from now on.
        /// </summary>
        public static void SetContext(IMessage message)
        {
            lock (sync)
            {
                contexts.Push(message);
            }
        }

        /// <summary>
        /// Takes the last context set away again.
        /// </summary>
        public static void RemoveContext()
        {
            lock (sync)
            {
                if (contexts.Count > 0)
                {
                    contexts.Pop();
                }
            }
        }

        /// <summary>
        /// The context messages are submitted under; null when none is set.
        /// </summary>
        public static IMessage CurrentContext
        {
            get
            {
                lock (sync)
                {
                    return contexts.Count > 0 ? contexts.Peek() : null;
                }
            }
        }

        /// <summary>
        /// The text of a message as it stands, without handing it on.
        /// </summary>
        public static string GetMessageText(BaseMessage message)
        {
            return message == null ? string.Empty : message.ToString();
        }

        /// <summary>
        /// Link information for a message parameter, "&lt;type&gt;target&lt;/type&gt;", that a
        /// message browser turns into a link to the target: an element is named by its Id.
        /// </summary>
        public static string EncodeParameterLinkInfo(string linkType, object target)
        {
            return string.Format(CultureInfo.InvariantCulture, "<{0}>{1}</{0}>", linkType, LinkTarget(target));
        }

        private static string LinkTarget(object target)
        {
            if (target == null)
            {
                return string.Empty;
            }
            PropertyInfo id = target.GetType().GetProperty("Id", BindingFlags.Public | BindingFlags.Instance);
            object value = id != null && id.GetIndexParameters().Length == 0 ? id.GetValue(target, null) : target;
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
