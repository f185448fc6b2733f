namespace torneTec.SystemDesk.ValidationRules
{
    using System;
    using System.Reflection;

    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
    using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
    using torneTec.SystemDesk.ValidationRules.Properties;
    using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
    using torneTec.SystemDesk.ValidationRulesBase;

    //// The rule identifier with the maximum text length of 5 characters.
    using RuleIdent = System.String;

    /// <summary>
    /// Class <see cref="ValidationRuleRunnableOperationInterfaceMode"/> implements the validation rule
    /// with identifier "R0135" which returns true if a <see cref="Runnable"/>
    /// with <see cref="OperationAccess"/> calls only operations of ports with interface mode isReceiver.
    /// </summary>
    [ValidationRuleAttribute("R0135", typeof(Runnable))]
    public class ValidationRuleRunnableOperationInterfaceMode : ValidationRuleNormalBase
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleRunnableOperationInterfaceMode"/> class.
        /// </summary>
        /// <param name="ruleId">The ID of validation rule.</param>
        /// <param name="entityType">The entity type that is validated by this rule instance.</param>
        public ValidationRuleRunnableOperationInterfaceMode(
            RuleIdent ruleId,
            Type entityType)
                    : base(
                        ruleId,
                        entityType,
                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                        SoftwareSystemsRulesResource.RuleDescriptionRunnableOperationInterfaceMode)
        {
        }

        #endregion

        #region Methods

        /// <overloads>
        /// <summary>
        /// Checks if a <see cref="Runnable"/>
        /// with <see cref="OperationAccess"/> calls only operations of ports with interface mode isReceiver.
        /// </summary>
        /// </overloads>
        /// <summary>
        /// Checks if a <see cref="Runnable"/>
        /// with <see cref="OperationAccess"/> calls only operations of ports with interface mode isReceiver.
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
            // The result starts with no messages, so a passing runnable returns it unchanged.
            ValidationRuleResult result = new ValidationRuleResult(this, entity);

            // Starts true, so a runnable with no operation accesses passes.
            bool InterfaceModeOK = true;

            //// This should never happen since by attribute the framework ensures that only the correct types are
            //// passed in.
            Runnable runnable = entity as Runnable;
            if (runnable != null)
            {
                foreach (OperationAccessDetail operationAccess in runnable.OperationAccess)
                {
                    // Operation accesses whose interface part cannot be resolved are skipped and
                    // never fail the rule.
                    InterfacePart interfacePart = ValidationRuleTools.GetInterfacePartOfOperationAccessDetail(operationAccess);
                    // Any interface mode other than Receiver, not just Sender, counts as a
                    // violation.
                    if (interfacePart != null && interfacePart.InterfaceMode != InterfaceClass.Required)
                    {
                        InterfaceModeOK = false;
                        // The first violating access decides the result, so later accesses are not
                        // checked.
                        break;
                   }
                }

                if (!InterfaceModeOK)
                {
                    // A single message is added no matter how many accesses fail.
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
