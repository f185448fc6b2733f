/*
 * Builds an error-severity RawMessage for the SoftwareSystems module, using the module numbers
 * shared by its sibling messages, its own message code and a code-and-text dialog format.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
	using global::torneTec.SystemDesk.Core;
	using global::torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

	public class NonUniquePhysicalValueMessage : RawMessage
	{
		public NonUniquePhysicalValueMessage(double PhysicalValue)
			: base(Severity.Error)
		{
			this.ModuleName = "SoftwareSystems";
			this.MainModuleNumber = 0x65;
			this.SubModuleNumber = 720;
			this.MessageCode = 0x461;
			this.DialogFormat = DialogFormat.CodeAndText;
			// The double becomes text through ToString, which follows the current culture, so 2.5
			// may show as 2,5; it is the only parameter.
			base.AddParameter(PhysicalValue.ToString());
		}
	}
}
