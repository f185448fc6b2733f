using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// Message to declare that a property cannot be set to null.
    /// </summary>
    public class PropertyCannotBeSetToNullMessage : RawMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyCannotBeSetToNullMessage"/> class.
        /// </summary>
        /// <param name="propertyName">Name of the element.</param>
        public PropertyCannotBeSetToNullMessage(string propertyName)
            : base(Severity.Error)
        {
            // Module EntityFoundation, module numbers 101 and 120, and code 1079 identify this
            // message. The EntityFoundation messages shown share 101 and 120 and differ only in
            // the code.
            this.ModuleName = "EntityFoundation";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 120;
            this.MessageCode = 1079;
            this.DialogFormat = DialogFormat.DontSetDialogProperty;
            // The property name is the only parameter.
            this.AddParameter(propertyName);
        }
    }
}
