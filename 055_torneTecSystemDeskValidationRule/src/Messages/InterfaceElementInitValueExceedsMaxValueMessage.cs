using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRulesBase;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
		/// <summary>
        /// Message that is used when the calibration init value for an interface element is greater than the maximum value.
        /// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
		public class InterfaceElementInitValueExceedsMaxValueMessage : RawMessage
		{
        /// <summary>
        /// Creates a message.
        /// </summary>
        /// <param name="interfacePart">the interface part, that owns the interface element</param>
        /// <param name="interfaceElement">the interface element</param>
		/// <param name="maxValue">the maximum value as string</param>
		/// <param name="ruleName">the rule name</param>		
		public InterfaceElementInitValueExceedsMaxValueMessage(BaseElement interfacePart, BaseElement interfaceElement, string maxValue, string ruleName) : base(Severity.Error)
		{
			// Code 1271 is paired with 1272 for the minimum case; the parameter layout of both is
			// the same apart from the bound value.
			this.ModuleName = "ValidationRules";
			this.MainModuleNumber = 100;
			this.SubModuleNumber = 1000;
            // The numbers 100 and 1000 are shared across this module, so only the code must be
            // unique.
            this.MessageCode = 1271;
            this.DialogFormat = torneTec.SystemDesk.Core.DialogFormat.Html;
            
			// The part's qualified name goes into QName and is reused as the last parameter.
			string parameterName;
			string parameterType;
			string QName;
			EntityMessageHelper.GetEntityMessageInfos(interfacePart, out parameterName, out parameterType, out QName);
			// Each entity always adds exactly one parameter, by name and type or by type alone, so
			// later positions do not shift.
			if (!string.IsNullOrEmpty(parameterName))
			{
				this.AddParameter(parameterType, parameterName);
			}
			else
			{
				this.AddParameter(parameterType);
			}

            // elementQName receives the element's qualified name but is not added; the message
            // keeps the part's.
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

            // The maximum arrives already formatted as a string and sits between the element and
            // the rule name.
            this.AddParameter(maxValue);
			this.AddParameter(ruleName);			
			this.AddParameter(QName);
		}
}
}
