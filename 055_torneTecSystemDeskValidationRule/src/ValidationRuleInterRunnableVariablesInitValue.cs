namespace torneTec.SystemDesk.ValidationRules
{
    using System;
    using System.Reflection;

    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
    using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
    using torneTec.SystemDesk.ValidationRules.Properties;
    using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
    using torneTec.SystemDesk.ValidationRulesBase;

    //// The rule identifier with the maximum text length of 5 characters.
    using RuleIdent = System.String;

    /// <summary>
    /// Class <see cref="ValidationRuleInterRunnableVariablesInitValue"/> implements the validation rule
    /// with identifier "R0118" which checks if the initialization values of <see cref="InterRunnableVariable"/>
    /// are set to a valid value.
    /// </summary>
    [ValidationRuleAttribute("R0118", typeof(InterRunnableVariable))]
    public class ValidationRuleInterRunnableVariablesInitValue : ValidationRuleNormalBase
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleInterRunnableVariablesInitValue"/> class.
        /// </summary>
        /// <param name="ruleId">The ID of validation rule.</param>
        /// <param name="entityType">The entity type that is validated by this rule instance.</param>
        public ValidationRuleInterRunnableVariablesInitValue(
            RuleIdent ruleId,
            Type entityType)
                    : base(
                        ruleId,
                        entityType,
                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                        SoftwareSystemsRulesResource.RuleDescriptionInterRunnableVariablesInitValues)
        {
        }

        #endregion

        #region Methods

        /// <overloads>
        /// <summary>
        /// Checks if the initialization values of <see cref="InterRunnableVariable"/> are set to a valid value.
        /// </summary>
        /// </overloads>
        /// <summary>
        /// Checks if the initialization values of <see cref="InterRunnableVariable"/> are set to a valid value.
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
            // The result starts with no messages, so an element that passes returns it unchanged.
            ValidationRuleResult result = new ValidationRuleResult(this, entity);

            //// This should never happen since by attribute the framework ensures that only the correct types are
            //// passed in.
            InterRunnableVariable interRunnableVariable = entity as InterRunnableVariable;
            if (interRunnableVariable != null)
            {
                // Starts false, so every failure path below ends in the same single message.
                bool validConstantValue = false;

                ConstantValue constantValue;
                double numValueConstant;
                // All three conditions must hold, in this order: the init value must be readable,
                // not null, and convertible to a number. The short-circuit keeps TryGetConstant
                // from running on a null value.
                if (interRunnableVariable.TryGetInitValue(out constantValue) &&
                    constantValue != null &&
                    constantValue.TryGetConstant(out numValueConstant))
                {
                    validConstantValue = true;
                }

                // A missing init value, a null one, and one that is not numeric all give the same
                // message, so the message cannot tell them apart.
                if (validConstantValue == false)
                {
                    result.AddMessage(this.RuleDescription);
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
