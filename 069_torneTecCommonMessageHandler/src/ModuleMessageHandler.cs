using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace torneTec.Common.MessageHandler
{
    /// <summary>
    /// The handler of one module: fills in what a message leaves open, keeps the message tree and
    /// hands every message to the <see cref="InProcMessageService"/>.
    /// </summary>
    internal class ModuleMessageHandler : IMessageHandler
    {
        private readonly int mainModuleNumber;
        private readonly int subModuleNumber;
        private readonly string moduleName;

        public ModuleMessageHandler(int mainModuleNumber, int subModuleNumber, string moduleName)
        {
            this.mainModuleNumber = mainModuleNumber;
            this.subModuleNumber = subModuleNumber;
            this.moduleName = moduleName;
        }

        public IMessage SubmitMessage(BaseMessage message, IMessage parent = null, IMessage rootContext = null)
        {
            if (message == null)
            {
                return null;
            }
            return Submit(message.MessageCode, message.Severity, message.DialogFormat, message.Parameters, parent ?? rootContext,
                message.MainModuleNumber, message.SubModuleNumber, message.ModuleName);
        }

        /// <summary>
        /// Submits one message. A module number of -1 is taken from the parent, or else from the
        /// handler; an empty module name likewise.
        /// </summary>
        public IMessage Submit(int messageCode, Severity severity, DialogFormat dialogFormat, IEnumerable<IParameterListItem> parameters,
            IMessage parent, int main, int sub, string module)
        {
            SubmittedMessage parentMessage = parent as SubmittedMessage;
            IUniqueMessageId parentId = parentMessage == null ? null : parentMessage.Data.MessageCode.UniqueMessageId;
            if (main == -1)
            {
                main = parentId != null ? parentId.MainModuleNumber : mainModuleNumber;
            }
            if (sub == -1)
            {
                sub = parentId != null ? parentId.SubModuleNumber : subModuleNumber;
            }
            if (string.IsNullOrEmpty(module))
            {
                module = parentMessage != null ? parentMessage.Data.ModuleName : moduleName;
            }
            var submitted = new SubmittedMessage(new MessageData(messageCode, severity, dialogFormat, parameters, main, sub, module), parentMessage);
            InProcMessageService.Deliver(submitted);
            return submitted;
        }

        /// <summary>
        /// With nobody to press a button, the message is written out with its details and the
        /// display answers with the message's default button (Cancel for no message).
        /// </summary>
        public DialogResultCode DisplayMessages(IMessage mainMessage, IMessage detailMessages, string caption)
        {
            if (mainMessage == null)
            {
                return DialogResultCode.Cancel;
            }
            var text = new StringBuilder();
            text.Append(string.IsNullOrEmpty(caption) ? mainMessage.Data.ModuleName : caption);
            text.Append(": ").Append(mainMessage.GetMessageText(CultureInfo.InvariantCulture));
            if (detailMessages != null)
            {
                AppendDetails(text, detailMessages, 1);
            }
            text.Append(" [").Append(mainMessage.DefaultButton == DialogResultCode.Cancel ? "Cancel" : mainMessage.DefaultButton.ToString()).Append(']');
            InProcMessageService.WriteLog(text.ToString());
            return mainMessage.DefaultButton;
        }

        private static void AppendDetails(StringBuilder text, IMessage message, int depth)
        {
            foreach (IMessage child in message.Children)
            {
                text.AppendLine().Append(new string(' ', 2 * depth)).Append(child.GetMessageText(CultureInfo.InvariantCulture));
                AppendDetails(text, child, depth + 1);
            }
        }
    }
}
