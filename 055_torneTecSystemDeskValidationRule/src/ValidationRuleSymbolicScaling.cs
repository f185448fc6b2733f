namespace torneTec.SystemDesk.ValidationRules
{
    using System;
    using System.Collections.Generic;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
    using torneTec.SystemDesk.ValidationRules.Messages;
    using torneTec.SystemDesk.ValidationRules.Properties;
    using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
    using torneTec.SystemDesk.ValidationRulesBase;
    using torneTec.SystemDesk.ValidationRulesBase.Exceptions;

    /// <summary>
    /// A custom implementation of a normal rule <see cref="torneTec.SystemDesk.ValidationRulesBase.ValidationRuleNormalBase"/>. Used to check whether a symbolic conversion's
    /// symbols are C-identifier strings, and whether all the physical values used are unique.
    /// </summary>
    public class ValidationRuleSymbolicScaling : ValidationRuleNormalBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleSymbolicScaling"/> class.
        /// </summary>
        /// <param name="ruleId">The rule Id.</param>
        /// <param name="entityType">Type of the entity.</param>
        /// <param name="validationOptions">The validation options.</param>
        /// <param name="severity">The severity.</param>
        public ValidationRuleSymbolicScaling(
            string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
                : base(ruleId, entityType, validationOptions, severity, SoftwareSystemsRulesResource.RuleDescriptionSymbolicScaling)
        {
        }

        /// <summary>
        /// Performs the check for symbol strings being C-identifier strings, and their physical values being distinct.
        /// </summary>
        /// <param name="entity">The entity to check.</param>
        /// <returns>Returns the result, which holds a message for each problem found. It is empty, if no problems were found.</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // create the return object
            ValidationRuleResult returnCode = new ValidationRuleResult();

            // first get the scaling from the entity
            IScaling scaling = entity as IScaling;

            // Any IScaling is accepted, but only symbolic conversions are examined; other or
            // missing conversions give an empty result.
            if (scaling != null) // only check scalings
            {
                Conversion conversion = scaling.InternalToPhysConversion;

                if (conversion != null)
                {
                    if (conversion is SymbolicConversion symbolicConversion)
                    {
                        IEntityList<SymbolValuePair> symbolConversionTableList = symbolicConversion.SymbolConversionTable;

                        if (symbolConversionTableList != null)
                        {
                            List<double> internalPhysValues = new List<double>();

                            // The scan stops at the first problem, so at most one message per
                            // scaling, either for a bad label or for a repeated value.
                            foreach (SymbolValuePair symbol in symbolConversionTableList)
                            {
                                // A null label is not checked as an identifier, yet its value
                                // still takes part in the uniqueness check.
                                if (symbol.SymbolValue != null)
                                {
                                    ElementCheckResult result = Namespace.CheckSetCIdentifierString(symbol.SymbolValue);

                                    if (!(bool)result)
                                    {
                                        returnCode.AddMessage(new ValidationRuleSymbolicScalingCIdentifiersMessage(this.RuleName, entity, symbol.SymbolValue));

                                        break;
                                    }
                                }

                                // Values are compared as doubles by exact equality; 1.0 and
                                // 1.0000001 count as distinct.
                                if (internalPhysValues.Contains(symbol.InternalPhysicalValue))
                                {
                                    returnCode.AddMessage(new ValidationRuleSymbolicScalingUniqueValuesMessage(this.RuleName, entity, symbol.InternalPhysicalValue));

                                    break;
                                }
                                else
                                {
                                    internalPhysValues.Add(symbol.InternalPhysicalValue);
                                }
                            }
                        }
                    }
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
