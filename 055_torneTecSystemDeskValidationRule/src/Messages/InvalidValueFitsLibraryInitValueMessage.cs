/*
 * Builds an error message about a value that does not fit the next bigger init value, naming a
 * port and a data element. Both entities are resolved through EntityMessageHelper into the same
 * local variables. The port's details must therefore be added before the second call overwrites
 * them.
 */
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
		public class InvalidValueFitsLibraryInitValueMessage : RawMessage
		{
		/// <summary>
        /// Creates a message.
        /// </summary>
        /// <param name="port">the port</param>
        /// <param name="dataElement">the data element</param>
        /// <param name="ruleName">rule name</param>
		
		public InvalidValueFitsLibraryInitValueMessage(BaseElement port, BaseElement dataElement, string ruleName) : base(Severity.Error)
		{
			this.ModuleName = "ValidationRules";
			this.MainModuleNumber = 100;
			this.SubModuleNumber = 1000;
            this.MessageCode = 1286;
            this.DialogFormat = torneTec.SystemDesk.Core.DialogFormat.Html;
            
			string parameterName;
			string parameterType;
			string QName;
			EntityMessageHelper.GetEntityMessageInfos(port, out parameterName, out parameterType, out QName);
			// Each entity is added only when its name is non-empty. If both names are empty, only
			// the rule name and the qualified name remain: two calls instead of four.
			if (!string.IsNullOrEmpty(parameterName))
			{
				this.AddParameter(parameterType, parameterName);
			}
			
			string elementQName;
			EntityMessageHelper.GetEntityMessageInfos(dataElement, out parameterName, out parameterType, out elementQName);
			if (!string.IsNullOrEmpty(parameterName))
			{
				this.AddParameter(parameterType, parameterName);
			}
			
			this.AddParameter(ruleName);			
			// The qualified name reported is the port's, captured by the first helper call.
			this.AddParameter(QName);
		}
}
}
