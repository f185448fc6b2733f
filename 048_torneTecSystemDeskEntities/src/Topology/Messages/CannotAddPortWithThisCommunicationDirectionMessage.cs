using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Topology.Messages
{
    /// <summary>
    /// This class defines the message that is displayed if a port to a list is created wich has a type of from a different direction type as its list.
    /// </summary>
    public class CannotAddPortWithThisCommunicationDirectionMessage : RawMessage
    {

        /// <summary>
        /// Initializes a new instance of class CannotAddPortWithThisCommunicationDirectionMessage
        /// </summary>
        public CannotAddPortWithThisCommunicationDirectionMessage(string portDirection, string listDirection)
            : base(Severity.Error)
        {
            // do not use these parameters (if you copy&paste this template)!
            ModuleName = "Entities";
            // These numbers identify this message within the Entities module; changing them
            // changes which message text is looked up.
            MainModuleNumber = 101;
            SubModuleNumber = 920;
            MessageCode = 1018;

            DialogFormat = DialogFormat.NoDialog;

            // The port direction comes first and the list direction second, matching the order the
            // text expects.
            AddParameter(portDirection);
            AddParameter(listDirection);
        }
    }
}
