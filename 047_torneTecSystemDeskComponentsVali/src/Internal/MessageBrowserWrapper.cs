using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.ValidationRulesBase.Messages;

namespace torneTec.SystemDesk.Components.ValidationManager.Internal
{
    /// <summary>
    /// Encapsulates methods to display/submit/handle a message
    /// to the MessageBrowser
    /// </summary>
    internal static class MessageBrowserWrapper
    {
        /// <summary>
        /// Helper method with the aim to force a central message submission point
        /// </summary>
        /// <param name="message">BarKeeperMessage to submit</param>
        /// <param name="procedure">ValidateProcedure object to add messages to</param>
        /// <param name="addToProcedure">True if the given message should be added to the list of validation messages</param>
        /// <param name="displayModalDialog">True to display a modal messagebox, otherwise false</param>
        /// <returns>The submitted message</returns>
        static private IMessage SubmitDo(BaseMessage message, ValidateProcedure procedure, bool addToProcedure, bool displayModalDialog)
        {
            // Stays null when the message is not shown, so callers must accept a null result in
            // silent mode even though the message may still have been recorded in the procedure.
            IMessage retValue = null;

            // A null procedure means there is no silent flag to honour, so the message is always
            // shown.
            bool showMessage = true;

            if (procedure != null)
            {
                if (procedure.SilentMode)
                {
                    // messages shall be checked using ErrorLog or ValidateResult
                    showMessage = false;
                }

                // Recording in the procedure does not depend on silent mode, so silent runs can
                // still collect results through the procedure's error messages.
                if (addToProcedure)
                {
                    // submit message internally
                    procedure.ErrorMessages.AddMessage(message);
                }
            }

            if (showMessage)
            {
                // submit to message space
                if (displayModalDialog)
                {
                    // show modal messagebox
                    retValue = MessageForwarder.Submit(message);
                    MessageForwarder.DisplayMessage(retValue);
                }
                else
                {
                    retValue = MessageForwarder.Submit(message);
                }
            }

            return retValue;
        }
        
        /// <summary>
        /// Creates a validation manager message for SystemDesk messagespace 
        /// and also ValidateProcedure message space.
        /// </summary>
        /// <param name="message">Error description</param>
        /// <param name="messageType">Information/Warning/Error</param>
        /// <param name="procedure">ValidateProcedure object to add messages to</param>
        /// <param name="addToProcedure">True if the given message should be added to the list of validation messages</param>
        /// <returns>The submitted message</returns>
        static private IMessage SubmitMessageType(string message, MessageType messageType, ValidateProcedure procedure, bool addToProcedure)
        {
            BaseMessage msg;
            
            // show modal messagebox only for modal messages!
            bool displayModalDialog = false;
            // Only the three modal types set displayModalDialog; an unknown value falls to
            // non-modal.
            switch (messageType)
            {
                case MessageType.InfoModal:
                case MessageType.WarningModal:
                case MessageType.ErrorModal:
                    displayModalDialog = true;
                    break;
                default:
                    displayModalDialog = false;
                    break;
            }

            // create message
            switch (messageType)
            {
                case MessageType.Info:
                case MessageType.InfoModal:
                    msg = new Messages.ValidationManagerInfoMessage(message);
                    break;
                case MessageType.Warning:
                case MessageType.WarningModal:
                    msg = new Messages.ValidationManagerWarningMessage(message);
                    break;
                case MessageType.Error:
                case MessageType.ErrorModal:
                    msg = new Messages.ValidationManagerErrorMessage(message);
                    break;
                // An unknown message type is reported as a warning rather than dropped.
                default:
                    msg = new Messages.ValidationManagerWarningMessage(message);
                    break;
            }

            return SubmitDo(msg, procedure, addToProcedure, displayModalDialog);
        }

        /// <summary>
        /// Sets a message context with the given BarKeeperMessage in the validation message space
        /// and optionally an internal context at ValidateProcedure
        /// </summary>
        /// <param name="baseMessage">Context message to use</param>
        /// <param name="procedure">ValidateProcedure object to get internal messages</param>
        /// <param name="addToProcedure">True if the given message should be added to the list of validation messages</param>
        /// <returns>Actual message reference</returns>
        static internal IMessage SetContext(BaseMessage baseMessage, ValidateProcedure procedure, bool addToProcedure)
        {
            // The message is submitted before the silent check, so in silent mode it is still
            // added to the procedure but no context is opened, and msg is null.
            IMessage msg = SubmitDo(baseMessage, procedure, addToProcedure, false);
            bool silentMode = SilentMode(procedure);

            if (!silentMode)
            {
                // Every context opened here must be matched by one RemoveContext call with the
                // same procedure, or later messages nest under the wrong parent.
                MessageForwarder.SetContext(msg);
            }

            return msg;
        }

