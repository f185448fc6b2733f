/*
 * Builds an error message for a linear conversion whose factors and offsets differ on one entity.
 * It adds the entity's type and name, then the rule name, then the entity's qualified name.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
		/// <summary>
        /// Message that is used if a linear conversion has different factors and offsets.
        /// </summary>
	   [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
		public class InconsistentLinearConversionsMessage : RawMessage
		{
		/// <summary>
        /// Creates a message.
        /// </summary>
        /// <param name="entity">the entity</param>
        /// <param name="ruleName">rule name</param>
		
		public InconsistentLinearConversionsMessage(BaseElement entity, string ruleName) : base(Severity.Error)
		{
			this.ModuleName = "ValidationRules";
			this.MainModuleNumber = 100;
			this.SubModuleNumber = 1000;
            this.MessageCode = 1282;
            this.DialogFormat = torneTec.SystemDesk.Core.DialogFormat.Html;
            
			string parameterName;
			string parameterType;
			string QName;
			EntityMessageHelper.GetEntityMessageInfos(entity, out parameterName, out parameterType, out QName);
			// With an empty name no entity parameter is added at all. That leaves two AddParameter
			// calls instead of three, with the rule name coming first.
			if (!string.IsNullOrEmpty(parameterName))
			{
				this.AddParameter(parameterType, parameterName);
			}
			this.AddParameter(ruleName);			
			this.AddParameter(QName);
		}
}
}
