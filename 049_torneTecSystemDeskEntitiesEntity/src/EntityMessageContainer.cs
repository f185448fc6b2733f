using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using torneTec.Common.MessageHandler;

using torneTec.SystemDesk.Core;
using DialogFormat = torneTec.Common.MessageHandler.DialogFormat;
using Severity = torneTec.Common.MessageHandler.Severity;

namespace torneTec.SystemDesk.Entities.EntityFoundation
{
    /// <summary>
    /// This container contains Messages
    /// </summary>
    public class EntityMessageContainer
    {
        /// <summary>No containers: what a check is given when nobody collects its messages.</summary>
        public static readonly EntityMessageContainer[] EmptyArray = new EntityMessageContainer[0];

        private List<BaseMessage> messages = new List<BaseMessage>();

        /// <summary>
        /// Gets all messages in this container
        /// </summary>
        public IList<BaseMessage> Messages
        {
            get
            {
                // This is the live list, so callers can change it. Changing it during a submit
                // loop makes the enumeration throw.
                return messages;
            }
        }

        /// <summary>
        /// Adds a new message to the container
        /// </summary>
        /// <param name="message">Message to add</param>
        public void AddMessage(BaseMessage message)
        {
            messages.Add(message);
        }

        /// <summary>
        /// Submits all messages in this container
        /// </summary>
        public void SubmitAllMessages()
        {
            foreach (BaseMessage message in Messages)
            {
                SubmitMessage(message);
            }
        }

        /// <summary>
        /// Submits a message
        /// </summary>
        /// <param name="message">Message to submit</param>
        /// <returns>returns the generated IMessage, when message is not null</returns>
        private IMessage SubmitMessage(BaseMessage message)
        {
            // Null entries in the list are skipped and yield null.
            if ( message != null)
            {
                IMessage returnMessage = MessageForwarder.Submit(message);
                HierarchicallyEntityBaseMessage hierarchicallyMessage = message as HierarchicallyEntityBaseMessage;
            
                // Children are submitted only when the parent produced a message. A null result
                // from Submit drops the whole subtree.
                if (returnMessage != null && hierarchicallyMessage != null)
                {
                    // Children are submitted while the parent's returned message is the active
                    // context, so they are nested under it. The finally block removes that context
                    // even if a child submission throws, so later messages are not nested under
                    // this parent.
                    MessageForwarder.SetContext(returnMessage);
                    try
                    {
                        foreach (BaseMessage childMessage in hierarchicallyMessage.ChildMessages)
                        {
                            SubmitMessage(childMessage);
                        }
                    }
                    finally
                    {
                        MessageForwarder.RemoveContext();
                    }
                }
                return returnMessage;
            }
            return null;
        }

        /// <summary>
        /// Submits all messages and display the first
        /// </summary>
        /// <param name="ShowPropertiesContextMenuItem">whether the properties context menu item is shown while the first message is displayed</param>
        public void SubmitDisplayFirstMessages( bool ShowPropertiesContextMenuItem )
        {
            IMessage firstMessage = null;
            foreach (BaseMessage message in Messages)
            {
                // The first non-null submit result is the one displayed. If an earlier message
                // yields null, a later one takes its place. Child messages are never candidates.
                if (firstMessage != null)
                {
                    SubmitMessage(message);
                }
                else
                {
                    firstMessage = SubmitMessage(message);
                }
            }

            if( firstMessage != null )
            {
                // The flag applies only while the first message is displayed. It is then set to
                // true, whatever it held before.
                EnvironmentManager.ShowPropertiesContextMenuItem = ShowPropertiesContextMenuItem;
                MessageForwarder.DisplayMessage(firstMessage);
                EnvironmentManager.ShowPropertiesContextMenuItem = true;
            }
        }


        /// <summary>
        /// Submits all messages and display the first
        /// </summary>
        public void SubmitDisplayFirstMessages()
        {
            SubmitDisplayFirstMessages(true);
        }

        /// <summary>
        /// Inserts a top-level message that the following messages are children of.
        /// </summary>
        /// <param name="message">the new top-level message</param>
        public void InsertTopLevelMessage(HierarchicallyEntityBaseMessage message)
        {
            // Existing messages become children in their current order, leaving the new message as
            // the only top-level entry. With an empty container it has no children.
            foreach (BaseMessage childMessage in Messages)
            {
                message.AddChild(childMessage);
            }
            // Clearing happens after the loop because the list cannot be changed while it is
            // enumerated.
            Messages.Clear();
            AddMessage(message);
        }
    }

    /// <summary>
    /// HierarchicallyEntityBaseMessage
    /// </summary>
    public class HierarchicallyEntityBaseMessage : BaseMessage
    {
        private Collection<BaseMessage> childMessages;
        
        /// <summary>
        /// Constructor initialize with message attributes and parameters
        /// </summary>
        /// <param name="severity">severity</param>
        /// <param name="dialogFormat">dialog format</param>
        /// <param name="mainModuleNumber">main module number</param>
        /// <param name="subModuleNumber">sub module number</param>
        /// <param name="messageCode">message code</param>
        /// <param name="moduleName">module name</param>
        /// <param name="parameter">parameter list</param>
        public HierarchicallyEntityBaseMessage(Severity severity,
            DialogFormat dialogFormat, int mainModuleNumber, int subModuleNumber,
            int messageCode, String moduleName, params IParameterListItem[] parameter)
            : base(severity, dialogFormat, mainModuleNumber, subModuleNumber,
                messageCode, moduleName, parameter)
        {

        }

        /// <summary>
        /// This method adds a child message.
        /// Child messages are submitted together with this message.
        /// </summary>
        /// <param name="childMessage">Child message to add</param>
        public void AddChild(BaseMessage childMessage)
        {
            DoAssert.IfArgumentNull(childMessage, "childMessage");
            ChildMessages.Add(childMessage);
        }

        /// <summary>
        /// Gets a list of all current child messages.
        /// </summary>
        public Collection<BaseMessage> ChildMessages {
            get 
            {
                // Created on first access, so ChildMessages is never null.
                if (childMessages == null)
                {
                    childMessages = new Collection<BaseMessage>();
                }
                return childMessages;
            }
        
        }
    }
}
