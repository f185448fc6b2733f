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
		public class UniqueSwAddrMethodPerEcu3Message : RawMessage
		{
		/// <summary>
        /// Creates a message.
        /// </summary>
        /// <param name="validatedEcu">the validated ecu</param>
        /// <param name="swAddrMethodName">the sw addr method name</param>
		/// <param name="element1">element1</param>
        /// <param name="element2">element2</param>
        /// <param name="element3">element3</param>
        /// <param name="element4">element4</param>
		/// <param name="ruleName">rule name</param>
		
		public UniqueSwAddrMethodPerEcu3Message(NamedEntity validatedEcu, NamedEntity swAddrMethodName, NamedEntity element1, NamedEntity element2, NamedEntity element3, NamedEntity element4, string ruleName) : base(Severity.Error)
		{
			// Code 1291 is the four-element variant; the callers choose among 1289, 1290 and 1291
			// by how many duplicates there are.
			this.ModuleName = "ValidationRules";
			this.MainModuleNumber = 100;
			this.SubModuleNumber = 1000;
            this.MessageCode = 1291;
            this.DialogFormat = torneTec.SystemDesk.Core.DialogFormat.Html;
            
			// The ECU is linked under the key "entity".
			this.AddParameter(validatedEcu.Name, MessageForwarder.EncodeParameterLinkInfo("entity", validatedEcu));
			// The method name is plain text, with no link info.
			this.AddParameter(swAddrMethodName.Name);

			// The four elements are linked in argument order; their positions are fixed by the
			// message text.
			this.AddParameter(element1.Name, MessageForwarder.EncodeParameterLinkInfo("entity", element1));
			this.AddParameter(element2.Name, MessageForwarder.EncodeParameterLinkInfo("entity", element2));
			this.AddParameter(element3.Name, MessageForwarder.EncodeParameterLinkInfo("entity", element3));
			this.AddParameter(element4.Name, MessageForwarder.EncodeParameterLinkInfo("entity", element4));
			
			this.AddParameter(ruleName);
			// The qualified name of the ECU ends the list; every argument is dereferenced, so none
			// may be null.
			this.AddParameter(validatedEcu.VisibleQualifiedName);
		}
}	
}
