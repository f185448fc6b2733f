/*
 * Error-severity EntityFoundation message wrapped by ElementNotWriteableException; its constructor
 * fixes the module, submodule and message numbers and the dialog format.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
	/// <summary>
	/// Generated code.
	/// </summary>
	public class ElementNotWriteableMessage : RawMessage
	{
		/// <summary>
		/// Generated code.
		/// </summary>
		public ElementNotWriteableMessage() : base( Severity.Error )
		{
			this.ModuleName = "EntityFoundation";
			this.MainModuleNumber = 101;
			this.SubModuleNumber = 120;
			this.MessageCode = 1078;
			this.DialogFormat = DialogFormat.EqualsAsNewline;
		}
	}
}
