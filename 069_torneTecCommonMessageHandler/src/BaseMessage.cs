using System;
using System.Collections.Generic;

namespace torneTec.Common.MessageHandler
{
    /// <summary>
    /// Base of every message class. A message names its module (ModuleName with main and sub module
    /// numbers), its code within the module, its severity, how it is shown (DialogFormat) and the
    /// parameters that fill the placeholders of its text, in the order they were added. The text
    /// itself lives in the module's language resource, found by module and code; a message is handed
    /// on through an <see cref="IMessageHandler"/>.
    /// </summary>
    [Serializable]
    public class BaseMessage
    {
        private readonly List<IParameterListItem> parameters = new List<IParameterListItem>();

        /// <summary>
        /// A message whose fields are set afterwards; its severity is None until then.
        /// </summary>
        public BaseMessage()
        {
        }

        /// <summary>
        /// A message of the given severity; the derived class sets module, code and dialog format.
        /// </summary>
        public BaseMessage(Severity severity)
        {
            Severity = severity;
        }

        /// <summary>
        /// A message with all its fields and parameters given at once.
        /// </summary>
        public BaseMessage(Severity severity, DialogFormat dialogFormat, int mainModuleNumber, int subModuleNumber,
            int messageCode, string moduleName, params IParameterListItem[] parameter)
        {
            Severity = severity;
            DialogFormat = dialogFormat;
            MainModuleNumber = mainModuleNumber;
            SubModuleNumber = subModuleNumber;
            MessageCode = messageCode;
            ModuleName = moduleName;
            if (parameter != null)
            {
                parameters.AddRange(parameter);
            }
        }

        public Severity Severity { get; set; }

        public DialogFormat DialogFormat { get; set; }

        public string ModuleName { get; set; }

        public int MainModuleNumber { get; set; }

        public int SubModuleNumber { get; set; }

        public int MessageCode { get; set; }

        /// <summary>
        /// The parameters in placeholder order: the first added fills {0}, the next {1} and so on.
        /// </summary>
        public List<IParameterListItem> Parameters
        {
            get { return parameters; }
        }

        /// <summary>
        /// Adds the next parameter, without link information.
        /// </summary>
        public void AddParameter(object value)
        {
            AddParameter(value, null);
        }

        /// <summary>
        /// Adds the next parameter with link information for a message browser.
        /// </summary>
        public void AddParameter(object value, string linkInfo)
        {
            parameters.Add(new ParameterListItem(value, linkInfo));
        }

        public override string ToString()
        {
            return MessageFormatter.Describe(ModuleName, MainModuleNumber, SubModuleNumber, MessageCode, Severity, parameters);
        }
    }
}
