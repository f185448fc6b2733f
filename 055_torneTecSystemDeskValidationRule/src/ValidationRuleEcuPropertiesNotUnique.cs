namespace torneTec.SystemDesk.ValidationRules
{
    using System;
    using System.Collections.Generic;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.Topology;
    using torneTec.SystemDesk.ValidationRules.Messages;
    using torneTec.SystemDesk.ValidationRules.Properties;
    using torneTec.SystemDesk.ValidationRules.RulesEntities.Topology;
    using torneTec.SystemDesk.ValidationRulesBase;
    using torneTec.SystemDesk.ValidationRulesBase.Exceptions;

    /// <summary>
    /// A custom implementation of a normal rule <see cref="torneTec.SystemDesk.ValidationRulesBase.ValidationRuleNormalBase"/>. Used to check whether a <see cref="EcuInstanceValue"/>'s
    /// properties are unique.
    /// </summary>
    public class ValidationRuleEcuPropertiesNotUnique : ValidationRuleNormalBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleEcuPropertiesNotUnique"/> class, which checks whether a <see cref="EcuInstanceValue"/>'s
        /// properties are unique.
        /// </summary>
        /// <param name="ruleId">The rule Id.</param>
        /// <param name="entityType">Type of the entity.</param>
        /// <param name="validationOptions">The validation options.</param>
        /// <param name="severity">The severity.</param>
        public ValidationRuleEcuPropertiesNotUnique(
            string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
                : base(ruleId, entityType, validationOptions, severity, TopologyRulesResource.RuleDescriptionValidationRuleEcuPropertiesNotUnique)
        {
        }

        /// <summary>
        /// Performs the check for whether the diagnostic addresses and PduR configuration ids of the topology's ECUs are unique.
        /// </summary>
        /// <param name="entity">The entity to check.</param>
        /// <returns>Returns the result, which holds a message for each problem found. It is empty, if no problems were found.</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // create the return object
            ValidationRuleResult returnCode = new ValidationRuleResult();

            // Cast the entity to a TopologyValue
            TopologyValue topology = entity as TopologyValue;

            // The rule runs once per topology, since uniqueness is only meaningful across all ECUs
            // of one topology.
            if (topology != null) // correct type?
            {
                // Diagnostic addresses and PduR configuration ids are tracked in separate maps, so
                // an ECU whose address equals another ECU's configuration id is not a clash.
                Dictionary<int, EcuInstanceValue> ecusDiagnosticAddress = new Dictionary<int, EcuInstanceValue>();
                Dictionary<int, EcuInstanceValue> ecuPduRConfigurationId = new Dictionary<int, EcuInstanceValue>();

                int currentValue;

                foreach (EcuInstanceValue ecu in topology.Ecus)
                {
                    // ECUs without a value are skipped; they can never collide.
                    if (ecu.DiagnosticAddress != null && ecu.DiagnosticAddress.HasValue)
                    {
                        currentValue = ecu.DiagnosticAddress.Value;

                        if (!ecusDiagnosticAddress.ContainsKey(currentValue))
                        {
                            ecusDiagnosticAddress.Add(currentValue, ecu);
                        }
                        else
                        {
                            // The first ECU with a value stays the reference. Three ECUs sharing
                            // address 5 give two messages, each pairing the later ECU with the
                            // first one.
                            returnCode.AddMessage(new ValidationRulePropertiesNotUniquePerTopologyMessage(this.RuleName, topology, ecu, ecusDiagnosticAddress[currentValue]));
                        }
                    }

                    if (ecu.PduRConfigurationId != null && ecu.PduRConfigurationId.HasValue)
                    {
                        // The configuration id is cast to int to share the key type; values that
                        // differ only beyond the int range could map to the same key.
                        currentValue = (int)ecu.PduRConfigurationId.Value;

                        if (!ecuPduRConfigurationId.ContainsKey(currentValue))
                        {
                            ecuPduRConfigurationId.Add(currentValue, ecu);
                        }
                        else
                        {
                            returnCode.AddMessage(new ValidationRulePropertiesNotUniquePerTopologyMessage(this.RuleName, topology, ecu, ecuPduRConfigurationId[currentValue]));
                        }
                    }
                }
            }
            else
            {
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            return returnCode;
        }
    }
}
