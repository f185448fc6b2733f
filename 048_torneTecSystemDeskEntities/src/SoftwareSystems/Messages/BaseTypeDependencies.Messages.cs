using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// This message is used if a <see cref="AuxiliaryDataItemValue"/> causes a circular reference.
    /// </summary>
    public class BaseTypeDependenciesMessage : RawMessage
    {
        /// <summary>
        /// Initializes the new message.
        /// </summary>
        public BaseTypeDependenciesMessage()
            : base(Severity.Warning)
        {
            // Warning severity with code 1164, one of the neighbouring warning codes 1164 to 1168
            // in this module.
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1164;
            this.DialogFormat = DialogFormat.Message;
        }
    }
}
