/*
 * Checks simulation variables that need a complex type member name and reports those that lack
 * one. Execute casts the entity to SimulationVariableDataTypeBase, skips variables under the
 * result node and those without a data type, and then decides from the data type whether a member
 * name is needed. A missing name adds one ValidationRuleComplexTypeMemberNameDefinedMessage. Any
 * other entity type raises an internal-error exception.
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

    public class ValidationRuleComplexTypeMemberNameDefined :
        ValidationRuleNormalBase
    {
        /// <summary>
        /// Passes the rule id, entity type, options and severity to the base rule, together with
        /// the fixed description text of this check.
        /// </summary>
        public ValidationRuleComplexTypeMemberNameDefined( string ruleId,
                                                           Type entityType,
                                                           ValidationOptions validationOptions,
                                                           ValidationRuleSeverity severity )
            : base( ruleId, entityType, validationOptions, severity, RulesEntities.
                                                                         Simulations.
                                                                         SimulationsRulesResource.
                                                                         RuleDescriptionComplexTypeMemberNameDefined )
        {
        }

        public override ValidationRuleResult Execute( BaseElement entity )
        {

            ValidationRuleResult result = new ValidationRuleResult();

            {
                // The as-cast yields null for any other entity type, which leads to the else
                // branch and an exception rather than an empty result.
                SimulationVariableDataTypeBase testEntity = entity as SimulationVariableDataTypeBase;

                if ( testEntity != null )
                {
                    if ( testEntity.IsUnderResultNode() )
                    {
                        return result;
                    }

                    DataTypeValue dataTypeValue;
                    // The boolean outcome is ignored here; the null test below alone decides
                    // whether a data type is present.
                    testEntity.TryGetDataType( out dataTypeValue );

                    if ( dataTypeValue == null )
                    {
                        // Without a data type there is nothing to decide from, so this rule
                        // reports nothing.
                        return result;
                    }

                    // check if VPU complex type member name is defined
                    string complexTypeMemberName = testEntity.ComplexTypeMemberName;

                    // A name is required for any variable whose base type is vfile_t, or for a
                    // non-Calibratable variable whose array width is known and positive.
                    // CheckGetArrayWidth is evaluated first, so ArrayWidth is read only after it
                    // returns true. Example: a non-Calibratable variable with array width 4 and no
                    // name is reported, while one with width 0 or null is not unless its base type
                    // is vfile_t.
                    if ( (   ( dataTypeValue.BaseType == BaseTypeEnum.vfile_t )
                          || ( !( testEntity is Calibratable )
                               && dataTypeValue.CheckGetArrayWidth()
                               && ( dataTypeValue.ArrayWidth != null )
                               && ( dataTypeValue.ArrayWidth > 0 )
                             )
                         )
                       )
                    {
                        // IsNullOrEmpty treats null and "" alike, so a name made only of
                        // whitespace counts as defined.
                        if ( string.IsNullOrEmpty( complexTypeMemberName ) )
                             {
                             result.AddMessage( new ValidationRuleComplexTypeMemberNameDefinedMessage( RuleName, testEntity ) );
                             }
                    }
                }
                else
                {
                    string message = VRP.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage;

                    throw new ValidationRulesInternalErrorException( message );
                }
            }
            return result;
        }
    }
}
