using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRulesBase;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
/// <summary>
/// Message that is used if an interface element has a calibration init value that is out of the fitting data type's range.
/// </summary>
[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500")]
[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
public class ValidationRuleCalibrationInitValueAndDataTypeMismatchMessage : RawMessage
{
		/// <summary>
        /// Creates a message.
        /// </summary>
        /// <param name="interfacePart">interface part that is owner of the interface element</param>
        /// <param name="interfaceElement">interface element</param>
		/// <param name="ruleName">rule name</param>
		public ValidationRuleCalibrationInitValueAndDataTypeMismatchMessage(BaseElement interfacePart, BaseElement interfaceElement, string ruleName) : base(Severity.Error)
		{
			// Module, main and sub module numbers are shared with the sibling messages; the
			// message code 1270 is what tells this one apart.
			this.ModuleName = "ValidationRules";
			this.MainModuleNumber = 100;
			this.SubModuleNumber = 1000;
            this.MessageCode = 1270;
            this.DialogFormat = torneTec.SystemDesk.Core.DialogFormat.Html;
            
			// QName is kept from the interface part, not from the element, and it becomes the
			// final parameter.
			string parameterName;
			string parameterType;
			string QName;
			EntityMessageHelper.GetEntityMessageInfos(interfacePart, out parameterName, out parameterType, out QName);
			// A missing name falls back to the type alone, so the part always takes exactly one
			// slot.
			if (!string.IsNullOrEmpty(parameterName))
			{
				this.AddParameter(parameterType, parameterName);
			}
			else
			{
				this.AddParameter(parameterType);
			}

            // elementQName is filled but not used; it only receives the out value, so QName keeps
            // the part's name.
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

			// The order is part, element, rule name, then the part's qualified name; the message
			// text relies on these positions.
			this.AddParameter(ruleName);			
			this.AddParameter(QName);
		}
}
}
