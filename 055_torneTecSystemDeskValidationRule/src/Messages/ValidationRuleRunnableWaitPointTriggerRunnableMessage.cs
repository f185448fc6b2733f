using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Core;
namespace torneTec.SystemDesk.ValidationRules.Messages
{
    /// <summary>
    /// This message is used if the RTE event of a runnable's wait point also triggers another runnable.
    /// </summary>
    internal class ValidationRuleRunnableWaitPointTriggerRunnableMessage : ErrorMessage
    {
        /// <summary>
        /// Constructor for the error message.
        /// </summary>
        /// <param name="ruleName">Assure that the rulename is available during the test enables a global error message box.</param>
        /// <param name="entity">The given entity from SystemDeskAnalyzer.</param>
        /// <param name="waitPoint">Wait point within the runnable.</param>
        /// <param name="rteEvent">RTE event this runnable is configured to.</param>
        /// <param name="secondRunnable">Second RunnableFunction which is triggered by the same RTE.</param>
        internal ValidationRuleRunnableWaitPointTriggerRunnableMessage(string ruleName, BaseElement entity, BaseElement waitPoint, BaseElement rteEvent, BaseElement secondRunnable)
        {
            // The module name and the codes below identify this message together.
            this.ModuleName = Resources.SystemDeskComponentName;

            this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;

            //rocket registration based message logging only needs the message code
            this.MessageCode = 1107;
            this.Severity = torneTec.Common.MessageHandler.Severity.Warning;

            // These locals are reused below for the wait point, the RTE event and the second
            // runnable, so each lookup overwrites the previous values.
            string moduleName = null;
            string elementName = null;
            string elementReference = null;

            EntityMessageHelper.GetEntityMessageInfos(entity, out moduleName, out elementName, out elementReference);
            // Only the entity gets the fallback without a module name; the three elements below
            // always pass their module name.
            if (!string.IsNullOrEmpty(moduleName))
            {
                this.AddParameter(elementName, moduleName);
            }
            else
            {
                //add it without a module reference because we could not determine such a reference.
                this.AddParameter(elementName);
            }

            // The order is entity, rule name, reference, wait point, RTE event, second runnable.
            // Changing it moves each value to another parameter position.
            this.AddParameter(ruleName);

            AddParameter(elementReference);

            //Get the message parameters
            EntityMessageHelper.GetEntityMessageInfos(waitPoint, out moduleName, out elementName, out elementReference);
            this.AddParameter(elementName, moduleName);

            EntityMessageHelper.GetEntityMessageInfos(rteEvent, out moduleName, out elementName, out elementReference);
            this.AddParameter(elementName, moduleName);

            EntityMessageHelper.GetEntityMessageInfos(secondRunnable, out moduleName, out elementName, out elementReference);
            this.AddParameter(elementName, moduleName);
        }
    }
}
