/*
 * Builds a warning-severity RawMessage for the SoftwareSystems module in code-and-text format with
 * two string parameters, the assembly port name first and the mode declaration group name second;
 * its code is one above the calibration-interface variant.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
	using global::torneTec.SystemDesk.Core;
	using global::torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

	public class UnableToCreateConnectedDelegationPortForLocalModeDeclarationGroupsMessage : RawMessage
	{
		public UnableToCreateConnectedDelegationPortForLocalModeDeclarationGroupsMessage(string AssemblyPort, string ModeDeclarationGroup)
			: base(Severity.Warning)
		{
			this.ModuleName = "SoftwareSystems";
			this.MainModuleNumber = 0x65;
			this.SubModuleNumber = 720;
			this.MessageCode = 0x489;
			this.DialogFormat = DialogFormat.CodeAndText;
			base.AddParameter(AssemblyPort);
			base.AddParameter(ModeDeclarationGroup);
		}
	}
}
