/*
 * Describes a message identified by main module, sub-module and message code numbers instead of
 * text. It carries a changeable severity, an ordered list of parameter links and an optional tree
 * of child messages, and its numbers are fixed at construction. Each AddMessageParameter call
 * appends one link and picks its link type: ECUC container values become BswEntity, other AUTOSAR
 * objects become Entity, and strings become String unless the caller names a type.
 */
using System.Runtime.InteropServices;
using torneTec.SystemDesk.Components.AutomationFacade;
using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate;

namespace torneTec.SystemDesk.Components.BswAutomationBase.BswModuleScript
{
    using AutomationFacade.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// Implementing the <see cref="IBswModuleScriptMessage"/> interface.
    /// </summary>
    /// <seealso cref="IBswModuleScriptMessage"/>
    [Guid("c543de33-a9c8-4713-9576-676c5528c5d3")]
    [ComVisible(true)]
    public class SystemDeskBswModuleScriptMessage : IBswModuleScriptMessage
    {
        private readonly int mainModuleNumber;

        private readonly int subModuleNumber;

        private readonly int messageCode;

        /// <summary>
        /// Not readonly because the Severity setter can change it after construction.
        /// </summary>
        private MessageSeverity severity;

        private readonly List<IMessageParameter> parameterLinks;

        /// <summary>
        /// Stays null until the first AddChild call, so ChildMessages returns null for a message
        /// without children and callers must check for that.
        /// </summary>
        private List<IBswModuleScriptMessage> childMessages;

        /// <summary>
        /// Create a new instance of the SystemDeskBswModuleScriptMessage.
        /// </summary>
        /// <param name="mainModuleNumber">The number of the related main module.</param>
        /// <param name="subModuleNumber">The number of the sub module.</param>
        /// <param name="messageCode">the message number</param>
        /// <param name="severity">The severity of the message.</param>
        public SystemDeskBswModuleScriptMessage(int mainModuleNumber, int subModuleNumber, int messageCode, MessageSeverity severity)
        {
            this.mainModuleNumber = mainModuleNumber;
            this.subModuleNumber = subModuleNumber;
            this.messageCode = messageCode;
            this.severity = severity;
            // Created here rather than on demand, so ParameterLinks never returns null, only an
            // empty sequence.
            this.parameterLinks = new List<IMessageParameter>();
        }

        /// <inheritdoc />
        public MessageSeverity Severity
        {
            get
            {
                return severity;
            }

            set
            {
                this.severity = value;
            }
        }

        /// <inheritdoc />
        public int MainModuleNumber
        {
            get
            {
                return mainModuleNumber;
            }
        }

        /// <inheritdoc />
        public int SubModuleNumber
        {
            get
            {
                return subModuleNumber;
            }
        }

        /// <inheritdoc />
        public int MessageCode
        {
            get
            {
                return messageCode;
            }
        }

        /// <inheritdoc />
        public IEnumerable<IMessageParameter> ParameterLinks
        {
            get
            {
                // Returns the live list, so links added later show up in a sequence a caller
                // already holds.
                return parameterLinks;
            }
        }

        /// <inheritdoc />
        public List<IBswModuleScriptMessage> ChildMessages
        {
            get
            {
                return childMessages;
            }
        }

        /// <inheritdoc />
        public void AddChild(SystemDeskBswModuleScriptMessage childMessage)
        {
            // Creates the child list on first use; later calls reuse it and append in call order.
            if (childMessages == null)
            {
                childMessages = new List<IBswModuleScriptMessage>();
            }

            childMessages.Add(childMessage);
        }

        /// <inheritdoc />
        public void AddMessageParameter(IARObject element)
        {
            // The test uses the runtime type, so any object implementing IEcucContainerValue is
            // linked as BswEntity. A null element fails the test and is stored as an Entity link
            // holding null.
            if (element is IEcucContainerValue)
            {
                parameterLinks.Add(new MessageParameter(element, MessageLinkType.BswEntity));
            }
            else
            {
                parameterLinks.Add(new MessageParameter(element, MessageLinkType.Entity));
            }
        }

        /// <inheritdoc />
        public void AddMessageParameter(string element)
        {
            // A string argument binds to this overload rather than the IARObject one and is always
            // linked as String.
            parameterLinks.Add(new MessageParameter(element, MessageLinkType.String));
        }

        /// <inheritdoc />
        public void AddMessageParameter(string element, MessageLinkType messageLinkType)
        {
            // The given link type is stored without checking that it suits a string element.
            parameterLinks.Add(new MessageParameter(element, messageLinkType));
        }
    }
}
