namespace torneTec.SystemDesk.ValidationRules
{
    using System;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.Topology;
    using torneTec.SystemDesk.ValidationRules.Messages;
    using torneTec.SystemDesk.ValidationRules.Properties;
    using torneTec.SystemDesk.ValidationRules.RulesEntities.Topology;
    using torneTec.SystemDesk.ValidationRulesBase;
    using torneTec.SystemDesk.ValidationRulesBase.Exceptions;

    /// <summary>
    /// A custom implementation of a normal rule <see cref="torneTec.SystemDesk.ValidationRulesBase.ValidationRuleNormalBase"/>. Used to check whether not more than one LIN master is
    /// connected to a physical channel.
    /// </summary>
    public class ValidationRuleMaximumNumberOfLinMastersPerChannel : ValidationRuleNormalBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleMaximumNumberOfLinMastersPerChannel"/> class.
        /// </summary>
        /// <param name="ruleId">The rule Id.</param>
        /// <param name="entityType">Type of the entity.</param>
        /// <param name="validationOptions">The validation options.</param>
        /// <param name="severity">The severity.</param>
        public ValidationRuleMaximumNumberOfLinMastersPerChannel(
            string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
                : base(ruleId, entityType, validationOptions, severity, TopologyRulesResource.RuleDescriptionMaximumNumberOfLinMastersPerChannel)
        {
        }

        /// <summary>
        /// Performs the check for whether not more than one LIN master is connected to a LIN physical channel.
        /// </summary>
        /// <param name="entity">The entity to check.</param>
        /// <returns>Returns the result, which holds a message for each problem found. It is empty, if no problems were found.</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // create the return object
            ValidationRuleResult returnCode = new ValidationRuleResult();

            // Cast the entity to a LinPhysicalChannelValue
            LinPhysicalChannelValue physicalChannelValue = entity as LinPhysicalChannelValue;

            // Only LIN physical channels are accepted; other channel types throw.
            if (physicalChannelValue != null) // correct type?
            {
                int numberOfLinMasters = 0;

                // Only alive connectors count, and a connector whose controller is null is not a
                // master.
                foreach (CommunicationConnectorValue connector in physicalChannelValue.Connectors.AliveTargets)
                {
                    if (connector.CommunicationController is LinMasterValue)
                    {
                        numberOfLinMasters++;
                    }
                }

                // Zero masters is not reported; only two or more.
                bool problemFound = numberOfLinMasters > 1;

                if (problemFound)
                {
                    returnCode.AddMessage(new ValidationRuleMaximumNumberOfLinMastersPerChannelMessage(this.RuleName, physicalChannelValue));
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
