/*
 * Builds a warning-severity RawMessage for the SoftwareSystems module with its own message code,
 * shown as code and text, whose single parameter is the port name exactly as given.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
	using global::torneTec.SystemDesk.Core;
	using global::torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

	public class PortCantBeConnectedToItselfMessage : RawMessage
	{
		public PortCantBeConnectedToItselfMessage(string Port)
			: base(Severity.Warning)
		{
			this.ModuleName = "SoftwareSystems";
			this.MainModuleNumber = 0x65;
			this.SubModuleNumber = 720;
			this.MessageCode = 0x4ae;
			this.DialogFormat = DialogFormat.CodeAndText;
			base.AddParameter(Port);
		}
	}
}
