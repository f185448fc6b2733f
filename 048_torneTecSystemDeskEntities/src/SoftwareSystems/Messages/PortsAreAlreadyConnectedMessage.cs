/*
 * Builds a warning-severity RawMessage for the SoftwareSystems module with its own code and a
 * code-and-text format, adding both port names as parameters, Port1 before Port2.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
	using global::torneTec.SystemDesk.Core;
	using global::torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

	public class PortsAreAlreadyConnectedMessage : RawMessage
	{
		public PortsAreAlreadyConnectedMessage(string Port1, string Port2)
			: base(Severity.Warning)
		{
			this.ModuleName = "SoftwareSystems";
			this.MainModuleNumber = 0x65;
			this.SubModuleNumber = 720;
			this.MessageCode = 0x46d;
			this.DialogFormat = DialogFormat.CodeAndText;
			base.AddParameter(Port1);
			base.AddParameter(Port2);
		}
	}
}
