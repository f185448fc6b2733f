using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// Represents the error which is issued if the type name of a scalar reference contains the dot charackter. 
    /// </summary>
    public class UnableToCastTypeMessage : RawMessage
    {
        /// <summary>
        /// Constructor just to set the particular message properties.
        /// </summary>
        public UnableToCastTypeMessage() 
            : base( Severity.Error )
        {
            // Both EntityFoundation messages share the module numbers 101 and 120; only
            // MessageCode tells them apart, so each code must stay unique in that module.
            ModuleName = "EntityFoundation";
            MainModuleNumber = 101;
            SubModuleNumber = 120;
            MessageCode = 1041;
            DialogFormat = DialogFormat.AskOnce;
        }
    }
}
