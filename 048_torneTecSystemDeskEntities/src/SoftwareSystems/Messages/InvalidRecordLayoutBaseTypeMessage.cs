using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// Provides the message for a wrong base type of the record layout.
    /// </summary>
    public class InvalidRecordLayoutBaseTypeMessage : RawMessage
    {
        /// <summary>
        /// Initializes a new instance of the InvalidRecordLayoutBaseTypeMessage class.
        /// </summary>
        /// <param name="BaseType">The invalid base type.</param>
        public InvalidRecordLayoutBaseTypeMessage(string BaseType) : base(Severity.Error)
        {
            // The module name and the main, sub and message numbers together identify this
            // message; changing any of them detaches it from its message text.
            base.ModuleName = "SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1095;
            base.DialogFormat = DialogFormat.Ok;
            // The base type is the only parameter, so the message text may refer to one
            // placeholder.
            base.AddParameter(BaseType);
        }
    }
}
