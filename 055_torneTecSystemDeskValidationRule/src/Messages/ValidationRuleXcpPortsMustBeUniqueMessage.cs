using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
    /// <summary>
    /// Message for USE CASE 2.1 Per Xcp Port per 
    /// Use Case same Port Number must not be defined twice.
    /// </summary>
    public class ValidationRuleXcpPortsMustBeUniqueMessage : ErrorMessage
    {
        /// <summary>
        /// Constructor for the port error message.
        /// </summary>
        /// <param name="ruleName">Assure that the rulename is available during the test enables a global error message box.</param>
        /// <param name="simulationSystem">The SimulationSystem for the error messag parameter.</param>
        /// <param name="vpu">The VPU for the error messag parameter.</param>
        /// <param name="xcpPortTypeName">The PortType as string valie for the error messag parameter.</param>
        /// <param name="xcpPort">The XCP Port value as string for the error messag parameter.</param>
        internal ValidationRuleXcpPortsMustBeUniqueMessage(string ruleName, BaseElement simulationSystem, BaseElement vpu, 
            string xcpPortTypeName, string xcpPort)
        {
            // The module name and the three numbers below together identify this message, so
            // changing any of them changes which message is raised.
            this.ModuleName = Resources.SystemDeskComponentName;
            
            this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;
            this.MessageCode = 1244;
            this.Severity = torneTec.Common.MessageHandler.Severity.Warning;

            // These are filled by GetEntityMessageInfos for the simulation system. Only its
            // element reference is used, as the last parameter.
            string moduleName = null;
            string elementName = null;
            string elementReference = null;

            EntityMessageHelper.GetEntityMessageInfos(simulationSystem, out moduleName, out elementName, out elementReference);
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

            //add the message parameters
            this.AddParameter(xcpPortTypeName);
            this.AddParameter(xcpPort);

            //get the element information 
            string vpuModuleName = null;
            string vpuElementName = null;
            string vpuElementReference = null;

            // The VPU's own reference is fetched but not added; only its name and module are used.
            EntityMessageHelper.GetEntityMessageInfos(vpu, out vpuModuleName, out vpuElementName, out vpuElementReference);
            if (!string.IsNullOrEmpty(vpuModuleName))
            {
                this.AddParameter(vpuElementName, vpuModuleName);
            }
            else
            {
                //add it without a module reference because we could not determine such a reference.
                this.AddParameter(vpuElementName);
            }

            //add rule name
            this.AddParameter(ruleName);

            //add element reference
            this.AddParameter(elementReference);
        }
    }
}
