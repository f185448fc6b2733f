using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Systems;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// The validation rule implementation for SystemDeskValidationRules1027.
    /// </summary>
    /// <seealso cref="torneTec.SystemDesk.ValidationRulesBase.ValidationRuleNormalBase" />
    public class ValidationRuleDataElementScalingSuitsSignalScaling : ValidationRuleNormalBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleDataElementScalingSuitsSignalScaling"/> class.
        /// </summary>
        /// <param name="ruleId">The rule identifier.</param>
        /// <param name="entityType">Type of the entity.</param>
        /// <param name="validationOptions">The validation options.</param>
        /// <param name="severity">The validation severity.</param>
        public ValidationRuleDataElementScalingSuitsSignalScaling(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions, severity, SystemsRulesResource.RuleDescriptionDataElementScalingSuitsSignalScaling)
        {
        }

        /// <summary>
        /// Executes he rule for the given entity.
        /// </summary>
        /// <param name="entity">The validated entity.</param>
        /// <returns>The rule result.</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            ValidationRuleResult messages = new ValidationRuleResult();

            SenderReceiverToSignalMappingValue mapping = entity as SenderReceiverToSignalMappingValue;
            if (mapping != null)
            {
                DataInterfaceElementValue dataElem = null;
                // Only the first alive input element is compared. A non-data first input leaves
                // dataElem null and silences the rule.
                if (mapping.Connection != null && mapping.Connection.InputInterfaceElements != null && mapping.Connection.InputInterfaceElements.AliveTargets.Count > 0)
                {
                    dataElem = mapping.Connection.InputInterfaceElements.AliveTargets[0] as DataInterfaceElementValue;
                }

                SystemSignalValue signal = mapping.GetSignalAs<SystemSignalValue>();

                // Validate only objects of type SenderReceiverToSignalMappingValue that are valid (Mapping.Signal not null)
                // otherwise we will get incorrect results or an execption (see SD00019318, SD00023107)
                if (mapping.IsValid)
                {
                    // The trailing non-null tests make the outer null tests redundant. Net effect
                    // is that a message is added only when both exist and ValidateScaling fails.
                    if ((dataElem == null || signal == null || !MappingHelper.ValidateScaling(dataElem.DataType, signal)) && signal != null && dataElem != null)
                    {
                        messages.AddMessage(new ValidationRuleDataElementScalingSuitsSignalScalingMessage(this.RuleName, signal, dataElem));
                    }
                }
                else
                {
                    messages.AddMessage(new ValidationRuleInvalidSignalMappingMessage(this.RuleName, mapping.Owner as SystemValue));
                }
            }
            else
            {
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            return messages;
        }
    }
}
