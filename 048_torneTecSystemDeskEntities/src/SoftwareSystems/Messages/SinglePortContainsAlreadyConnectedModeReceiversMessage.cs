/*
 * Builds a warning-severity RawMessage for the SoftwareSystems module, with a code one above the
 * clients variant and a code-and-text format; the port name is its single parameter.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
	using global::torneTec.SystemDesk.Core;
	using global::torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

	public class SinglePortContainsAlreadyConnectedModeReceiversMessage : RawMessage
	{
		public SinglePortContainsAlreadyConnectedModeReceiversMessage(string Port)
			: base(Severity.Warning)
		{
			this.ModuleName = "SoftwareSystems";
			this.MainModuleNumber = 0x65;
			this.SubModuleNumber = 720;
			this.MessageCode = 0x47d;
			this.DialogFormat = DialogFormat.CodeAndText;
			base.AddParameter(Port);
		}
	}
}
