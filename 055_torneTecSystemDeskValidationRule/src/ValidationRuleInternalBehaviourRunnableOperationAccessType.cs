namespace torneTec.SystemDesk.ValidationRules
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;

    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
    using torneTec.SystemDesk.ValidationRules.Properties;
    using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
    using torneTec.SystemDesk.ValidationRulesBase;

    //// The rule identifier with the maximum text length of 5 characters.
    using RuleIdent = System.String;

    /// <summary>
    /// Class <see cref="ValidationRuleInternalBehaviourRunnableOperationAccessType"/> implements the validation rule
    /// with identifier "R0127" which returns true if for one RAPID port operation all each runnable calls the same
    /// operation with the same access type.
    /// </summary>
    [ValidationRuleAttribute("R0127", typeof(InternalBehaviourEntity))]
    public class ValidationRuleInternalBehaviourRunnableOperationAccessType : ValidationRuleNormalBase
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleInternalBehaviourRunnableOperationAccessType"/>
        /// class.
        /// </summary>
        /// <param name="ruleId">The ID of validation rule.</param>
        /// <param name="entityType">The entity type that is validated by this rule instance.</param>
        public ValidationRuleInternalBehaviourRunnableOperationAccessType(
            RuleIdent ruleId,
            Type entityType)
                    : base(
                        ruleId,
                        entityType,
                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                        SoftwareSystemsRulesResource.RuleDescriptionInternalBehaviourRunnableOperationAccessType)
        {
        }

        #endregion

        #region Methods

        /// <overloads>
        /// <summary>
        /// Checks if all <see cref="Runnable"/> that use an
        /// <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.PortOperation"/> do so with the
        /// same access type.
        /// </summary>
        /// </overloads>
        /// <summary>
        /// Checks if all <see cref="Runnable"/> that use an
        /// <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.PortOperation"/> do so with the
        /// same access type.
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
            // The result starts with no messages, so a run that adds none reports the element as
            // passing.
            ValidationRuleResult result = new ValidationRuleResult(this, entity);

            InternalBehaviourEntity internalBehaviour = entity as InternalBehaviourEntity;
            if (internalBehaviour != null)
            {
                // Stays true until two accesses to the same client operation disagree; one
                // mismatch is enough to report the whole internal behaviour once.
                bool accessTypesMatch = true;
                // Maps each client port operation to the access type of the first runnable access
                // seen for it, which every later access to that operation must then equal.
                Dictionary<PortOperationClient, OperationAccessTypeEnum> accessTypes =
                        new Dictionary<PortOperationClient, OperationAccessTypeEnum>();

                PortOperationClient clientOp;
                foreach (Runnable runnable in internalBehaviour.Runnables)
                {
                    foreach (OperationAccessDetail operationAccess in runnable.OperationAccess)
                    {
                        // Accesses whose target is not a PortOperationClient are skipped and never
                        // take part in the comparison.
                        if (operationAccess.AssociatedOperation.TryTargetAs<PortOperationClient>(out clientOp))
                        {
                            // The first access to an operation only records its type; later ones
                            // are compared against that record, so the order of runnables and
                            // accesses decides which type counts as the reference.
                            if (accessTypes.ContainsKey(clientOp))
                            {
                                if (accessTypes[clientOp] != operationAccess.AccessType)
                                {
                                    accessTypesMatch = false;
                                    // This leaves only the inner loop; the flag check below is
                                    // what also stops the outer loop over runnables.
                                    break;
                                }
                            }
                            else
                            {
                                accessTypes.Add(clientOp, operationAccess.AccessType);
                            }
                        }
                    }

                    // Without this second break the remaining runnables would still be scanned,
                    // although the result can no longer change.
                    if (accessTypesMatch == false)
                    {
                        break;
                    }
                }

                // A single message is added no matter how many operations disagree.
                if (accessTypesMatch == false)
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
