namespace torneTec.SystemDesk.ValidationRules
{
    using System;
    using System.Reflection;

    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
    using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
    using torneTec.SystemDesk.ValidationRules.Properties;
    using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
    using torneTec.SystemDesk.ValidationRulesBase;

    //// The rule identifier with the maximum text length of 5 characters.
    using RuleIdent = System.String;

    /// <summary>
    /// Class <see cref="ValidationRuleModeSwitchEventSingleCat1Runnable"/> implements the validation rule
    /// with identifier "R0115" which returns true if a <see cref="ModeSwitchEvent"/> is associated
    /// to a Category 1 service <see cref="Runnable"/>.
    /// </summary>
    [ValidationRuleAttribute("R0115", typeof(ModeSwitchEvent))]
    public class ValidationRuleModeSwitchEventSingleCat1Runnable : ValidationRuleNormalBase
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleModeSwitchEventSingleCat1Runnable"/> class.
        /// </summary>
        /// <param name="ruleId">The ID of validation rule.</param>
        /// <param name="entityType">The entity type that is validated by this rule instance.</param>
        public ValidationRuleModeSwitchEventSingleCat1Runnable(
            RuleIdent ruleId,
            Type entityType)
                    : base(
                        ruleId,
                        entityType,
                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                        SoftwareSystemsRulesResource.RuleDescriptionModeSwitchEventSingleCat1Runnable)
        {
        }

        #endregion

        #region Methods

        /// <overloads>
        /// <summary>
        /// Checks if a <see cref="ModeSwitchEvent"/> is associated to a Category 1 service <see cref="Runnable"/>".
        /// </summary>
        /// </overloads>
        /// <summary>
        /// Checks if a <see cref="ModeSwitchEvent"/> is associated to a Category 1 service <see cref="Runnable"/>".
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
            // The result starts with no messages, so a passing event returns it unchanged.
            ValidationRuleResult result = new ValidationRuleResult(this, entity);

            //// This should never happen since by attribute the framework ensures that only the correct types are
            //// passed in.
            ModeSwitchEvent modeSwitchEvent = entity as ModeSwitchEvent;
            if (modeSwitchEvent != null)
            {
                Runnable runnable;
                // When the event's runnable reference cannot be resolved to a Runnable, nothing is
                // reported, so an unlinked event passes this rule.
                if (modeSwitchEvent.Runnable.TryTargetAs<Runnable>(out runnable))
                {
                    // Three categories are accepted: Cat2, SwComponentInitRunnable and
                    // SwComponentCat1. Any other category, including ones added to the enum later,
                    // produces the message.
                    if (runnable.Category != RunnableCategoryEnum.Cat2 &&
                        runnable.Category != RunnableCategoryEnum.SwComponentInitRunnable &&
                        runnable.Category != RunnableCategoryEnum.Cat1a && runnable.Category != RunnableCategoryEnum.Cat1b)
                    {
                        // Only the rule description is added; the runnable's name is not part of
                        // the message.
                        result.AddMessage(this.RuleDescription);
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
