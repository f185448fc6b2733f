/*
 * Describes an empty variable group as an error-severity raw message, shown in a message box.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    public class VariableGroupMustNotBeEmptyMessage : RawMessage
	{
		/// <summary>
		/// Initializes this message.
		/// </summary>
        public VariableGroupMustNotBeEmptyMessage()
            : base(Severity.Error)
		{
			ModuleName = "SoftwareSystems";
			MainModuleNumber = 101;
			SubModuleNumber = 720;
            // Shares module numbers 101/720 with the unique-name message, which uses code 1162.
            MessageCode = 1163;
			DialogFormat = DialogFormat.MessageBox;
		}
	}
}
