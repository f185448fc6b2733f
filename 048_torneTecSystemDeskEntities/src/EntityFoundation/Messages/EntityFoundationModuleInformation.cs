using torneTec.SystemDesk.Core.Messages;
using System;


namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// This class serves classes in the assembly EntityFoundation as 
    /// a common basis for defining the main module number and 
    /// submodule number of messages.
    /// </summary>
    [Serializable]
    public sealed class EntityFoundationModuleInformation
    {   
        /// <summary>
        /// The name of the component in character string format
        /// </summary>
        public const String ModuleName = "EntityFoundation";

        /// <summary>
        /// Main module number of EntityFoundation messages.
        /// </summary>
        public const int MainModuleNumber = 101;

        /// <summary>
        /// Submodule number of EntityFoundation messages.
        /// </summary>
        public const int SubModuleNumber = 120;        
    }
}
