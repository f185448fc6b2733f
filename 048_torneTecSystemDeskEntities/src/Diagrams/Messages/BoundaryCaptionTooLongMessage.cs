using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This class represents a module specific message.
    /// </summary>
    public class BoundaryCaptionTooLongMessage : RawMessage
    {
        /// <summary>
        /// The constructor of the message.
        /// </summary>
        public BoundaryCaptionTooLongMessage(int maxLength)
            :base(Severity.Error)
        {
            // This message shares module 101 and sub module 400 with its siblings; code 4 is what
            // tells it apart.
            ModuleName = "Diagrams";
            MainModuleNumber = 101;
            SubModuleNumber = 400;
            MessageCode = 4;
            DialogFormat = DialogFormat.XMLDataAdapted;
            // The maximum length goes in as text through int.ToString(), the one parameter the
            // message shows.
            AddParameter(maxLength.ToString());
        }
    }
}
