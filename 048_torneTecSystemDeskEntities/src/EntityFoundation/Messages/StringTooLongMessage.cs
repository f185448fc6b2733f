/*
 * Error-severity EntityFoundation message wrapped by StringTooLongException; its constructor fixes
 * the module, submodule and message numbers and the dialog format.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
	/// <summary>
	/// Generated code.
	/// </summary>
	public class StringTooLongMessage : RawMessage
	{
		/// <summary>
		/// Generated code.
		/// </summary>
		public StringTooLongMessage() : base( Severity.Error )
		{
			this.ModuleName = "EntityFoundation";
			this.MainModuleNumber = 101;
			this.SubModuleNumber = 120;
			this.MessageCode = 1050;
			this.DialogFormat = DialogFormat.EqualsAsNewline;
		}
	}
}
