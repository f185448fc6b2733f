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

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// This class implements a rule that checks whether a PduToFrameMappingValue has a reference to a Pdu.
    /// </summary>
    public class ValidationRulePduToFrameMappingMustHavePduRef : ValidationRuleNormalBase
    {
        /// <summary>
        /// Constructor of validation rule.
        /// </summary>
        /// <param name="ruleId">ID to get unique text in view</param>
        /// <param name="entityType">Type of entities the rule checks</param>
        /// <param name="validationOptions">Validation mode (e. g. normal, strict)</param>
        /// <param name="severity">Severity of failed rule</param>
        public ValidationRulePduToFrameMappingMustHavePduRef(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions,
            severity, CommunicationRulesResource.RuleDescriptionPduToFrameMappingMustHavePduRef)
        {
        }

        /// <summary>
        /// Adds a message to the result in case a PduToFrameMappingValue contains no PduValue.
        /// </summary>
        /// <param name="entity">Current entity being validated</param>
        /// <returns>Validation result (status and messages)</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // An empty result means the mapping has a PDU.
            var validationRuleResult = new ValidationRuleResult();
            // Entities of any other type become null here and raise the internal error below.
            PduToFrameMappingValue pduToFrameMapping = entity as PduToFrameMappingValue;
            if (pduToFrameMapping != null)
            {
                // Only a missing PDU reference is reported. The kind of PDU it points to is not
                // checked.
                if (pduToFrameMapping.Pdu == null)
                {
                    // The mapping's Name is passed along with the mapping itself for use in the
                    // message text.
                    validationRuleResult.AddMessage(new FrameIPduToFrameMappingHasNoPduErrorMessage(RuleName,
                                                    pduToFrameMapping,
                                                    pduToFrameMapping.Name));
                }
            }
            else
            {
                // Rule is executed on entity with wrong type => this must not happen
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            // The result holds either no message or exactly one.
            return validationRuleResult;
        }
    }
}
