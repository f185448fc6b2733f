using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Topology.Messages
{
    /// <summary>
    /// This class defines the message that is displayed if in a cluster newly created general and specialized cluster components are mixed.
    /// </summary>
    public class CannotMixGeneralAndSpecializedClusterComponentsMessage : RawMessage
    {

        /// <summary>
        /// Initializes a new instance of class CannotMixGeneralAndSpecializedClusterComponentsMessage
        /// </summary>
        public CannotMixGeneralAndSpecializedClusterComponentsMessage()
            : base(Severity.Error)
        {
            // do not use these parameters (if you copy&paste this template)!
            ModuleName = "Entities";
            // This message takes no parameters, so its text is shown unchanged.
            MainModuleNumber = 101;
            SubModuleNumber = 920;
            MessageCode = 1017;

            DialogFormat = DialogFormat.NoDialog;

        }
    }
}
