using System.Collections.Generic;
using System.Globalization;
using System.Threading;

namespace torneTec.Common.MessageHandler
{
    /// <summary>
    /// A message as the handler keeps it once submitted: a copy of the message's fields, with the
    /// module filled in from the handler or parent where the message left it open.
    /// </summary>
    internal sealed class SubmittedMessage : IMessage
    {
        private static int lastId;
        private readonly List<IMessage> children = new List<IMessage>();

        public SubmittedMessage(MessageData data, SubmittedMessage parent)
        {
            Id = Interlocked.Increment(ref lastId);
            Data = data;
            Parent = parent;
            DefaultButton = DialogFormats.DefaultButton(data.DialogFormat);
            if (parent != null)
            {
                parent.children.Add(this);
            }
        }

        public int Id { get; private set; }

        public IMessageData Data { get; private set; }

        public IMessage Parent { get; private set; }

        public IList<IMessage> Children
        {
            get { return children; }
        }

        public DialogResultCode DefaultButton { get; set; }

        /// <summary>
        /// How deep the message sits in its tree; a message without parent has depth 0.
        /// </summary>
        public int Depth
        {
            get { return Parent == null ? 0 : ((SubmittedMessage)Parent).Depth + 1; }
        }

        public string GetMessageText(CultureInfo culture)
        {
            return MessageFormatter.Text((MessageData)Data, culture ?? CultureInfo.CurrentUICulture);
        }

        public override string ToString()
        {
            return GetMessageText(CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// The data of a submitted message and its code and unique id.
    /// </summary>
    internal sealed class MessageData : IMessageData, IMessageCodeInfo, IUniqueMessageId
    {
        public MessageData(int messageCode, Severity severity, DialogFormat dialogFormat, IEnumerable<IParameterListItem> parameters,
            int mainModuleNumber, int subModuleNumber, string moduleName)
        {
            Code = messageCode;
            Severity = severity;
            DialogFormat = dialogFormat;
            Parameters = new List<IParameterListItem>(parameters ?? new IParameterListItem[0]).AsReadOnly();
            MainModuleNumber = mainModuleNumber;
            SubModuleNumber = subModuleNumber;
            ModuleName = moduleName;
        }

        public string ModuleName { get; private set; }

        public Severity Severity { get; private set; }

        public DialogFormat DialogFormat { get; private set; }

        public IList<IParameterListItem> Parameters { get; private set; }

        public int Code { get; private set; }

        public int MainModuleNumber { get; private set; }

        public int SubModuleNumber { get; private set; }

        IMessageCodeInfo IMessageData.MessageCode
        {
            get { return this; }
        }

        IUniqueMessageId IMessageCodeInfo.UniqueMessageId
        {
            get { return this; }
        }

        int IUniqueMessageId.MessageCode
        {
            get { return Code; }
        }
    }
}
