/*
 * Reports, for a signal I-PDU, each system signal that belongs to a signal group mapped into the
 * PDU but is not itself mapped into that PDU. Execute makes two passes over the PDU's signal
 * mappings. The first collects the ids of directly mapped system signals. The second resolves each
 * mapped signal group and checks its live member signals against that set. The first pass must
 * finish before the second starts, because a member's own mapping may come later in the list than
 * its group's.
 */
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
    /// Defines the validation rule instance "ValidationRuleSystemSignalGroupAllSignalsMappedToIPdu".
    /// </summary>
    public class ValidationRuleSystemSignalGroupAllSignalsMappedToIPdu : ValidationRuleNormalBase
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleSystemSignalGroupAllSignalsMappedToIPdu" /> class.
        /// </summary>
        /// <param name="ruleId">The rule identifier.</param>
        /// <param name="entityType">Type of the entity.</param>
        /// <param name="validationOptions">The validation options.</param>
        /// <param name="severity">The validation rule severity.</param>
        public ValidationRuleSystemSignalGroupAllSignalsMappedToIPdu(String ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity) : base(ruleId, entityType, validationOptions, severity, CommunicationRulesResource.RuleDescriptionSystemSignalGroupAllSignalsMappedToIPdu)
        { }

        /// <summary>
        /// The performed rule validation of the rule package.
        /// </summary>
        /// <param name="entity">The entity to be checked.</param>
        /// <returns>The validation rule result.</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            ValidationRuleResult result = new ValidationRuleResult();
            SignalIPduValue pdu = entity as SignalIPduValue;
            if (pdu != null)
            {
                // collect signals of pdu
                HashSet<Guid> systemSignalsOfPdu = new HashSet<Guid>();
                // A mapping whose signal refers to a signal group gives null from the
                // SystemSignalValue cast and adds nothing in this pass.
                foreach(ISignalToIPduMappingValue mapping in pdu.SignalToPduMappings)
                {
                    if (mapping.Signal != null)
                    {
                        SystemSignalValue ss = mapping.Signal.SystemSignal as SystemSignalValue;
                        if ((ss != null) &&
                            (! systemSignalsOfPdu.Contains(ss.Id)) )
                        {
                            systemSignalsOfPdu.Add(ss.Id);
                        }
                    }
                }
                
                // Example: mappings for signal A and for group G containing A and B. Pass one
                // gives {A}, and pass two adds one message for B.
                foreach(ISignalToIPduMappingValue mapping in pdu.SignalToPduMappings)
                {
                    if (mapping.Signal != null)
                    {
                        // Mappings with a plain system signal give null here and are ignored in
                        // this pass.
                        SystemSignalGroupValue ssGroup = mapping.Signal.SystemSignal as SystemSignalGroupValue;
                        if (ssGroup != null)
                        {
                            // check all signals
                            foreach (SystemSignalValue ss in ssGroup.SystemSignals.AliveTargets)
                            {
                                // A group mapped twice into the same PDU reports each of its
                                // missing members twice, once per mapping.
                                if (!systemSignalsOfPdu.Contains(ss.Id))
                                {
                                    // message for not mapped signal
                                    result.AddMessage(new SystemSignalGroupAllSignalsMappedToIPduMessage(RuleName, pdu,ssGroup, ss));
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Wrong entity types throw an internal error rather than returning an empty
                // result.
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            return result;
        }

    }
}
