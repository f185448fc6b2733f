/*
 * Error-severity EntityFoundation message; its constructor fixes the module, submodule and message
 * numbers and an equals-as-newline dialog format for display.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
	/// <summary>
	/// Generated code.
	/// </summary>
	public class IdAlreadyExistingMessage : RawMessage
	{
		/// <summary>
		/// Generated code.
		/// </summary>
		public IdAlreadyExistingMessage()
			: base( Severity.Error )
		{
			this.ModuleName = "EntityFoundation";
			this.MainModuleNumber = 101;
			this.SubModuleNumber = 120;
			this.MessageCode = 1047;
			this.DialogFormat = DialogFormat.EqualsAsNewline;
		}
	}
}
