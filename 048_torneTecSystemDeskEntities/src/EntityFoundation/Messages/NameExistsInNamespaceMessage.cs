/*
 * Error-severity EntityFoundation message wrapped by NameExistsInNamespaceException; its
 * constructor fixes the module, submodule and message numbers and the dialog format.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
	/// <summary>
	/// Generated code.
	/// </summary>
	public class NameExistsInNamespaceMessage : RawMessage
	{
		/// <summary>
		/// Generated code.
		/// </summary>
		public NameExistsInNamespaceMessage() : base( Severity.Error )
		{
			this.ModuleName = "EntityFoundation";
			this.MainModuleNumber = 101;
			this.SubModuleNumber = 120;
			this.MessageCode = 1062;
			this.DialogFormat = DialogFormat.EqualsAsNewline;
		}
	}
}