        /// <summary>
        /// Sets a message context in the validation message space
        /// and optionally an internal context at ValidateProcedure
        /// </summary>
        /// <param name="message">Message string</param>
        /// <param name="messageType">Type of message</param>
        /// <param name="procedure">ValidateProcedure object to get internal messages</param>
        /// <param name="addToProcedure">True if the given message should be added to the list of validation messages</param>
        /// <returns>Actual message reference</returns>
        static internal IMessage SetContext(string message, MessageType messageType, ValidateProcedure procedure, bool addToProcedure)
        {
            IMessage msg = SubmitMessageType(message, messageType, procedure, addToProcedure);
            bool silentMode = SilentMode(procedure);

            if (!silentMode)
            {
                MessageForwarder.SetContext(msg);
            }

            return msg;
        }

        /// <summary>
        /// Sets the root context of BarKeeper formatting and postFormatting containers
        /// to the given message.
        /// Root context means a context below the top level (each module message is inserted below first level)
        /// but above the actual component.
        /// C.f. InfoMessage "Entire instance tree valiated." in the following example, having a root context of "Validation Manager".
        ///            
        /// 1   "Valiation Manager"                         root context
        ///  +  2  "no command line arguments"              context
        ///  +  2  "Entire instance tree validated."        root context
        ///  +  3     "MyElement was validated"             context
        ///  +  3     "OtherElement was validated"          context
        ///  
        /// Use RemoveRootContext to remove all set RootContexts.
        /// </summary>
        /// <param name="baseMessage">BarKeeper message to use as RootContext</param>
        /// <param name="procedure">ValidateProcedure object to get internal messages</param>
        static internal void SetRootContext(BaseMessage baseMessage, ValidateProcedure procedure)
        {
            bool silentMode = SilentMode(procedure);

            if (!silentMode)
            {
                // The message returned by SetRootContext also becomes the current context, so one
                // RemoveContext call closes it.
                MessageForwarder.SetContext(MessageForwarder.SetRootContext(baseMessage));
            }
        }

        /// <summary>
        /// Removes the current context set with SetContext from BarKeperControls and
        /// also removes the internal context.
        /// </summary>
        /// <param name="procedure">ValidateProcedure object to get internal messages</param>
        static internal void RemoveContext(ValidateProcedure procedure)
        {
            bool silentMode = SilentMode(procedure);

            if (!silentMode)
            {
                MessageForwarder.RemoveContext();
            }
        }

        /// <summary>
        /// Removes the current root context set with SetRootContext from BarKeperControl
        /// </summary>
        /// <param name="procedure">ValidateProcedure object to get internal messages</param>
        static public void RemoveRootContext(ValidateProcedure procedure)
        {
            // Root and plain contexts are removed the same way, so this removes only the innermost
            // context and each SetRootContext needs its own call.
            RemoveContext(procedure);
        }

        /// <summary>
        /// Adds the specified info message as context to
        /// the message browser and adds also messageDetails as information.
        /// </summary>
        /// <param name="message">Message</param>
        /// <param name="messageDetails">Details of the given message</param>
        /// <param name="procedure">ValidateProcedure object to add messages to</param>
        /// <param name="addToProcedure">True if the given message should be added to the list of validation messages</param>
        /// <param name="modalDialog">Specifies if messageDetails should be shown in a modal MessageBox</param>
        static internal void Submit(BaseMessage message, string messageDetails, ValidateProcedure procedure, bool addToProcedure, bool modalDialog)
        {
            // Opening the context first makes messageDetails appear nested beneath the message;
            // the trailing counts track nesting depth, and the depth must return to +0 before
            // returning.
            IMessage modalMsg = MessageBrowserWrapper.SetContext(message, procedure, addToProcedure); // +0

            MessageBrowserWrapper.Submit(messageDetails, procedure, addToProcedure); // +1

            MessageBrowserWrapper.RemoveContext(procedure); // -1

            if (modalDialog)
            {
                // The dialog shows the context message after its context is closed; in silent mode
                // modalMsg is null and this call does nothing.
                DisplayModalIMessage(modalMsg, null, procedure);
            }
        }

