/*
 * Checks that the two conversions of a scaling, internal-to-physical and physical-to-internal, are
 * consistent. Execute accepts a scaling value or a library scaling element, each of which hands
 * its pair of conversions to CheckConversionConsistency, and raises an internal error for any
 * other entity. A pair is ignored when a direction is missing or neither conversion is linear. A
 * linear conversion paired with a non-linear one is reported as unfitting, and two linear
 * conversions must be exact inverses.
 */
using System;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.ValidationRules.Messages;



namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// This rule implements a validation rule.
    /// </summary>
    public class ValidationRuleLinearScalingInversionConsistency : ValidationRuleNormalBase
    {
        /// <summary>
        /// Ctor.
        /// </summary>
        public ValidationRuleLinearScalingInversionConsistency(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions, severity, RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleDescriptionLinearScalingInversionConsistency)
        {
        }

        /// <summary>
        /// Checks that the linear conversions of a scaling are inverse to each other
        /// </summary>
        /// <param name="entity">The scaling value.</param>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // Scaling values are tried before scaling elements; each Try method returns false
            // without touching the result when the entity is not of its type.
            ValidationRuleResult result = new ValidationRuleResult();
            if (TryExecuteForValue(entity, result) ||
                TryExecuteForLibrary(entity, result))
                return result;

            throw new ValidationRulesInternalErrorException(Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
        }

        private void CheckConversionConsistency(Conversion internalToPhysical, Conversion physicalToInternal, ValidationRuleResult ruleResult, NamedEntity scaling)
        {
            //ignore types other than linear conversions
            LinearConversion internalToPhysicalLinear = internalToPhysical as LinearConversion;
            LinearConversion physicalToInternalLinear = physicalToInternal as LinearConversion;

            // Early exit when neither conversion is linear or when one is linear and the other
            // missing; past this point both conversions exist and at least one is linear.
            if ((internalToPhysicalLinear == null && physicalToInternalLinear == null) || 
                (internalToPhysicalLinear != null && physicalToInternal == null) ||
                (physicalToInternalLinear != null && internalToPhysical == null))
                return;

            // Given that, this fires exactly when one side is linear and the other is some other
            // kind of conversion.
            if ((internalToPhysicalLinear != null && physicalToInternalLinear == null) || 
                (internalToPhysicalLinear == null))
            {
                ruleResult.AddMessage(new UnfittingConversionsMessage(scaling, RuleName));
                return;
            }

            // Going through decimal avoids binary rounding in the division; the quotients are
            // compared as double with the internal values as stored.
            decimal physicalLSB = (decimal)(double)physicalToInternalLinear.Lsb;
            decimal physicalOffset = (decimal)(double)physicalToInternalLinear.Offset;
   
            // The expected internal-to-physical values are 1/Lsb and -Offset/Lsb of the other
            // conversion, which invert a mapping of the form Lsb·x + Offset. A
            // physical-to-internal LSB of 0.5 with offset 10 requires an internal-to-physical LSB
            // of 2 and offset -20, compared with exact equality.
            if ((double)internalToPhysicalLinear.Lsb != (double)(1 / physicalLSB) || (double)internalToPhysicalLinear.Offset != (double)-(physicalOffset / physicalLSB))
            {
                ruleResult.AddMessage(new InconsistentLinearConversionsMessage(scaling, RuleName));
            }
        }

        private bool TryExecuteForLibrary(BaseElement entity, ValidationRuleResult ruleResult)
        {
            ScalingElement scaling = entity as ScalingElement;
            if (scaling == null)
                return false;
            
            CheckConversionConsistency(scaling.InternalToPhysConversion, scaling.PhysToInternalConversion, ruleResult, scaling);
            return true;
        }

        private bool TryExecuteForValue(BaseElement entity, ValidationRuleResult ruleResult)
        {
            ScalingValue scaling = entity as ScalingValue;
            if (scaling == null)
                return false;

            CheckConversionConsistency(scaling.InternalToPhysConversion, scaling.PhysToInternalConversion, ruleResult, scaling);
            return true;
        }

    }
}
