/*
 * Reports a simulation Configuration whose break time is not strictly before its stop time.
 * Execute casts the entity to Configuration and skips configurations under the result node. A NaN
 * break time means no break is checked. Any other entity type raises an internal-error exception.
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

    public class ValidationRuleConfigurationBreakLessStopTime :
        ValidationRuleNormalBase
    {
        /// <summary>
        /// Hands the identifying data and the fixed description text of this rule to the base
        /// class.
        /// </summary>
        public ValidationRuleConfigurationBreakLessStopTime( string ruleId,
                                                             Type entityType,
                                                             ValidationOptions validationOptions,
                                                             ValidationRuleSeverity severity )
            : base( ruleId, entityType, validationOptions, severity, RulesEntities.
                                                                         Simulations.
                                                                         SimulationsRulesResource.
                                                                         RuleDescriptionConfigurationBreakLessStopTime )
        {
        }
        
        public override ValidationRuleResult Execute( BaseElement entity )
        {

            ValidationRuleResult result = new ValidationRuleResult();

            {
                // A failed cast gives null, which is routed to the exception branch below.
                Configuration testEntity = entity as Configuration;

                if ( testEntity != null )
                {
                    if (testEntity.IsUnderResultNode())
                    {
                        return result;
                    }

                    // The NaN test must come first, because every comparison with NaN is false and
                    // would otherwise silently pass. The comparison is >=, so equality also fails.
                    // Example: with StopTime 10, BreakAtTime 10 gives a message and 9.5 does not.
                    if ( ( !double.IsNaN( testEntity.BreakAtTime ) )
                         && ( testEntity.BreakAtTime >= testEntity.StopTime ) )
                         {
                         result.AddMessage( new ValidationRuleConfigurationBreakWithinStopTimeMessage( RuleName, testEntity ) );
                         }
                }
                else
                {
                    // Reached only for entities that are not Configuration; validation stops with
                    // an internal error instead of returning a result.
                    string message = Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage;

                    throw new ValidationRulesInternalErrorException( message );
                }
            }

            return result;
        }

    }
}
