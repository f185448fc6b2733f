/*
 * Builds an error-severity RawMessage for the Systems module in code-and-text format. It has the
 * same main module number as the SoftwareSystems messages but sub-module 520, and swcName is added
 * before ecuName.
 */
namespace torneTec.SystemDesk.Entities.Systems.Messages
{
	using global::torneTec.SystemDesk.Core;
	using global::torneTec.SystemDesk.Entities.Properties.SystemsProperties;

	public class SoftwareComponentAlreadyMappedExplicitMessage : RawMessage
	{
		public SoftwareComponentAlreadyMappedExplicitMessage(string swcName, string ecuName)
			: base(Severity.Error)
		{
			this.ModuleName = "Systems";
			this.MainModuleNumber = 0x65;
			this.SubModuleNumber = 520;
			this.MessageCode = 0x44f;
			this.DialogFormat = DialogFormat.CodeAndText;
			base.AddParameter(swcName);
			base.AddParameter(ecuName);
		}
	}
}
