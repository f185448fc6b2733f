using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
		/// <summary>
        /// Message that is used if there are unconnected elements on the outer side of the delegation port.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
		public class UnconnectedDelegationPortElementsMessage : RawMessage
		{
			/// <summary>
            /// Creates a message.
            /// </summary>
            /// <param name="entity">the entity</param>
            /// <param name="elements">the not connected elements</param>
		    /// <param name="ruleName">rule name</param>
		
			public UnconnectedDelegationPortElementsMessage(BaseElement entity, string elements, string ruleName) : base(Severity.Error)
			{
				// This is an error with code 1283; the elements argument is a string that the
				// caller has already formatted.
				this.ModuleName = "ValidationRules";
				this.MainModuleNumber = 100;
				this.SubModuleNumber = 1000;
                this.MessageCode = 1283;
                this.DialogFormat = torneTec.SystemDesk.Core.DialogFormat.Html;
                
				string parameterName;
				string parameterType;
				string QName;
				// The entity's qualified name is added last.
				EntityMessageHelper.GetEntityMessageInfos(entity, out parameterName, out parameterType, out QName);
				// An empty name drops the entity parameter, so the elements text moves to the
				// first position.
				if (!string.IsNullOrEmpty(parameterName))
				{
					this.AddParameter(parameterType, parameterName);
				}
				// The elements text is passed through unchanged, between the entity and the rule
				// name.
				this.AddParameter(elements);
				this.AddParameter(ruleName);			
				this.AddParameter(QName);
			}
}
}
