/*
 * Builds an error message reporting a server port that already has a connection in a composition.
 * The constructor sets a fixed identity (main module 100, sub module 1000, code 1299) and HTML
 * format. It then adds, in this sequence, the composition, the port with its encoded link info,
 * the rule name and the composition's qualified name.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
        /// <summary>
        /// Message that is used if server port is already connected.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500")]
        public class ServerPortAlreadyConnectedMessage : RawMessage
        {
			/// <summary>
	        /// Creates a message.
	        /// </summary>
	        /// <param name="composition">the composition</param>
	        /// <param name="port">the port</param>
			/// <param name="ruleName">rule name</param>        
			public ServerPortAlreadyConnectedMessage(NamedEntity composition, NamedEntity port, string ruleName) : base(Severity.Error)
			{
				this.ModuleName = "ValidationRules";
				this.MainModuleNumber = 100;
	            this.SubModuleNumber = 1000;
	            this.MessageCode = 1299;
	            this.DialogFormat = torneTec.SystemDesk.Core.DialogFormat.Html;
	            
				string parameterName, parameterType, QName;
	            EntityMessageHelper.GetEntityMessageInfos(composition, out parameterName, out parameterType, out QName);
	            // The composition's name is added without an emptiness check, and the qualified
	            // name from this call is held back until the end.
	            this.AddParameter(parameterType, parameterName);
	            
				// A null port throws on port.Name.
				this.AddParameter(port.Name, MessageForwarder.EncodeParameterLinkInfo("entity", port));
				this.AddParameter(ruleName);			
				this.AddParameter(QName);
			}
		}
}
