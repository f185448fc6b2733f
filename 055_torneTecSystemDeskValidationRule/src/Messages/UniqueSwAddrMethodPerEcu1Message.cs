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
public class UniqueSwAddrMethodPerEcu1Message : RawMessage
{
		/// <summary>
        /// Creates a message.
        /// </summary>
        /// <param name="validatedEcu">the validated ecu</param>
        /// <param name="swAddrMethodName">the sw addr method name</param>
		/// <param name="element1">element1</param>
        /// <param name="element2">element2</param>
		/// <param name="ruleName">rule name</param>
		public UniqueSwAddrMethodPerEcu1Message(NamedEntity validatedEcu, NamedEntity swAddrMethodName, NamedEntity element1, NamedEntity element2, string ruleName) : base(Severity.Error)
		{
			// Code 1289 covers a duplicate between two elements; 1290 and 1291 cover three and
			// four.
			this.ModuleName = "ValidationRules";
			this.MainModuleNumber = 100;
			this.SubModuleNumber = 1000;
            this.MessageCode = 1289;
            this.DialogFormat = torneTec.SystemDesk.Core.DialogFormat.Html;
            
			// The ECU and each element carry link info under the key "entity", so each one can be
			// linked to from the message.
			this.AddParameter(validatedEcu.Name, MessageForwarder.EncodeParameterLinkInfo("entity", validatedEcu));
			// The sw addr method is added by name only, with no link info.
			this.AddParameter(swAddrMethodName.Name);

			this.AddParameter(element1.Name, MessageForwarder.EncodeParameterLinkInfo("entity", element1));
			this.AddParameter(element2.Name, MessageForwarder.EncodeParameterLinkInfo("entity", element2));
			
            this.AddParameter(ruleName);
			// The ECU's visible qualified name is the last parameter; every entity argument is
			// dereferenced, so none may be null.
			this.AddParameter(validatedEcu.VisibleQualifiedName);
		}
}
}
