/*
 * Builds a warning-severity message saying that a provided event is missing, and passes the event
 * message and the sender-receiver interface as its two parameters.
 */
using System;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// Message that states that a provided event is missing
    /// </summary>
    public class ProvidedEventMessageIsMissingMessage : RawMessage
    {
        /// <summary/>
        public ProvidedEventMessageIsMissingMessage(String EventMessage, String SenderReceiverInterface)
            : base(Severity.Warning)
        {

            ModuleName        = "SoftwareSystems";
            MainModuleNumber  = 101;
            SubModuleNumber   = 720;
            MessageCode       = 1144;
            DialogFormat      = DialogFormat.NameAndBody;
            // The event message is added before the interface, so it is the first parameter.
            AddParameter(EventMessage);
            AddParameter(SenderReceiverInterface);
        }
    }
}
