using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
	/// <summary>
	/// Message that is used if an RTE event exists that has no reference to any interface element.
	/// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
	public class RteEventWithoutInterfaceElementReferenceMessage : RawMessage
	{
		/// <summary>
        /// Creates a message.
        /// </summary>
        /// <param name="rteEvent">the rte event that has no reference to an interface element</param>
        /// <param name="ruleName">rule name</param>
		
		public RteEventWithoutInterfaceElementReferenceMessage(BaseElement rteEvent, string ruleName) : base(Severity.Warning)
		{
			// This is a warning, not an error; codes 1275 to 1280 form the family of RTE event
			// warnings.
			this.ModuleName = "ValidationRules";
			this.MainModuleNumber = 100;
			this.SubModuleNumber = 1000;
            this.MessageCode = 1275;
            this.DialogFormat = torneTec.SystemDesk.Core.DialogFormat.Html;
            
			// The event's qualified name becomes the last parameter.
			string parameterName;
			string parameterType;
			string QName;
			EntityMessageHelper.GetEntityMessageInfos(rteEvent, out parameterName, out parameterType, out QName);
			// An unnamed event still shows its type, so the message always has three parameters.
			if (!string.IsNullOrEmpty(parameterName))
			{
				this.AddParameter(parameterType, parameterName);
			}
			else
			{
				this.AddParameter(parameterType);
			}

			// The rule name must come before the qualified name to match the positional text.
			this.AddParameter(ruleName);			
			this.AddParameter(QName);
		}
}
}
