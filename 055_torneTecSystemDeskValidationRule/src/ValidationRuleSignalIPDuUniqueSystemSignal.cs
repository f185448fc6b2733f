using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Communication;
using torneTec.SystemDesk.ValidationRulesBase;
using System;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using System.Collections.Generic;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// Defines the validation rule instance "ValidationRuleSignalIPDuUniqueSystemSignal".
    /// </summary>
    public class ValidationRuleSignalIPDuUniqueSystemSignal : ValidationRuleNormalBase
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleSignalIPDuUniqueSystemSignal" /> class.
        /// </summary>
        /// <param name="ruleId">The rule identifier.</param>
        /// <param name="entityType">Type of the entity.</param>
        /// <param name="validationOptions">The validation options.</param>
        /// <param name="severity">The validation rule severity.</param>
        public ValidationRuleSignalIPDuUniqueSystemSignal(String ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity) : base(ruleId, entityType, validationOptions, severity, CommunicationRulesResource.RuleDescriptionSignalIPDuUniqueSystemSignal)
        { }

        /// <summary>
        /// The performed rule validation of the rule package.
        /// </summary>
        /// <param name="entity">The entity to be checked.</param>
        /// <returns>The validation rule result.</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            ValidationRuleResult result = new ValidationRuleResult();
            // Any entity other than a signal I-PDU throws an internal error.
            SignalIPduValue pdu = entity as SignalIPduValue;
            if (pdu != null)
            {
                // The first mapping of a system signal is accepted; each later mapping of the same
                // signal adds one message, so a signal mapped three times gives two messages.
                // Signal groups are not counted.
                HashSet<Guid> systemSignalOfPdu = new HashSet<Guid>();
                foreach(ISignalToIPduMappingValue mapping in pdu.SignalToPduMappings)
                {
                    if (mapping.Signal != null)
                    {
                        SystemSignalValue ss = mapping.Signal.SystemSignal as SystemSignalValue;
                        if (ss != null)
                        {
                            if (! systemSignalOfPdu.Contains(ss.Id))
                            {
                                systemSignalOfPdu.Add(ss.Id);
                            }
                            else
                            {
                                result.AddMessage(new SignalIPDuUniqueSystemSignalMessage(RuleName, pdu, ss));
                            }
                        }
                    }
                }
            }
            else
            {
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            return result;

        }

    }
}
