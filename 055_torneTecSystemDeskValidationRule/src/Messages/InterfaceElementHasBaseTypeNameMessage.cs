using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
        /// <summary>
        /// Message that is used if an interface element has a base type name as name.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502")]
	 	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500")]
        public class InterfaceElementHasBaseTypeNameMessage : RawMessage
        {
			/// <summary>
	        /// Creates a message.
	        /// </summary>
	        /// <param name="entity">the entity</param>
			/// <param name="ruleName">rule name</param>        
			public InterfaceElementHasBaseTypeNameMessage(NamedEntity entity, string ruleName) : base(Severity.Warning)
			{
				// This is a warning, not an error, with code 1321.
				this.ModuleName = "ValidationRules";
				this.MainModuleNumber = 100;
	            this.SubModuleNumber = 1000;
	            this.MessageCode = 1321;
	            this.DialogFormat = torneTec.SystemDesk.Core.DialogFormat.Html;
               
				string parameterName, parameterType, QName;
	            // The entity's qualified name is the last parameter.
	            EntityMessageHelper.GetEntityMessageInfos(entity, out parameterName, out parameterType, out QName);
                // This is added as name and type unconditionally, even when the name is empty.
                this.AddParameter(parameterType, parameterName);

				this.AddParameter(ruleName);			
				this.AddParameter(QName);
			}
	}
}
