using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Topology.Messages
{
    /// <summary>
    /// This class defines the message that is displayed if the Maximum number of Channels has been defined
    /// </summary>
    public class MaximumNumberOfChannelsReachedMessage : RawMessage
    {

        /// <summary>
        /// Initializes a new instance of class MaximumNumberOfChannelsReachedMessage
        /// </summary>
        public MaximumNumberOfChannelsReachedMessage(int numberOfChannels)
            : base(Severity.Error)
        {
            // do not use these parameters (if you copy&paste this template)!
            ModuleName = "Entities";
            // The numbers identify this message; 101 and 920 match the ContextID module pair on
            // the topology entity classes.
            MainModuleNumber = 101;
            SubModuleNumber = 920;
            MessageCode = 1009;

            DialogFormat = DialogFormat.NoDialog;

            // The count is passed as text because message parameters are strings.
            AddParameter(numberOfChannels.ToString());
        }
    }
}
