using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
		/// <summary>
        /// Message that is used if an ECU has duplicate sw addr methods.
        /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
		public class UniqueSwAddrMethodPerEcu2Message : RawMessage
		{
	
		/// <summary>
        /// Creates a message.
        /// </summary>
        /// <param name="validatedEcu">the validated ecu</param>
        /// <param name="swAddrMethodName">name of the sw addr method name</param>
		/// <param name="element1">element1</param>
        /// <param name="element2">element2</param>
        /// <param name="element3">element3</param>
		/// <param name="ruleName">rule name</param>
		public UniqueSwAddrMethodPerEcu2Message(NamedEntity validatedEcu, NamedEntity swAddrMethodName, NamedEntity element1, NamedEntity element2, NamedEntity element3, string ruleName) : base(Severity.Error)
		{
			// Code 1290 is the three-element variant of 1289 and keeps the same order with one
			// more element slot.
			this.ModuleName = "ValidationRules";
			this.MainModuleNumber = 100;
			this.SubModuleNumber = 1000;
            this.MessageCode = 1290;
            this.DialogFormat = torneTec.SystemDesk.Core.DialogFormat.Html;
            
			// Linked parameters use "entity" as the link key, as in the other variants.
			this.AddParameter(validatedEcu.Name, MessageForwarder.EncodeParameterLinkInfo("entity", validatedEcu));
			// The method is added by name only, without a link.
			this.AddParameter(swAddrMethodName.Name);

			// The elements follow in argument order; the message text expects exactly three.
			this.AddParameter(element1.Name, MessageForwarder.EncodeParameterLinkInfo("entity", element1));
			this.AddParameter(element2.Name, MessageForwarder.EncodeParameterLinkInfo("entity", element2));
			this.AddParameter(element3.Name, MessageForwarder.EncodeParameterLinkInfo("entity", element3));
			
			this.AddParameter(ruleName);
			// The ECU's qualified name comes last; all the entity arguments are dereferenced, so
			// they must not be null.
			this.AddParameter(validatedEcu.VisibleQualifiedName);
		}
}
}
