/*
 * Reports a stimulus variable whose provided data element belongs to a port that is not connected.
 * Execute follows the owner chain from the data element to its sender-receiver interface and on to
 * the port. It throws an internal error when either link has an unexpected type. When the port
 * lacks a connection and the variable's VPU has an ECU configuration, a BSW connection found
 * through ValidationRuleToolsAdditional suppresses the message. Without that configuration, an
 * unconnected port is always reported.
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

namespace torneTec.SystemDesk.ValidationRules
{
	/// <summary>
    /// ValidationRuleProvidedPortIsConnected is an implementation of a validation rule class that can 
    /// be applied on Simulation.
    /// </summary>
    public class ValidationRuleProvidedPortIsConnected : ValidationRuleNormalBase
	{
        /// <summary>
        /// Constructs a new ValidationRuleProvidedPortIsConnected object.
        /// </summary>
        public ValidationRuleProvidedPortIsConnected(string ruleId, Type entityType, ValidationOptions validationOptions,
            ValidationRuleSeverity severity) : 
            base(ruleId, entityType, validationOptions, severity, SimulationsRulesResource.RuleDescriptionProvidedPortIsConnected)
		{
		}

        /// <summary>
        /// Executes the validation rule on the testEntity.
        /// </summary>
        /// <param name="entity">StimulusVariable</param>
        /// <returns>Result of rule execution</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // Empty unless an unconnected provided port is found.
            ValidationRuleResult ruleResult = new ValidationRuleResult();

            var testStimulusVariable = entity as StimulusVariable;
            // Any entity other than a StimulusVariable ends in the internal error below.
            if (testStimulusVariable != null)
            {
                //don't check if object under result node
                if (testStimulusVariable.IsUnderResultNode())
                {
                    // Variables under a result node are not checked.
                    return ruleResult;
                }

                // A SwaElement that is null or not a DataElementValue fails this test and leaves
                // the result empty.
                if (testStimulusVariable.SwaElement is DataElementValue)
                {
                    var dataElement = (DataElementValue)testStimulusVariable.SwaElement;

                    // Only provided data elements are examined; required ones yield no message
                    // from this rule.
                    if (dataElement.IsProvided)
                    {
                        // The data element must be owned by a sender-receiver interface value,
                        // which in turn must be owned by a port. Any other owner is treated as an
                        // internal error rather than skipped.
                        SenderReceiverInterfaceValue provPorts = dataElement.Owner as SenderReceiverInterfaceValue;
                        if (provPorts == null)
                        {
                            throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
                        }

                        PortValue portValue = provPorts.Owner as PortValue;
                        if (portValue == null)
                        {
                            throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
                        }

                        // A connected port needs nothing further.
                        if (!portValue.IsConnected)
                        {
                            var vpu = testStimulusVariable.Vpu;
                            // The bypass lookup needs the ECU configuration, so it is attempted
                            // only when both the VPU and its configuration exist.
                            if (vpu != null && vpu.EcuConfiguration != null)
                            {
                                // Do not print message if the provided port is connected via bypass connector
                                if (ValidationRuleToolsAdditional.FindConnectedBswConnection(portValue, vpu.EcuConfiguration ) == null)
                                    ruleResult.AddMessage(new ValidationRuleProvidedPortIsConnectedMessage(RuleName, portValue));
                            }
                            else
                            {
                                // Without an ECU configuration no bypass connection can be looked
                                // up, so the unconnected port is reported directly.
                                ruleResult.AddMessage(new ValidationRuleProvidedPortIsConnectedMessage(RuleName, portValue));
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
