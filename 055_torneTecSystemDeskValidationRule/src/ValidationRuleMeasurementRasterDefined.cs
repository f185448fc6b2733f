/*
 * Checks that a Measurement assigned to a VPU has an OS task, used as its raster, that is not an
 * extended task. Execute casts the entity, skips measurements under the result node and those
 * without a VPU, and then adds at most one message: one kind for a missing task and another for an
 * extended task. Any non-Measurement entity raises an internal-error exception.
 */
namespace torneTec.SystemDesk.ValidationRules
{
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.Simulations;
    using torneTec.SystemDesk.Entities.Simulations.Utilities;
    using torneTec.SystemDesk.ValidationRules.Messages;
    using torneTec.SystemDesk.ValidationRulesBase;
    using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
    using System;
    using VRP = torneTec.SystemDesk.ValidationRules.Properties;

    public class ValidationRuleMeasurementRasterDefined :
        ValidationRuleNormalBase
    {
        /// <summary>
        /// Forwards the rule id, entity type, options, severity and this rule's fixed description
        /// text to the base class.
        /// </summary>
        public ValidationRuleMeasurementRasterDefined( string ruleId, Type entityType,
                                                       ValidationOptions validationOptions,
                                                       ValidationRuleSeverity severity )
            : base( ruleId, entityType, validationOptions, severity, RulesEntities.
                                                                         Simulations.
                                                                         SimulationsRulesResource.
                                                                         RuleDescriptionMeasurementRasterDefined )
        {
        }

        public override ValidationRuleResult Execute( BaseElement entity )
        {

            ValidationRuleResult result = new ValidationRuleResult();

            {
                // Null from the as-cast routes non-Measurement entities to the exception branch.
                Measurement testEntity = entity as Measurement;

                if ( testEntity != null )
                {
                    // Measurements under the result node are exempt and return an empty result.
                    if (testEntity.IsUnderResultNode())
                    {
                        return result;
                    }

                    // Without a VPU no raster is required, so the task is not examined.
                    if ( testEntity.Vpu == null )
                    {
                        return result;
                    }

                    // The null test must come before the IsExtendedTask call in the else branch,
                    // which would otherwise be made on null.
                    if ( testEntity.OsTask == null )
                         {
                         result.AddMessage( new ValidationRuleMeasurementRasterDefinedMessage( RuleName, testEntity ) );
                         }
                    else
                    {
                        // A task that is present but extended gets its own message class, so the
                        // two failures can be told apart in the results.
                        if ( testEntity.OsTask.IsExtendedTask() )
                             {
                             result.
                                 AddMessage( new ValidationRuleMeasurementRasterIsExtendedTaskMessage( RuleName,
                                                                                                       testEntity ) );
                             }
                    }
                }
                else
                {
                    // Reached only for entities that are not Measurement; validation ends with an
                    // internal-error exception.
                    string message = VRP.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage;

                    throw new ValidationRulesInternalErrorException( message );
                }
            }
            return result;
        }
    }
}
