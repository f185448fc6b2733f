/*
 * Builds an error message reporting a mode switch sender port that is already connected in a
 * composition. It uses the same parameter sequence as the calibration sender and server port
 * messages: composition type and name, port with encoded link info, rule name, then the
 * composition's qualified name.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ValidationRules.Messages
    {
        /// <summary>
        /// Message that is used if mode switch sender is already connected. 
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500")]
        public class ModeSwitchSenderAlreadyConnectedMessage : RawMessage    {
		/// <summary>
        /// Creates a message.
        /// </summary>
        /// <param name="composition">the composition</param>
        /// <param name="port">the port</param>
		/// <param name="ruleName">rule name</param>        
		public ModeSwitchSenderAlreadyConnectedMessage(NamedEntity composition, NamedEntity port, string ruleName) : base(Severity.Error)
		{
			this.ModuleName = "ValidationRules";
			this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;
            // Code 1298; the server port (1299) and calibration sender (1302) messages add the
            // same parameters and differ in this code.
            this.MessageCode = 1298;
            this.DialogFormat = torneTec.SystemDesk.Core.DialogFormat.Html;
            
			string parameterName, parameterType, QName;
            EntityMessageHelper.GetEntityMessageInfos(composition, out parameterName, out parameterType, out QName);
            this.AddParameter(parameterType, parameterName);
            
			// A null port throws here on port.Name.
			this.AddParameter(port.Name, MessageForwarder.EncodeParameterLinkInfo("entity", port));
			this.AddParameter(ruleName);			
			this.AddParameter(QName);
		}
	}
}
