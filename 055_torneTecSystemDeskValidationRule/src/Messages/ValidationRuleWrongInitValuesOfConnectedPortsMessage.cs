using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
    /// <summary>
    /// This message is used if connected ports have wrong init values.
    /// </summary>
    internal class ValidationRuleWrongInitValuesOfConnectedPortsMessage : ErrorMessage
    {
        /// <summary>
        /// Constructor for the port error message.
        /// </summary>
        /// <param name="ruleName">Assure that the rulename is available during the test enables a global error message box.</param>
        /// <param name="entity">The given entity from SystemDeskAnalyzer.</param>
        internal ValidationRuleWrongInitValuesOfConnectedPortsMessage(string ruleName, BaseElement entity)
        {
            // The module name and the codes below identify this message together.
            this.ModuleName = Resources.SystemDeskComponentName;

            this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;

            //rocket registration based message logging only needs the message code
            this.MessageCode = 1100;
            this.Severity = torneTec.Common.MessageHandler.Severity.Warning;

            // These are filled from the entity by GetEntityMessageInfos.
            string moduleName = null;
            string elementName = null;
            string elementReference = null;

            EntityMessageHelper.GetEntityMessageInfos(entity, out moduleName, out elementName, out elementReference);
            // When no module name could be determined, the element name is added on its own.
            if (!string.IsNullOrEmpty(moduleName))
            {
                this.AddParameter(elementName, moduleName);
            }
            else
            {
                //add it without a module reference because we could not determine such a reference.
                this.AddParameter(elementName);
            }

            // The order is element, rule name, reference. Changing it moves each value to another
            // parameter position.
            this.AddParameter(ruleName);

            AddParameter(elementReference);
        }
    }
}
