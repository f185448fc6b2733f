using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
	/// <summary>
	/// Message that is used if an RTE event has no server communication point.
	/// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
	
	public class RteEventWithoutServerCallPointMessage : RawMessage
	{
		/// <summary>
        /// Creates a message.
        /// </summary>
        /// <param name="entity">RTE event without a server communication point</param>
        /// <param name="ruleName">rule name</param>
		
		public RteEventWithoutServerCallPointMessage(BaseElement entity, string ruleName) : base(Severity.Warning)
		{
			// Code 1280 closes the RTE event warning range and uses HTML format.
			this.ModuleName = "ValidationRules";
			this.MainModuleNumber = 100;
			this.SubModuleNumber = 1000;
            this.MessageCode = 1280;
            this.DialogFormat = torneTec.SystemDesk.Core.DialogFormat.Html;
            
			string parameterName;
			string parameterType;
			string QName;
			// QName receives the event's qualified name.
			EntityMessageHelper.GetEntityMessageInfos(entity, out parameterName, out parameterType, out QName);
			// An unnamed event adds no parameter, so the rule name then takes the first position.
			if (!string.IsNullOrEmpty(parameterName))
			{
				this.AddParameter(parameterType, parameterName);
			}
			// These two parameters are always added.
			this.AddParameter(ruleName);			
			this.AddParameter(QName);
		}
}
}
