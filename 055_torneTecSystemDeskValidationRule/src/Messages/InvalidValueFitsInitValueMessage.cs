using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
		/// <summary>
        /// Message that is used if the value does not fit the next bigger init value.
        /// </summary>
	   [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
		public class InvalidValueFitsInitValueMessage : RawMessage
		{
		/// <summary>
        /// Creates a message.
        /// </summary>
        /// <param name="entity">the entity</param>
		/// <param name="ruleName">rule name</param>
		
		public InvalidValueFitsInitValueMessage(BaseElement entity, string ruleName) : base(Severity.Error)
		{
			// Code 1285 is an error with HTML output; it has the same layout as 1281 and 1282.
			this.ModuleName = "ValidationRules";
			this.MainModuleNumber = 100;
			this.SubModuleNumber = 1000;
            this.MessageCode = 1285;
            this.DialogFormat = torneTec.SystemDesk.Core.DialogFormat.Html;
            
			string parameterName;
			string parameterType;
			string QName;
			// QName receives the entity's qualified name.
			EntityMessageHelper.GetEntityMessageInfos(entity, out parameterName, out parameterType, out QName);
			// An unnamed entity adds no parameter, so the positions shift forward.
			if (!string.IsNullOrEmpty(parameterName))
			{
				this.AddParameter(parameterType, parameterName);
			}
			// The rule name and qualified name are always added.
			this.AddParameter(ruleName);			
			this.AddParameter(QName);
		}
}
}
