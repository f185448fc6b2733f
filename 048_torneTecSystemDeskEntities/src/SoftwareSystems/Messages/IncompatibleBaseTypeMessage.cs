using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
	/// <summary>
	///    Message created when the base types do not fit to the RecordLayout.
	///    
	///    Module number: 101-720
	///    Message code:  1051
	/// </summary>
	public class IncompatibleBaseTypeMessage : RawMessage
	{
		public IncompatibleBaseTypeMessage(string recordLayout, string recordLayoutLink, string dataType, string dataTypeLink) : base(Severity.Error)
		{
			ModuleName = "SoftwareSystems";
			MainModuleNumber = 101;
			SubModuleNumber = 720;
			MessageCode = 1051;
			DialogFormat = DialogFormat.Both;

			// Parameter order matters: the record layout must come first, then the data type,
			// since the message text refers to its parameters by position.
			AddParameter(recordLayout, recordLayoutLink);
			AddParameter(dataType, dataTypeLink);
		}
	}
}
