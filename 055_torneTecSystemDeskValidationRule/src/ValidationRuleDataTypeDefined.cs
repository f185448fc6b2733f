/*
 * Reports simulation variables that have no resolvable data type. Execute casts the entity to
 * SimulationVariableDataTypeBase, skips variables under the result node, and adds one
 * ValidationRuleDataTypeDefinedMessage when the lookup fails. Any other entity type raises an
 * internal-error exception.
 */
namespace torneTec.SystemDesk.ValidationRules
{
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.Simulations;
    using torneTec.SystemDesk.Entities.Simulations.Utilities;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
    using torneTec.SystemDesk.ValidationRules.Messages;
    using torneTec.SystemDesk.ValidationRulesBase;
    using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
    using System;
    using VRP = torneTec.SystemDesk.ValidationRules.Properties;

    public class ValidationRuleDataTypeDefined :
        ValidationRuleNormalBase
    {
        /// <summary>
        /// Supplies the base rule with the fixed description text of this data-type check along
        /// with the caller's id, type, options and severity.
        /// </summary>
        public ValidationRuleDataTypeDefined( string ruleId,
                                              Type entityType,
                                              ValidationOptions validationOptions,
                                              ValidationRuleSeverity severity )
            : base( ruleId, entityType, validationOptions, severity, RulesEntities.
                                                                         Simulations.
                                                                         SimulationsRulesResource.
                                                                         RuleDescriptionDataTypeDefined )
        {
        }
        
        public override ValidationRuleResult Execute( BaseElement entity )
        {

            ValidationRuleResult result = new ValidationRuleResult();

            {
                // Null from the as-cast sends control to the exception branch rather than
                // producing an empty result.
                SimulationVariableDataTypeBase testEntity = entity as SimulationVariableDataTypeBase;

                if ( testEntity != null )
                {
                    // Variables under the result node are exempt and yield an empty result.
                    if ( testEntity.IsUnderResultNode() )
                    {
                        return result;
                    }

                    DataTypeValue dataTypeValue;
                    // The data type counts as defined only when TryGetDataType returns true and
                    // its out value is not null. A false return is reported whatever the value is,
                    // and because of short-circuiting the null test then never runs.
                    bool dataTypeExists =     testEntity.TryGetDataType( out dataTypeValue )
                                           && ( dataTypeValue != null );

                    if ( !dataTypeExists )
                         {
                         result.AddMessage( new ValidationRuleDataTypeDefinedMessage( RuleName, testEntity ) );
                         }
                }
                else
                {
                    string message = VRP.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage;

                    // Only non-SimulationVariableDataTypeBase entities get here, and they end
                    // validation with an internal-error exception.
                    throw new ValidationRulesInternalErrorException( message );
                }
            }

            return result;
        }
    }
}
