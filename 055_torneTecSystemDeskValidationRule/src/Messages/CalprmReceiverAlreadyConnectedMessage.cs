/*
 * Builds an error message reporting a calibration receiver port that already has a connection,
 * naming the composition, the part and the port. The constructor fixes the message identity and
 * format, then adds parameters in this sequence: composition, part, port, rule name and last the
 * composition's qualified name.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
        /// <summary>
        /// Message that is used if calibration receiver port is already connected.
        /// </summary>
       [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502")]
	   [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500")]
        public class CalprmReceiverAlreadyConnectedMessage : RawMessage
        {

			/// <summary>
	        /// Creates a message.
	        /// </summary>
	        /// <param name="composition">the composition</param>
			/// <param name="part">the part</param>
	        /// <param name="port">the port</param>
			/// <param name="ruleName">rule name</param>        
			public CalprmReceiverAlreadyConnectedMessage(NamedEntity composition, NamedEntity part, NamedEntity port, string ruleName) : base(Severity.Error)
			{
				this.ModuleName = "ValidationRules";
				this.MainModuleNumber = 100;
	            this.SubModuleNumber = 1000;
	            // Code 1303; the calibration sender variant uses 1302 and does not add a part.
	            this.MessageCode = 1303;
	            this.DialogFormat = torneTec.SystemDesk.Core.DialogFormat.Html;
                
				string parameterName, parameterType, QName;
	            // The composition's type and name are added without checking whether the name is
	            // empty, unlike the messages that branch on it.
	            EntityMessageHelper.GetEntityMessageInfos(composition, out parameterName, out parameterType, out QName);
	            this.AddParameter(parameterType, parameterName);
                // Part and port are dereferenced through Name directly, so passing null for either
                // throws before the message is complete.
                this.AddParameter(part.Name, MessageForwarder.EncodeParameterLinkInfo("entity", part));
				this.AddParameter(port.Name, MessageForwarder.EncodeParameterLinkInfo("entity", port));
				this.AddParameter(ruleName);			
				// The qualified name comes from the composition, not the part or port, and is
				// added after the rule name.
				this.AddParameter(QName);
			}
	}
}
