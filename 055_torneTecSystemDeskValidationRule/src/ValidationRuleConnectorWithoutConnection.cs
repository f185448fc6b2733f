namespace torneTec.SystemDesk.ValidationRules
{
    using System;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.Communication;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.Topology;
    using torneTec.SystemDesk.ValidationRules.Messages;
    using torneTec.SystemDesk.ValidationRules.Properties;
    using torneTec.SystemDesk.ValidationRules.RulesEntities.Topology;
    using torneTec.SystemDesk.ValidationRulesBase;
    using torneTec.SystemDesk.ValidationRulesBase.Exceptions;

    /// <summary>
    /// A custom implementation of a normal rule <see cref="torneTec.SystemDesk.ValidationRulesBase.ValidationRuleNormalBase"/>. Used to check whether a <see cref="CommunicationConnectorValue"/>
    /// has a channel and communication controller set.
    /// </summary>
    public class ValidationRuleConnectorWithoutConnection : ValidationRuleNormalBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleConnectorWithoutConnection"/> class, which checks whether a <see cref="CommunicationConnectorValue"/>
        /// has a channel and communication controller set.
        /// </summary>
        /// <param name="ruleId">The rule Id.</param>
        /// <param name="entityType">Type of the entity.</param>
        /// <param name="validationOptions">The validation options.</param>
        /// <param name="severity">The severity.</param>
        public ValidationRuleConnectorWithoutConnection(
            string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
                : base(ruleId, entityType, validationOptions, severity, TopologyRulesResource.RuleDescriptionConnectorWithoutConnection)
        {
        }

        /// <summary>
        /// Performs the check for whether a communication connector has a communication controller and a channel set.
        /// </summary>
        /// <param name="entity">The entity to check.</param>
        /// <returns>Returns the result, which holds a message for each problem found. It is empty, if no problems were found.</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // create the return object
            ValidationRuleResult returnCode = new ValidationRuleResult();

            // Cast the entity to a CommunicationConnectorValue
            CommunicationConnectorValue communicationConnectorValue = entity as CommunicationConnectorValue;

            // A connector of the wrong type throws rather than being reported, as with the other
            // rules in this group.
            if (communicationConnectorValue != null) // correct type?
            {
                // Either missing reference alone is enough; both missing still yield a single
                // message.
                if (communicationConnectorValue.CommunicationController == null || communicationConnectorValue.Channel == null)
                {
                    returnCode.AddMessage(new ValidationRuleConnectorHasNoConnectionMessage(this.RuleName, communicationConnectorValue));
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
