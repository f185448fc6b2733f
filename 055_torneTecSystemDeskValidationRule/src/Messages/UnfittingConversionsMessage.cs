/*
 * Builds an error message for an entity whose conversions do not fit, using code 1281 in HTML
 * format. It adds the entity's type and name, then the rule name, then the entity's qualified
 * name.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
	/// <summary>
	/// Message that is used if conversions do not fit.
	/// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
	public class UnfittingConversionsMessage : RawMessage
	{
		/// <summary>
        /// Creates a message.
        /// </summary>
        /// <param name="entity">the entity</param>
        /// <param name="ruleName">rule name</param>
		
		public UnfittingConversionsMessage(BaseElement entity, string ruleName) : base(Severity.Error)
		{
			this.ModuleName = "ValidationRules";
			this.MainModuleNumber = 100;
			this.SubModuleNumber = 1000;
            this.MessageCode = 1281;
            this.DialogFormat = torneTec.SystemDesk.Core.DialogFormat.Html;
            
			string parameterName;
			string parameterType;
			string QName;
			EntityMessageHelper.GetEntityMessageInfos(entity, out parameterName, out parameterType, out QName);
			// There is no else branch, so an entity with an empty name contributes nothing, unlike
			// the messages that fall back to adding its type text alone.
			if (!string.IsNullOrEmpty(parameterName))
			{
				this.AddParameter(parameterType, parameterName);
			}
			this.AddParameter(ruleName);			
			// The qualified name is added even when an empty name kept the entity parameter out.
			this.AddParameter(QName);
		}
}
}
