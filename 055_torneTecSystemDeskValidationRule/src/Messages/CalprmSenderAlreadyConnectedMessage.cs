/*
 * Builds an error message reporting a calibration sender port that is already connected within a
 * composition. Parameters go in this sequence: the composition's type and name, then the port with
 * its encoded link info, then the rule name, then the composition's qualified name.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
        /// <summary>
        /// Message that is used if calibration sender port is already connected.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500")]
        public class CalprmSenderAlreadyConnectedMessage : RawMessage
        {

			/// <summary>
	        /// Creates a message.
	        /// </summary>
	        /// <param name="composition">the composition</param>
	        /// <param name="port">the port</param>
			/// <param name="ruleName">rule name</param>        
			public CalprmSenderAlreadyConnectedMessage(NamedEntity composition, NamedEntity port, string ruleName) : base(Severity.Error)
			{
				this.ModuleName = "ValidationRules";
				this.MainModuleNumber = 100;
	            this.SubModuleNumber = 1000;
	            // Code 1302; the receiver variant uses 1303 and also adds the connected part.
	            this.MessageCode = 1302;
	            this.DialogFormat = torneTec.SystemDesk.Core.DialogFormat.Html;
	            
				string parameterName, parameterType, QName;
	            EntityMessageHelper.GetEntityMessageInfos(composition, out parameterName, out parameterType, out QName);
	            this.AddParameter(parameterType, parameterName);
	            
				// port.Name is read directly, so a null port throws here. The second argument is
				// the value MessageForwarder.EncodeParameterLinkInfo builds from "entity" and the
				// port.
				this.AddParameter(port.Name, MessageForwarder.EncodeParameterLinkInfo("entity", port));
				this.AddParameter(ruleName);			
				this.AddParameter(QName);
			}
	}
}
