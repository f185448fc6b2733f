/*
 * Builds a warning for an RTE event that has no mode declaration group, naming the event, the rule
 * and the event's qualified name.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
		/// <summary>
        /// Messages that is used if an RTE event has no mode declaration group.
        /// </summary>
	   [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
		public class RteEventWithoutModeDeclarationGroupMessage : RawMessage
		{
		/// <summary>
        /// Creates a message.
        /// </summary>
        /// <param name="entity">entity</param>
        /// <param name="ruleName">rule name</param>
		
		public RteEventWithoutModeDeclarationGroupMessage(BaseElement entity, string ruleName) : base(Severity.Warning)
		{
			this.ModuleName = "ValidationRules";
			this.MainModuleNumber = 100;
			this.SubModuleNumber = 1000;
            this.MessageCode = 1279;
            // Uses plain text format, where most sibling messages use HTML; the severity is
            // Warning, set through the base constructor.
            this.DialogFormat = DialogFormat.Text;
            
			string parameterName;
			string parameterType;
			string QName;
			EntityMessageHelper.GetEntityMessageInfos(entity, out parameterName, out parameterType, out QName);
			// An unnamed event adds no entity parameter, leaving only the rule name and the
			// qualified name.
			if (!string.IsNullOrEmpty(parameterName))
			{
				this.AddParameter(parameterType, parameterName);
			}
			this.AddParameter(ruleName);			
			this.AddParameter(QName);
		}
}
}
