using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRulesBase;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
		/// <summary>
        /// Message that is used if the calibration init value for an interface element exceeds the base type's maximum value.
        /// </summary>	
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
		public class InterfaceElementInitValueExceedsBaseTypeMaxValueMessage : RawMessage
		{
		/// <summary>
        /// Creates a message.
        /// </summary>
        /// <param name="interfacePart">the interface part that owns the interface element</param>
        /// <param name="interfaceElement">interface element</param>
		/// <param name="dataType">the incorrect data type</param>
		/// <param name="biggestPossibleValue">the biggest possible base type value as string</param>
		/// <param name="ruleName">rule name</param>
		public InterfaceElementInitValueExceedsBaseTypeMaxValueMessage(BaseElement interfacePart, BaseElement interfaceElement, string dataType, string biggestPossibleValue, string ruleName) : base(Severity.Error)
		{
			// Code 1274 is the max counterpart of 1273, but here the output is HTML formatted.
			this.ModuleName = "ValidationRules";
			this.MainModuleNumber = 100;
			this.SubModuleNumber = 1000;
            this.MessageCode = 1274;
            this.DialogFormat = torneTec.SystemDesk.Core.DialogFormat.Html;
            
			// The part's qualified name is kept in QName for the last parameter.
			string parameterName;
			string parameterType;
			string QName;
			EntityMessageHelper.GetEntityMessageInfos(interfacePart, out parameterName, out parameterType, out QName);
			// The type-only fallback keeps the part in one position.
			if (!string.IsNullOrEmpty(parameterName))
			{
				this.AddParameter(parameterType, parameterName);
			}
			else
			{
				this.AddParameter(parameterType);
			}

            // The element's qualified name is read but not added.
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

            // The order is data type, largest value, rule name, qualified name, after the part and
            // element.
            this.AddParameter(dataType);
			this.AddParameter(biggestPossibleValue);
			this.AddParameter(ruleName);			
			this.AddParameter(QName);
		}
}
}
