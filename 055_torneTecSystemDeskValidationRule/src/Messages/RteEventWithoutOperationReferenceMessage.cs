using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
	/// <summary>
	/// Message that is used if an RTE event has no reference to any operation.
	/// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
	public class RteEventWithoutOperationReferenceMessage : RawMessage
	{
		/// <summary>
        /// Creates a message.
        /// </summary>
        /// <param name="rteEvent">the rte event that has no reference to any operation</param>
        /// <param name="ruleName">rule name</param>
		
		public RteEventWithoutOperationReferenceMessage(BaseElement rteEvent, string ruleName) : base(Severity.Warning)
		{
			// This warning shares the layout of 1275, with code 1276 for events that have no
			// operation reference.
			this.ModuleName = "ValidationRules";
			this.MainModuleNumber = 100;
			this.SubModuleNumber = 1000;
            this.MessageCode = 1276;
            this.DialogFormat = torneTec.SystemDesk.Core.DialogFormat.Html;
            
			string parameterName;
			string parameterType;
			string QName;
			// QName receives the event's qualified name, which is added after the rule name.
			EntityMessageHelper.GetEntityMessageInfos(rteEvent, out parameterName, out parameterType, out QName);
			if (!string.IsNullOrEmpty(parameterName))
			{
				// An unnamed event falls back to its type, so there are always three parameters.
				this.AddParameter(parameterType, parameterName);
			}
			else
			{
				this.AddParameter(parameterType);
			}
						
			// The rule name comes before the qualified name in the positional layout.
			this.AddParameter(ruleName);			
			this.AddParameter(QName);
		}
}
}
