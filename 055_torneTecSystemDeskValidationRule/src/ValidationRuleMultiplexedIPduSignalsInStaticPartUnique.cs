using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Communication;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// This class implements a rule that checks whether on a MultiplexedIPduValue all ISignal references from the different ISignalToPdu mappings are unique.
    /// </summary>
    public class ValidationRuleMultiplexedIPduSignalsInStaticPartUnique : ValidationRuleNormalBase
    {
        /// <summary>
        /// Constructor of validation rule.
        /// </summary>
        /// <param name="ruleId">ID to get unique text in view</param>
        /// <param name="entityType">Type of entities the rule checks</param>
        /// <param name="validationOptions">Validation mode (e. g. normal, strict)</param>
        /// <param name="severity">Severity of failed rule</param>
        public ValidationRuleMultiplexedIPduSignalsInStaticPartUnique(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions,
            severity, CommunicationRulesResource.RuleDescriptionMultiplexedIPduSignalsInStaticPartUnique)
        {
        }

        /// <summary>
        /// Adds a message in case on a MultiplexedIPduValue are at least two ISignal references from different ISignalToPdu mappings with the same ISignal reference.
        /// </summary>
        /// <param name="entity">Current entity being validated</param>
        /// <returns>Validation result (status and messages)</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // The result stays empty when there is no static part, the static part has no PDU, or
            // no signal is shared.
            var validationRuleResult = new ValidationRuleResult();
            MultiplexedIPduValue multiplexedIPdu = entity as MultiplexedIPduValue;
            // Entities of any other type become null here and raise the internal error below.
            if (multiplexedIPdu != null)
            {
                StaticPartValue staticPart = multiplexedIPdu.StaticPart;
                // Without a static PDU there is nothing to compare against, so the rule passes.
                if (staticPart != null && staticPart.IPdu != null)
                {
                    // The list is sized to the number of static mappings. It can end up shorter,
                    // because mappings without a usable system signal are skipped.
                    IList<SystemSignalValue> ListSignalReferences =
                        new List<SystemSignalValue>(staticPart.IPdu.SignalToPduMappings.Count);
                    foreach (ISignalToIPduMappingValue signalToIPduMapping in staticPart.IPdu.SignalToPduMappings)
                    {
                        // Only mappings that resolve all the way to a SystemSignalValue are
                        // collected; the "is" test makes the cast below succeed.
                        if (signalToIPduMapping.Signal != null &&
                            signalToIPduMapping.Signal.SystemSignal != null &&
                            signalToIPduMapping.Signal.SystemSignal is SystemSignalValue)
                        {
                            ListSignalReferences.Add(
                                (SystemSignalValue)signalToIPduMapping.Signal.SystemSignal);
                        }
                    }

                    // Every dynamic part is compared against the static signals. Duplicates among
                    // the dynamic parts themselves are not checked.
                    foreach (DynamicPartValue dynamicPart in multiplexedIPdu.DynamicParts)
                    {
                        // A dynamic part without a PDU is skipped, not reported.
                        if (dynamicPart.IPdu != null)
                        {
                            foreach (ISignalToIPduMappingValue signalToIPduMapping in dynamicPart.IPdu.SignalToPduMappings)
                            {
                                if (signalToIPduMapping.Signal != null &&
                                   signalToIPduMapping.Signal.SystemSignal != null &&
                                   signalToIPduMapping.Signal.SystemSignal is SystemSignalValue)
                                {
                                    // Signals are compared by reference, so two distinct objects
                                    // with equal content are not counted as duplicates.
                                    AbstractSignalValue signalReference = signalToIPduMapping.Signal.SystemSignal;
                                    foreach (SystemSignalValue temp in ListSignalReferences)
                                    {
                                        // Check for same reference
                                        if (temp == signalReference)
                                        {
                                            // One shared signal is enough to fail the whole PDU.
                                            validationRuleResult.AddMessage(
                                                new SignalsInStaticPartOfMultiplexedIPdusNotUniqueMessage(RuleName,
                                                multiplexedIPdu));
                                            // The early return stops all further searching, so at
                                            // most one message is ever produced, however many
                                            // signals are shared.
                                            return validationRuleResult;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Rule is executed on entity with wrong type => this must not happen
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            // This point is reached only when no shared signal was found.
            return validationRuleResult;
        }
    }
}
