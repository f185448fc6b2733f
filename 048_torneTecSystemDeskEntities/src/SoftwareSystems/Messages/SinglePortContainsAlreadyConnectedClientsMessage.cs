/*
 * Builds a warning-severity RawMessage for the SoftwareSystems module, with a code one below the
 * mode-receivers variant and a code-and-text format; the port name is its one parameter.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
	using global::torneTec.SystemDesk.Core;
	using global::torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

	public class SinglePortContainsAlreadyConnectedClientsMessage : RawMessage
	{
		public SinglePortContainsAlreadyConnectedClientsMessage(string Port)
			: base(Severity.Warning)
		{
			this.ModuleName = "SoftwareSystems";
			this.MainModuleNumber = 0x65;
			this.SubModuleNumber = 720;
			this.MessageCode = 0x47c;
			this.DialogFormat = DialogFormat.CodeAndText;
			base.AddParameter(Port);
		}
	}
}
