using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRulesBase;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
	/// <summary>
	/// Message that is used if the calibration init value for an interface element is smaller than the base type's minimum value.
	/// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
	public class InterfaceElementInitValueExceedsBaseTypeMinValueMessage : RawMessage
	{
		/// <summary>
        /// Creates a message.
        /// </summary>
        /// <param name="interfacePart">the interface part that owns the interface element</param>
        /// <param name="interfaceElement">interface element</param>
		/// <param name="dataType">the data type for which the out of bound base values was detected</param>
		/// <param name="smallestInitValue">the smallest base type value found as string</param>
		/// <param name="ruleName">rule name</param>
		
		public InterfaceElementInitValueExceedsBaseTypeMinValueMessage(BaseElement interfacePart, BaseElement interfaceElement, string dataType, string smallestInitValue, string ruleName) : base(Severity.Error)
		{
		  // Unlike its max counterpart 1274, this message uses plain text format, so its
		  // parameters are not rendered as HTML.
		  this.ModuleName = "ValidationRules";
					this.MainModuleNumber = 100;
					this.SubModuleNumber = 1000;
		            // Code 1273 pairs with 1274; both carry the data type and then the bound
		            // value.
		            this.MessageCode = 1273;
                    this.DialogFormat = DialogFormat.Text;
		            
					// QName stays bound to the part and is added last.
					string parameterName;
					string parameterType;
					string QName;
					EntityMessageHelper.GetEntityMessageInfos(interfacePart, out parameterName, out parameterType, out QName);
					// An unnamed part is still listed by its type, which keeps the six parameter
					// positions fixed.
					if (!string.IsNullOrEmpty(parameterName))
					{
						this.AddParameter(parameterType, parameterName);
					}
					else
					{
						this.AddParameter(parameterType);
					}

		            // elementQName is filled but only the element's name and type reach the
		            // message.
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
		            // The data type comes before the smallest value; the message text depends on
		            // this order.
		            this.AddParameter(dataType);
					this.AddParameter(smallestInitValue);
					this.AddParameter(ruleName);			
					this.AddParameter(QName);
		}
}
}
