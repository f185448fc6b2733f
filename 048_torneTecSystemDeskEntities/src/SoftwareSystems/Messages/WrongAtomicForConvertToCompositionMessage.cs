/*
 * Builds an error-severity, text-only RawMessage for the SoftwareSystems module from two named
 * entities: the owning composition and the part being converted.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
	using global::torneTec.SystemDesk.Core;
	using global::torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
	using global::torneTec.SystemDesk.Entities.EntityFoundation.Core;

	public class WrongAtomicForConvertToCompositionMessage : RawMessage
	{
		public WrongAtomicForConvertToCompositionMessage(NamedEntity ownerComposition, NamedEntity partToConvert)
			: base(Severity.Error)
		{
			this.ModuleName = "SoftwareSystems";
			this.MainModuleNumber = 0x65;
			this.SubModuleNumber = 720;
			this.MessageCode = 0x4e8;
			this.DialogFormat = DialogFormat.TextOnly;
			// Each entity gives its Name plus link info encoded under the "entity" key; the owner
			// is added before the part, and a null for either throws a NullReferenceException.
			base.AddParameter(ownerComposition.Name, MessageForwarder.EncodeParameterLinkInfo("entity", ownerComposition));
			base.AddParameter(partToConvert.Name, MessageForwarder.EncodeParameterLinkInfo("entity", partToConvert));
		}
	}
}
