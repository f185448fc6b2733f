using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRulesBase;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
		/// <summary>
        /// Message that is used if the calibration init value for an interface element is smaller than the minimum value.
        /// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
		public class InterfaceElementInitValueExceedsMinValueMessage : RawMessage
		{
		/// <summary>
        /// Creates a message.
        /// </summary>
        /// <param name="interfacePart">the interface part that owns the interface element</param>
        /// <param name="interfaceElement">the interface element</param>
		/// <param name="minValue">minimum value as string</param>
		/// <param name="ruleName">rule name</param>
		public InterfaceElementInitValueExceedsMinValueMessage(BaseElement interfacePart, BaseElement interfaceElement, string minValue, string ruleName) : base(Severity.Error)
		{
			// Code 1272 is the minimum counterpart of 1271 and uses the same parameter layout.
			this.ModuleName = "ValidationRules";
			this.MainModuleNumber = 100;
			this.SubModuleNumber = 1000;
            this.MessageCode = 1272;
            this.DialogFormat = torneTec.SystemDesk.Core.DialogFormat.Html;
            
			// QName holds the owning part's qualified name for the final parameter.
			string parameterName;
			string parameterType;
			string QName;
			EntityMessageHelper.GetEntityMessageInfos(interfacePart, out parameterName, out parameterType, out QName);
			// The type-only fallback keeps the part in one slot even when it is unnamed.
			if (!string.IsNullOrEmpty(parameterName))
			{
				this.AddParameter(parameterType, parameterName);
			}
			else
			{
				this.AddParameter(parameterType);
			}

            // Only the element's name and type are used; its qualified name stays local.
            string elementQName;
            EntityMessageHelper.GetEntityMessageInfos(interfaceElement, out parameterName, out parameterType, out elementQName);
            if (!string.IsNullOrEmpty(parameterName))
            {
                this.AddParameter(parameterType, parameterName);
            }
            else
            {
                this.AddParameter(parameterType);
            }

            // The minimum is passed preformatted; positions are part, element, minimum, rule name,
            // qualified name.
            this.AddParameter(minValue);
			this.AddParameter(ruleName);			
			this.AddParameter(QName);
		}
}
}
