/*
 * Reports one message when a sender-receiver-to-signal-group mapping is flagged as needing manual
 * checking, and no message otherwise. The public Execute supplies a factory for this rule's
 * message and delegates to the internal static Execute, which holds the whole check. The RTE
 * variant of this rule calls the same static method with its own message type, so any change to
 * the check affects both rules. An entity that is not such a mapping causes an internal-error
 * exception instead of a result.
 */
using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Systems;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// The validation rule implementation for SystemDeskValidationRules0913.
    /// </summary>
    /// <seealso cref="torneTec.SystemDesk.ValidationRulesBase.ValidationRuleNormalBase" />
    public class ValidationRuleComplexSignalMappingNeedsManualChecking : ValidationRuleNormalBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleComplexSignalMappingNeedsManualChecking"/> class.
        /// </summary>
        /// <param name="ruleId">The rule identifier.</param>
        /// <param name="entityType">Type of the entity.</param>
        /// <param name="validationOptions">The validation options.</param>
        /// <param name="severity">The validation severity.</param>
        public ValidationRuleComplexSignalMappingNeedsManualChecking(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions, severity, SystemsRulesResource.RuleDescriptionComplexSignalMappingNeedsManualChecking)
        {
        }

        /// <summary>
        /// Executes he rule for the given entity.
        /// </summary>
        /// <param name="entity">The validated entity.</param>
        /// <returns>The rule result.</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // The lambda captures this rule's name, so the shared static check needs no instance
            // state and only the message type differs between the two rules.
            return Execute(entity, (signal, dataElem) => new ValidationRuleComplexSignalMappingNeedsManualCheckingMessage(this.RuleName, signal, dataElem));
        }

        internal static ValidationRuleResult Execute(BaseElement entity, Func<BaseElement, DataInterfaceElementValue, ValidationRuleComplexSignalMappingNeedsManualCheckingMessage> createMsgFunc)
        {
            ValidationRuleResult messages = new ValidationRuleResult();

            SenderReceiverToSignalGroupMappingValue mapping = entity as SenderReceiverToSignalGroupMappingValue;
            if (mapping != null)
            {
                // Short-circuit order matters here: Signal and Connection are null-checked before
                // the flag is read and before Connection is dereferenced, and the count check
                // keeps the index below in range.
                if (mapping.Signal != null && mapping.Connection != null && mapping.NeedsManualChecking && mapping.Connection.InputInterfaceElements.AliveTargets.Count > 0)
                {
                    // Only the first alive input target is reported. The direct cast expects it to
                    // be a data interface element, and any other type raises an
                    // InvalidCastException.
                    DataInterfaceElementValue dataElem = (DataInterfaceElementValue)mapping.Connection.InputInterfaceElements.AliveTargets[0];

                    messages.AddMessage(createMsgFunc(mapping.Signal, dataElem));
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
