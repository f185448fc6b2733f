/*
 * Builds an error-severity RawMessage for the SoftwareSystems module, shown as text only, from a
 * port entity rather than from a plain string.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
	using global::torneTec.SystemDesk.Core;
	using global::torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
	using global::torneTec.SystemDesk.Entities.EntityFoundation.Core;

	public class TypeEqualInterfacesForDelegationPortMessage : RawMessage
	{
		public TypeEqualInterfacesForDelegationPortMessage(NamedEntity portName)
			: base(Severity.Error)
		{
			this.ModuleName = "SoftwareSystems";
			this.MainModuleNumber = 0x65;
			this.SubModuleNumber = 720;
			this.MessageCode = 0x4f0;
			this.DialogFormat = DialogFormat.TextOnly;
			// The parameter pairs the port's Name with link info encoded from the entity under the
			// "entity" key; a null portName throws a NullReferenceException here.
			base.AddParameter(portName.Name, MessageForwarder.EncodeParameterLinkInfo("entity", portName));
		}
	}
}
