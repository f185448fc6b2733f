/*
 * Examines stimulus variables bound to a required data element. A message naming the variable is
 * added when the ECU configuration of the variable's VPU reports any interface element connected
 * to that data element. Execute first confirms that the data element is owned by a sender-receiver
 * interface value owned by a port, throwing an internal error otherwise. Without a VPU or ECU
 * configuration, or when no connected interface element is found, the result stays empty.
 */
using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Simulations;
using torneTec.SystemDesk.Entities.Simulations.Utilities;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Simulations;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using System.Linq;

namespace torneTec.SystemDesk.ValidationRules
{
	/// <summary>
    /// ValidationRuleRequiredPortIsNotConnected is an implementation of a validation rule class that can 
    /// be applied on Simulation.
    /// </summary>
    public class ValidationRuleRequiredPortIsNotConnected : ValidationRuleNormalBase
	{
        /// <summary>
        /// Constructs a new ValidationRuleRequiredPortIsNotConnected object.
        /// </summary>
        public ValidationRuleRequiredPortIsNotConnected(string ruleId, Type entityType, ValidationOptions validationOptions,
            ValidationRuleSeverity severity) : 
            base(ruleId, entityType, validationOptions, severity, SimulationsRulesResource.RuleDescriptionRequiredPortIsNotConnected)
		{
		}

        /// <summary>
        /// Executes the validation rule on the testEntity.
        /// </summary>
        /// <param name="entity">testStimulusVariable</param>
        /// <returns>Result of rule execution</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // Empty unless connected interface elements are found for a required data element.
            ValidationRuleResult ruleResult = new ValidationRuleResult();

            StimulusVariable testStimulusVariable = entity as StimulusVariable;
            // Non-StimulusVariable entities lead to the internal error below.
            if (testStimulusVariable != null)
            {
                //don't check if object under result node
                if (testStimulusVariable.IsUnderResultNode())
                {
                    // Variables under a result node are not validated.
                    return ruleResult;
                }

                // A SwaElement that is null or of another type leaves the result empty.
                if (testStimulusVariable.SwaElement is DataElementValue)
                {
                    var dataElement = (DataElementValue)testStimulusVariable.SwaElement;

                    // Only required data elements are examined; provided ones yield no message
                    // from this rule.
                    if (dataElement.IsRequired)
                    {
                        // The owner chain must lead through a sender-receiver interface value to a
                        // port; a different owner at either step throws instead of being skipped.
                        SenderReceiverInterfaceValue reqPorts = dataElement.Owner as SenderReceiverInterfaceValue;
                        if (reqPorts == null)
                        {
                            throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
                        }

                        PortValue portValue = reqPorts.Owner as PortValue;
                        if (portValue == null)
                        {
                            throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
                        }

                        var vpu = testStimulusVariable.Vpu;
                        // The connection lookup needs the ECU configuration; without it nothing is
                        // reported.
                        if (vpu != null && vpu.EcuConfiguration != null)
                        {
                            // Connections are looked up for the data element itself, not for the
                            // port resolved above.
                            var connectedInterfaceElements = vpu.EcuConfiguration.GetAllConnectedInterfaceElements(dataElement);
                            // Example: a required element with two connected interface elements
                            // gets a single message; with none it gets no message.
                            if (connectedInterfaceElements.Any())
                            {
                                ruleResult.AddMessage(new ValidationRuleRequiredPortIsNotConnectedMessage(RuleName, testStimulusVariable));
                            }
                        }
                    }
                }
            }
            else
            {
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }
            
            return ruleResult;
        }
	}
}
