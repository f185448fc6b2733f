using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// <para>This class represents the message that a name already exists.</para>
    /// </summary>
    /// <remarks>
    /// This message is logged to the log file, when a name already exists.
    /// </remarks>
    public class NameAlreadyExistsMessage : RawMessage
    {
        /// <summary>
        /// <para>Initializes a new instance of the
        /// <b>NameAlreadyExistsMessage</b>
        /// class.</para>
        /// </summary>
        public NameAlreadyExistsMessage(string name)
            : base(Severity.Error)
        {
            // Same module identity as the other messages here; code 1055 marks a duplicate name.
            this.ModuleName = "EntityFoundation";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 120;
            this.MessageCode = 1055;
            this.DialogFormat = DialogFormat.Plain;
            
            // The offending name is the only parameter, so message text for this code expects
            // exactly one placeholder.
            this.AddParameter(name);
        }
    }
}
