/*
 * Checks that every application error an operation of a client server interface may raise is also
 * listed among the interface's own possible errors. Execute walks each operation element and
 * resolves its operation type. It then compares each of that type's possible errors that resolves
 * to an ApplicationError against the interface's list by reference. One missing error is enough to
 * fail the whole interface, which then receives a single message.
 */
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
using torneTec.SystemDesk.ValidationRulesBase;
using System.Reflection;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// This rule checks the possible errors of operations in a client server interface.
    /// The possible errors of the operations must also be included in the possible errors of the client server interface.
    /// </summary>
    [ValidationRule("R0136", typeof(ClientServerInterfaceType))]
    public class ValidationRuleClientServerInterfaceOperationApplicationError : ValidationRuleNormalBase
    {
        /// <summary>
        /// Constructor of ValidationRuleClientServerInterfaceOperationApplicationError.
        /// Use standard level and error as severity type.
        /// </summary>
        /// <param name="ruleId">Rule Id of this rule.</param>
        /// <param name="entityType">Type of the entity for which the rule is valid.</param>
        public ValidationRuleClientServerInterfaceOperationApplicationError(string ruleId, System.Type entityType)
            : base (
                ruleId,
                entityType,
                MethodBase.GetCurrentMethod().DeclaringType.Name,
                SoftwareSystemsRulesResource.RuleDescriptionClientServerInterfaceOperationApplicationError,
                ValidationRuleLevel.Standard,
                ValidationRuleSeverity.Error,
                ValidationRuleCategory.Consistency)
        {
        }

        /// <summary>
        /// Executes the rule on an entity.
        /// </summary>
        /// <param name="entity">Entity on which the rule is executed.</param>
        /// <returns>Result of the rule.</returns>
        public override ValidationRuleResult Execute(EntityBase entity)
        {
            ValidationRuleResult result = new ValidationRuleResult(this, entity);
            // Starts true and is only ever cleared, so any one missing error anywhere decides the
            // outcome.
            bool possibleErrorsOk = true;
            ClientServerInterfaceType clientServerInterfaceType = entity as ClientServerInterfaceType;

            if (clientServerInterfaceType != null)
            {
                OperationType operationType;
                foreach (var operation in clientServerInterfaceType.OperationInterfaceElements)
                {
                    // Operation elements whose operation type cannot be resolved are skipped and
                    // cannot cause a failure.
                    if (operation.TryGetOperationEntityType(out operationType))
                    {
                        ApplicationError applicationError;
                        foreach (var operationError in operationType.PossibleErrors)
                        {
                            // Possible errors that do not resolve to an ApplicationError are
                            // skipped as well.
                            if (operationError.TryTargetAs(out applicationError))
                            {
                                bool found = false;
                                foreach (var error in clientServerInterfaceType.PossibleErrors)
                                {
                                    // Casting both sides to object forces a reference comparison
                                    // and bypasses any == overload, so only the very same error
                                    // instance counts as listed.
                                    if ((object)applicationError == (object)error)
                                    {
                                        found = true;
                                        break;
                                    }
                                }

                                if (!found)
                                {
                                    possibleErrorsOk = false;
                                    // This break leaves only the loop over the current operation's
                                    // errors. The remaining operations are still walked, but the
                                    // flag cannot become true again.
                                    break;
                                }
                            }
                        }
                    }
                }

                if (!possibleErrorsOk)
                {
                    // For example, an operation raising errors E1 and E2 against an interface
                    // listing only E1 fails on E2. The interface gets exactly one message no
                    // matter how many errors are missing.
                    result.AddMessage(this.RuleDescription);
                }
            }
            else
            {
                // Any entity that is not a ClientServerInterfaceType, including null, ends here
                // instead of producing a result.
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            return result;
        }
    }
}