        /// <summary>
        /// Submits the specified info message additionally to
        /// the internal ValidateProcedure error messages.
        /// </summary>
        /// <param name="message">Message</param>
        static internal void Submit(BaseMessage message, ValidateProcedure procedure, bool addToProcedure, bool modalDialog)
        {
            SubmitDo(message, procedure, addToProcedure, modalDialog);
        }

        /// <summary>
        /// Submits a BaseMessageHierarchy to the Message Browser.
        /// </summary>
        /// <param name="message">BaseMessageHierarchy to submit</param>
        /// <param name="procedure">ValidateProcedure object to add messages to</param>
        /// <param name="addToProcedure">True if the given message should be added to the list of validation messages</param>
        static internal void Submit(BaseMessageHierarchy message, ValidateProcedure procedure, bool addToProcedure)
        {
            // check childmessages
            bool containsChildMessages = false;

            // A hierarchy with a null or empty child list is submitted as a plain message so that
            // no empty context is opened.
            if (message.ChildMessages != null && message.ChildMessages.Count > 0)
            {
                containsChildMessages = true;
            }

            if (containsChildMessages)
            {
                // add context to normal message and submit childmessages
                MessageBrowserWrapper.SetContext(message.Message, procedure, addToProcedure); // +0

                // recursiv add messages
                foreach (BaseMessageHierarchy curMessage in message.ChildMessages)
                {
                    // Recursion nests each level one context deeper; every level removes its own
                    // context, so the depth is balanced on return.
                    MessageBrowserWrapper.Submit(curMessage, procedure, addToProcedure); // +1
                }

                // remove the last message
                MessageBrowserWrapper.RemoveContext(procedure); // -1
            }
            else
            {
                // only submit message
                MessageBrowserWrapper.Submit(message.Message, procedure, addToProcedure, false);
            }
        }

        /// <summary>
        /// Submits the specified message string (message type INFO) additionally to
        /// the internal ValidateProcedure error messages.
        /// </summary>
        /// <param name="message">Message</param>
        /// <param name="procedure">ValidateProcedure object to add messages to</param>
        /// <param name="addToProcedure">True if the given message should be added to the list of validation messages</param>
        static internal void Submit(string message, ValidateProcedure procedure, bool addToProcedure)
        {
            Submit(message, MessageType.Info, procedure, addToProcedure);
        }

        /// <summary>
        /// Submits the specified message string additionally to
        /// the internal ValidateProcedure error messages.
        /// </summary>
        /// <param name="message">Message</param>
        /// <param name="messageType">Type of the given message</param>
        /// <param name="procedure">ValidateProcedure object to add messages to</param>
        /// <param name="addToProcedure">True if the given message should be added to the list of validation messages</param>
        static internal void Submit(string message, MessageType messageType, ValidateProcedure procedure, bool addToProcedure)
        {
            SubmitMessageType(message, messageType, procedure, addToProcedure);
        }

        /// <summary>
        /// Shows a message dialog with details = true on the given icon message.
        /// Use this method to show results also in a modal dialog.
        /// In contrast to the mechanism in MessageForwarder, this method is bound to the MessageIcon itself
        /// and will only pop up, if each message have ShowDetails flag set to 'true'
        /// </summary>
        /// <param name="message">Message to show</param>
        /// <param name="caption">Caption of the modal messagebox. If null, caption is decided automatically by the message system</param>
        /// <param name="procedure">ValidateProcedure object to get internal messages</param>
        static internal void DisplayModalIMessage(IMessage message, string caption, ValidateProcedure procedure)
        {
            bool silentMode = SilentMode(procedure);

            if (!silentMode)
            {
                // ShowDetails is reset right after the display, so other callers of
                // MessageForwarder never keep the detail mode; if DisplayMessage throws, the flag
                // stays true.
                MessageForwarder.ShowDetails = true;
                MessageForwarder.DisplayMessage(message, caption);
                MessageForwarder.ShowDetails = false;
            }
        }

        /// <summary>
        /// Checks if the validation procedure should run in silent mode
        /// </summary>
        /// <param name="procedure">ValidateProcedure object to get internal messages</param>
        /// <returns>True if validation procedure should run in silent mode, otherwise false</returns>
        static private bool SilentMode(ValidateProcedure procedure)
        {
            // A null procedure counts as non-silent, the same as in SubmitDo.
            bool silentMode = false;

            if (procedure != null)
            {
                silentMode = procedure.SilentMode;
            }

            return silentMode;
        }

        /// <summary>
        /// Usable message types
        /// </summary>
        internal enum MessageType
        {
            Info,
            InfoModal,
            Warning,
            WarningModal,
            Error,
            ErrorModal
        }
    }
}
