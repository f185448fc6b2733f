/*
 * Builds the error-severity message for a rejected CAN identifier, tagged with module codes and
 * carrying the identifier as text.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Communication.Messages
{
	public class CanIdentifierInvalidMessage : RawMessage
	{

		public CanIdentifierInvalidMessage(int identifier)
			 : base(Severity.ERROR)
		{
			ModuleName = "Communication";
			// These numbers match the first two ContextID values on CanFrameTriggeringValue.
			MainModuleNumber = 101;
			SubModuleNumber = 820;
			MessageCode = 1050;
			DialogFormat = DialogFormat.Red;

			AddParameter(identifier.ToString());
		}
	}
}
