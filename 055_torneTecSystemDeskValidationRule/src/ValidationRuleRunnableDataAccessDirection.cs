namespace torneTec.SystemDesk.ValidationRules
{
    using System;
    using System.Reflection;

    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
    using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
    using torneTec.SystemDesk.ValidationRules.Properties;
    using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
    using torneTec.SystemDesk.ValidationRulesBase;

    //// The rule identifier with the maximum text length of 5 characters.
    using RuleIdent = System.String;

    /// <summary>
    /// Class <see cref="ValidationRuleRunnableDataAccessDirection"/> implements the validation rule
    /// with identifier "R0134" which checks for each port data access <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataAccess">DataAccess</see>
    /// the <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.Runnable">Runnable</see> calls correct 
    /// <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataAccessTypeEnum">port operation</see>based on its
    /// <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPort">assembly port</see>'s
    /// <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass">InterfaceMode</see>. 
    /// </summary>
    [ValidationRuleAttribute("R0134", typeof(Runnable))]
    public class ValidationRuleRunnableDataAccessDirection : ValidationRuleNormalBase
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleRunnableDataAccessDirection"/> class.
        /// </summary>
        /// <param name="ruleId">The ID of validation rule.</param>
        /// <param name="entityType">The entity type that is validated by this rule instance.</param>
        public ValidationRuleRunnableDataAccessDirection(
            RuleIdent ruleId,
            Type entityType)
                    : base(
                        ruleId,
                        entityType,
                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                        SoftwareSystemsRulesResource.RuleDescriptionRunnableDataAccessDirection)
        {
        }

        #endregion

        #region Methods

        /// <overloads>
        /// <summary>
        /// Checks for each port data access <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataAccess">DataAccess</see>
        /// the <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.Runnable">Runnable</see> calls correct 
        /// <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataAccessTypeEnum">port operation</see>based on its
        /// <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPort">assembly port</see>'s
        /// <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass">InterfaceMode</see>. 
        /// </summary>
        /// </overloads>
        /// <summary>
        /// Checks for each port data access <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataAccess">DataAccess</see>
        /// the <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.Runnable">Runnable</see> calls correct 
        /// <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataAccessTypeEnum">port operation</see>based on its
        /// <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPort">assembly port</see>'s
        /// <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass">InterfaceMode</see>. 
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

            // One wrong access is enough; the loop stops there, so at most one message is added
            // per runnable.
            bool AccessDirectionOk = true;

            //// This should never happen since by attribute the framework ensures that only the correct types are
            //// passed in.
            Runnable runnable = entity as Runnable;
            if (runnable != null)
            {
                foreach (DataAccessDetail dataAccess in runnable.DataAccess)
                {
                    // Data accesses whose interface part cannot be resolved are skipped and never
                    // fail the rule.
                    InterfacePart interfacePart = ValidationRuleTools.GetInterfacePartOfDataAccessDetail(dataAccess);
                    //// We assume each port uses unique interfaces
                    if (interfacePart != null)
                    {
                        // Sender interfaces require a write access, either explicit or implicit.
                        if (interfacePart.InterfaceMode == InterfaceClass.Provided)
                        {
                            // Any access type other than the two write kinds, including ones added
                            // to DataAccessTypeEnum later, fails on a sender interface.
                            if (dataAccess.AccessType != DataAccessTypeEnum.ExplicitWrite
                                && dataAccess.AccessType != DataAccessTypeEnum.ImplicitWrite)
                            {
                                AccessDirectionOk = false;
                                break;
                            }
                        }
                        else
                        {
                            // Every interface mode other than Sender, not just Receiver, is
                            // treated as receiving and requires an explicit or implicit read.
                            if (dataAccess.AccessType != DataAccessTypeEnum.ExplicitRead
                                && dataAccess.AccessType != DataAccessTypeEnum.ImplicitRead)
                            {
                                AccessDirectionOk = false;
                                break;
                            }
                        }
                    }
                }

                // The message gives no detail on which access or port failed.
                if (!AccessDirectionOk)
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
