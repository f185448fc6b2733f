using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
	/// <summary>
	/// A raw message which describes the situation of a missing unique name.
	/// </summary>
	public class UniqueNameMustNotBeEmptyMessage : RawMessage
	{
		/// <summary>
		/// Initializes this message.
		/// </summary>
		public UniqueNameMustNotBeEmptyMessage() : base(Severity.Error)
		{
			ModuleName = "SoftwareSystems";
			MainModuleNumber = 101;
			SubModuleNumber = 720;
			// Same module and submodule numbers as the element's ContextID; the code tells this
			// message apart from 1163.
			MessageCode = 1162;
			DialogFormat = DialogFormat.MessageBox;
		}
	}
}
