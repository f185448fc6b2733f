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
    /// A custom implementation of a normal rule <see cref="torneTec.SystemDesk.ValidationRulesBase.ValidationRuleNormalBase"/>. Used to check whether a <see cref="LinSlaveValue"/>'s
    /// properties are properly defined in respect to their valid bounds.
    /// </summary>
    public class ValidationRuleLinPropertiesInsideValidBounds : ValidationRuleNormalBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleLinPropertiesInsideValidBounds"/> class, which checks whether a <see cref="LinSlaveValue"/>'s
        /// properties are properly defined in respect to their valid bounds.
        /// </summary>
        /// <param name="ruleId">The rule Id.</param>
        /// <param name="entityType">Type of the entity.</param>
        /// <param name="validationOptions">The validation options.</param>
        /// <param name="severity">The severity.</param>
        public ValidationRuleLinPropertiesInsideValidBounds(
            string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
                : base(ruleId, entityType, validationOptions, severity, TopologyRulesResource.RuleDescriptionLinPropertiesInsideValidBounds)
        {
        }

        /// <summary>
        /// Performs the check for whether the supplier id, function id, variant id and configured NAD of a LIN slave are inside their valid bounds.
        /// </summary>
        /// <param name="entity">The entity to check.</param>
        /// <returns>Returns the result, which holds a message for each problem found. It is empty, if no problems were found.</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // create the return object
            ValidationRuleResult returnCode = new ValidationRuleResult();

            // Cast the entity to a LinSlaveValue
            LinSlaveValue linSlaveValue = entity as LinSlaveValue;

            // Each bound is checked independently, so one slave can produce up to four messages.
            if (linSlaveValue != null) // correct type?
            {
                // Supplier id and function id must lie in 0..32767; 32768 or any negative value is
                // reported.
                bool isValid = linSlaveValue.SupplierId >= 0 && linSlaveValue.SupplierId <= 32767;

                if (!isValid)
                {
                    returnCode.AddMessage(new ValidationRuleLinSlavePropertyInsideValidBoundsInvalidSupplierIdMessage(this.RuleName, linSlaveValue));
                }

                isValid = linSlaveValue.FunctionId >= 0 && linSlaveValue.FunctionId <= 32767;

                if (!isValid)
                {
                    returnCode.AddMessage(new ValidationRuleLinSlavePropertyInsideValidBoundsInvalidFunctionIdMessage(this.RuleName, linSlaveValue));
                }

                // Variant id and configured NAD must fit 0..255, the range of one byte.
                isValid = linSlaveValue.VariantId >= 0 && linSlaveValue.VariantId <= 255;

                if (!isValid)
                {
                    returnCode.AddMessage(new ValidationRuleLinSlavePropertyInsideValidBoundsInvalidVariantIdMessage(this.RuleName, linSlaveValue));
                }

                isValid = linSlaveValue.ConfiguredNad >= 0 && linSlaveValue.ConfiguredNad <= 255;

                if (!isValid)
                {
                    returnCode.AddMessage(new ValidationRuleLinSlavePropertyInsideValidBoundsInvalidConfiguredNadMessage(this.RuleName, linSlaveValue));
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
