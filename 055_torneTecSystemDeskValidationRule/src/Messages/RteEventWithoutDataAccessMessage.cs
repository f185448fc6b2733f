using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
        /// <summary>
        /// Message that is used if an RTE event has no data access.
        /// </summary>
    	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
		public class RteEventWithoutDataAccessMessage : RawMessage
		{
		/// <summary>
        /// Creates a message.
        /// </summary>
        /// <param name="entity">the rte event that has no data access</param>
        /// <param name="ruleName">rule name</param>
		
		public RteEventWithoutDataAccessMessage(BaseElement entity, string ruleName) : base(Severity.Warning)
		{
			// Code 1277 uses plain text format, while 1275 and 1276 use HTML.
			this.ModuleName = "ValidationRules";
			this.MainModuleNumber = 100;
			this.SubModuleNumber = 1000;
            this.MessageCode = 1277;
            this.DialogFormat = DialogFormat.Text;
            
			string parameterName;
			string parameterType;
			string QName;
			// The event's qualified name ends the parameter list.
			EntityMessageHelper.GetEntityMessageInfos(entity, out parameterName, out parameterType, out QName);
			// There is no type-only fallback: an unnamed event adds no entity parameter, so the
			// rule name moves to the first position.
			if (!string.IsNullOrEmpty(parameterName))
			{
				this.AddParameter(parameterType, parameterName);
			}
			// The rule name and qualified name are always added, whether or not an entity
			// parameter was.
			this.AddParameter(ruleName);			
			this.AddParameter(QName);
		}
}
}
