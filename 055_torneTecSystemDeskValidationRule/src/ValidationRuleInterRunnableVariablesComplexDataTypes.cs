namespace torneTec.SystemDesk.ValidationRules
{
    using System;
    using System.Reflection;

    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
    using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
    using torneTec.SystemDesk.ValidationRules.Properties;
    using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
    using torneTec.SystemDesk.ValidationRulesBase;

    //// The rule identifier with the maximum text length of 5 characters.
    using RuleIdent = System.String;

    /// <summary>
    /// Class <see cref="ValidationRuleInterRunnableVariablesComplexDataTypes"/> implements the validation rule
    /// with identifier "R0117" which checks the use of ComplexDataTypes of <see cref="InterRunnableVariable"/>.
    /// </summary>
    [ValidationRuleAttribute("R0117", typeof(InterRunnableVariable))]
    public class ValidationRuleInterRunnableVariablesComplexDataTypes : ValidationRuleNormalBase
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleInterRunnableVariablesComplexDataTypes"/>
        /// class.
        /// </summary>
        /// <param name="ruleId">The ID of validation rule.</param>
        /// <param name="entityType">The entity type that is validated by this rule instance.</param>
        public ValidationRuleInterRunnableVariablesComplexDataTypes(
            RuleIdent ruleId,
            Type entityType)
                    : base(
                        ruleId,
                        entityType,
                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                        SoftwareSystemsRulesResource.RuleDescriptionInterRunnableVariablesComplexDataTypes)
        {
        }

        #endregion

        #region Methods

        /// <overloads>
        /// <summary>
        /// Checks the use of ComplexDataTypes of <see cref="InterRunnableVariable"/>.
        /// </summary>
        /// </overloads>
        /// <summary>
        /// Checks the use of ComplexDataTypes of <see cref="InterRunnableVariable"/>.
        /// </summary>
        /// <param name="entity">
        /// The <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase"/> of the software
        /// architecture to be validated.
        /// </param>
        /// <returns>
        /// The result of executing the validation, including any extra resulting messages, see
        /// <see cref="torneTec.SystemDesk.ValidationRulesBase.ValidationRuleResult"/>.
        /// </returns>
        /// <exception cref="ValidationRulesInternalErrorException">
        /// If <see cref="ValidationRuleBase.EntityType"/> is not compatible to the type of parameter
        /// <paramref name="entity"/>.
        /// </exception>
        public override ValidationRuleResult Execute(EntityBase entity)
        {
            // Messages are only added, never removed, so one variable can collect both a data type
            // message and an array width message in a single run.
            ValidationRuleResult result = new ValidationRuleResult(this, entity);
            // Cleared when the data type exists but cannot be resolved, so the array width check
            // below is skipped rather than reported on top of that message.
            bool checkOfDataTypeOk = true;

            //// This should never happen since by attribute the framework ensures that only the correct types are
            //// passed in.
            InterRunnableVariable interRunnableVariable = entity as InterRunnableVariable;
            if (interRunnableVariable != null)
            {
                bool variableUsesComplexDataType = false;

                DataTypePart dataType;
                // When no data type can be read at all, no message is added here and the array
                // width check still runs.
                if (interRunnableVariable.TryGetDataType(out dataType) == true)
                {
                    // A data type that is read but null counts as not properly defined, the same
                    // as one whose base type cannot be determined.
                    if (dataType != null)
                    {
                        BaseTypeEnum baseType;

                        if (dataType.TryGetBaseType(out baseType))
                        {
                            if (baseType == BaseTypeEnum.structure)
                            {
                                result.AddMessage(this.RuleDescription);
                                // Marks the variable as already reported, so the array width check
                                // cannot add the rule description a second time.
                                variableUsesComplexDataType = true;
                            }
                        }
                        else
                        {
                            result.AddMessage(SoftwareSystemsRulesResource
                                                        .RuleErrorDataTypeMustBeProperlyDefined);
                            checkOfDataTypeOk = false;
                        }
                    }
                    else
                    {
                        result.AddMessage(SoftwareSystemsRulesResource
                                                    .RuleErrorDataTypeMustBeProperlyDefined);
                        checkOfDataTypeOk = false;
                    }
                }

                // Only reached for a resolvable, non-complex data type or when no data type could
                // be read.
                if (checkOfDataTypeOk && !variableUsesComplexDataType)
                {
                    int? ArrayWidth;
                    if (interRunnableVariable.TryGetArrayWidth(out ArrayWidth))
                    {
                        // A null width read back from the model means no array is set, and nothing
                        // is reported.
                        if (ArrayWidth != null)
                        {
                            int? ArrayWidthDefault = interRunnableVariable.ArrayWidth;
                            // Only an ArrayWidth of exactly 0 passes; any other value, or null,
                            // counts as an array and reports the rule description.
                            if (ArrayWidthDefault != 0 || ArrayWidthDefault == null)
                            {
                                result.AddMessage(this.RuleDescription);
                            }
                        }
                    }
                    else
                    {
                        // A width that cannot be read counts as a badly defined data type, not as
                        // a rule violation.
                        result.AddMessage(SoftwareSystemsRulesResource
                                                    .RuleErrorDataTypeMustBeProperlyDefined);
                    }
                }
            }
            else
            {
                //// This should never happen since by attribute the framework ensures that only the correct types are
                //// passed in.
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            return result;
        }

        #endregion
    }
}
