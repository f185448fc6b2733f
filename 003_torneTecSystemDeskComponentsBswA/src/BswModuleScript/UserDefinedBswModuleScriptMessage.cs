/*
 * Describes a free-text message whose text and severity can both be changed after construction. It
 * holds at most one parameter link and an optional list of child messages. Unlike the numbered
 * system message, which appends links, each SetMessageParameter call replaces the current link,
 * and ClearMessageParameter drops it. The overload chosen by the argument's static type fixes the
 * link type: ECUC container values and value collections become BswEntity, an ECU configuration
 * becomes Entity, and strings become String unless a type is given.
 */
using System.Runtime.InteropServices;
using torneTec.SystemDesk.Components.AutomationFacade;
using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Components.BswAutomationBase.BswModuleScript
{
    /// <summary>
    /// Implements the <see cref="IBswModuleScriptMessage"/> interface for messages defined in the BSW module script.
    /// </summary>
    /// <seealso cref="IBswModuleScriptMessage"/>
    [Guid("c543de33-a9c8-4713-9574-676c5528c5d3")]
    [ComVisible(true)]
    public class UserDefinedBswModuleScriptMessage : IBswModuleScriptMessage
    {
        private string message;

        private MessageSeverity severity;

        /// <summary>
        /// Null until a SetMessageParameter call, and null again after ClearMessageParameter.
        /// </summary>
        private IMessageParameter parameterLink;

        private List<IBswModuleScriptMessage> childMessages;

        /// <summary>
        /// Severity defaults to Information when the caller omits it.
        /// </summary>
        public UserDefinedBswModuleScriptMessage(string message, MessageSeverity severity = MessageSeverity.Information)
        {
            this.message = message;
            this.severity = severity;
        }

        /// <inheritdoc />
        public string Message
        {
            get
            {
                return message;
            }

            set
            {
                this.message = value;
            }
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
        public IMessageParameter ParameterLink
        {
            get
            {
                return parameterLink;
            }
        }

        /// <summary>
        /// Gets the child messages of this message.
        /// </summary>
        public List<IBswModuleScriptMessage> ChildMessages
        {
            get
            {
                return childMessages;
            }
        }

        /// <summary>
        /// Adds the specified message as a child of the current message.
        /// </summary>
        /// <param name="childMessage">The child message.</param>
        public void AddChild(UserDefinedBswModuleScriptMessage childMessage)
        {
            // Created on first use, so ChildMessages is null for a message that never received a
            // child.
            if (childMessages == null)
            {
                childMessages = new List<IBswModuleScriptMessage>();
            }

            childMessages.Add(childMessage);
        }

        /// <inheritdoc />
        public void SetMessageParameter(IReferrable element)
        {
            // Checked at runtime because an argument typed as IReferrable may still be a container
            // value. That case gets BswEntity, the same link type the dedicated overload gives.
            if (element is IEcucContainerValue)
            {
                parameterLink = new MessageParameter(element, MessageLinkType.BswEntity);
            }
            else
            {
                parameterLink = new MessageParameter(element, MessageLinkType.Entity);
            }
        }

        /// <inheritdoc />
        public void SetMessageParameter(IEcucContainerValue element)
        {
            // Chosen at compile time when the argument's static type is IEcucContainerValue, so no
            // runtime check is needed.
            parameterLink = new MessageParameter(element, MessageLinkType.BswEntity);
        }

        /// <inheritdoc />
        public void SetMessageParameter(IEcucContainerValues element)
        {
            parameterLink = new MessageParameter(element, MessageLinkType.BswEntity);
        }

        /// <inheritdoc />
        public void SetMessageParameter(IEcuConfiguration element)
        {
            // An ECU configuration is linked as a generic Entity, not as BswEntity.
            parameterLink = new MessageParameter(element, MessageLinkType.Entity);
        }

        /// <inheritdoc />
        public void SetMessageParameter(string element)
        {
            parameterLink = new MessageParameter(element, MessageLinkType.String);
        }

        /// <inheritdoc />
        public void SetMessageParameter(string element, MessageLinkType messageLinkType)
        {
            // The caller's link type is stored unchecked and replaces any earlier link.
            parameterLink = new MessageParameter(element, messageLinkType);
        }

        /// <inheritdoc />
        public void ClearMessageParameter()
        {
            // After this call, ParameterLink returns null until the next set call.
            parameterLink = null;
        }
    }
}
