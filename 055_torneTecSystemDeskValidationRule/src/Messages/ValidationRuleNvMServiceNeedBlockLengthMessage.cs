using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
		/// <summary>
        /// Message that is used when the block length of the NvMBlockNeeds is too small.
        /// </summary>   
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
        public class ValidationRuleNvMServiceNeedBlockLengthMessage : RawMessage
		{
		
		/// <summary>
        /// Creates a message.
        /// </summary>
        /// <param name="serviceNeed">the service need</param>
        /// <param name="ruleName">rule name</param>		
		public ValidationRuleNvMServiceNeedBlockLengthMessage(NamedEntity serviceNeed, string ruleName) : base(Severity.Error)
		{
			// This code, 1244, sits below the 1262 to 1321 range used by the other messages here,
			// and the output is plain text.
			this.ModuleName = "ValidationRules";
			this.MainModuleNumber = 100;
			this.SubModuleNumber = 1000;
            this.MessageCode = 1244;
            this.DialogFormat = DialogFormat.Text;
            
			string parameterName;
			string parameterType;
			string QName;
			// The names come from the owner, not the service need, so the qualified name is the
			// owner's; Owner must not be null.
			EntityMessageHelper.GetEntityMessageInfos(serviceNeed.Owner, out parameterName, out parameterType, out QName);
			
				this.AddParameter(parameterType, parameterName);
			// The service need itself appears only by name, with no link info.
			this.AddParameter(serviceNeed.Name);
			this.AddParameter(ruleName);			
			this.AddParameter(QName);
		}
}
}
