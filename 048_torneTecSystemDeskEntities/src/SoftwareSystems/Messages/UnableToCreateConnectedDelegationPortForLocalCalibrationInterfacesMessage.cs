/*
 * Builds a warning-severity RawMessage for the SoftwareSystems module in code-and-text format with
 * two string parameters, the assembly port name first and the calibration interface name second;
 * its code is one below the mode-declaration-group variant.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
	using global::torneTec.SystemDesk.Core;
	using global::torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

	public class UnableToCreateConnectedDelegationPortForLocalCalibrationInterfacesMessage : RawMessage
	{
		public UnableToCreateConnectedDelegationPortForLocalCalibrationInterfacesMessage(string AssemblyPort, string CalibrationInterface)
			: base(Severity.Warning)
		{
			this.ModuleName = "SoftwareSystems";
			this.MainModuleNumber = 0x65;
			this.SubModuleNumber = 720;
			this.MessageCode = 0x488;
			this.DialogFormat = DialogFormat.CodeAndText;
			base.AddParameter(AssemblyPort);
			base.AddParameter(CalibrationInterface);
		}
	}
}
