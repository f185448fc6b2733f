using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
	/// <summary>
	/// Message that is used if an RTE event has no mode switch point.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
		public class RteEventWithoutModeSwitchPointMessage : RawMessage
		{
		/// <summary>
        /// Creates a message.
        /// </summary>
        /// <param name="entity">the rte event without a mode switch point</param>
        /// <param name="ruleName">rule name</param>
		
		public RteEventWithoutModeSwitchPointMessage(BaseElement entity, string ruleName) : base(Severity.Warning)
		{
			// This warning has code 1278 and plain text format, matching 1277.
			this.ModuleName = "ValidationRules";
			this.MainModuleNumber = 100;
			this.SubModuleNumber = 1000;
            			this.MessageCode = 1278;
                        this.DialogFormat = DialogFormat.Text;
				
			string parameterName;
			string parameterType;
			string QName;
			// QName holds the event's qualified name for the last parameter.
			EntityMessageHelper.GetEntityMessageInfos(entity, out parameterName, out parameterType, out QName);
			// If the name is empty, no entity parameter is added and the remaining parameters
			// shift forward one place.
			if (!string.IsNullOrEmpty(parameterName))
			{
				this.AddParameter(parameterType, parameterName);
			}
			// These two parameters are added unconditionally.
			this.AddParameter(ruleName);			
			this.AddParameter(QName);
		}
}
}
