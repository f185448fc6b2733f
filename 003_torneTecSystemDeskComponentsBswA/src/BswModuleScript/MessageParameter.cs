/*
 * Immutable pair of an element and a MessageLinkType that tells consumers how to treat that
 * element. The message classes create one for each parameter they attach.
 */
using System.Runtime.InteropServices;
using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Components.BswAutomationBase.BswModuleScript
{
    [Guid("c543de33-a5c8-4713-9574-6a6c5518c5d3")]
    [ComVisible(true)]
    public class MessageParameter : IMessageParameter
    {
        private readonly object element;

        private readonly MessageLinkType messageLinkType;

        /// <summary>
        /// Element is typed object so it can carry either a model object or a plain string. Neither
        /// argument is checked, so a null element is stored as it is.
        /// </summary>
        public MessageParameter(object element, MessageLinkType messageLinkType)
        {
            this.element = element;
            this.messageLinkType = messageLinkType;
        }

        /// <inheritdoc />
        public object Element
        {
            get
            {
                return element;
            }
        }

        /// <inheritdoc />
        public MessageLinkType LinkType
        {
            get
            {
                return messageLinkType;
            }
        }
    }
}
