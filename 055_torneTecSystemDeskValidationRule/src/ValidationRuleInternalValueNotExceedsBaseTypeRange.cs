/*
 * Checks that the physical values of a Calibratable fit the range of its data type's base type
 * once converted to internal values. Execute casts the entity, skips items under the result node
 * and resolves the data type. A missing data type is reported with the data-type-defined message.
 * Otherwise CheckIfPhysicalValuesAreValid converts each physical constant through the data type's
 * scaling and tests it with ValidationRuleToolsAdditional.CheckIfInternalValueIsValid, adding
 * messages to the shared result. Any non-Calibratable entity raises an internal-error exception.
 */
namespace torneTec.SystemDesk.ValidationRules
{
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.Simulations;
    using torneTec.SystemDesk.Entities.Simulations.Utilities;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
    using torneTec.SystemDesk.ValidationRules.Messages;
    using torneTec.SystemDesk.ValidationRulesBase;
    using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
    using System;
    using VRP = torneTec.SystemDesk.ValidationRules.Properties;

    public class ValidationRuleInternalValueNotExceedsBaseTypeRange :
        ValidationRuleNormalBase
    {
        /// <summary>
        /// Passes the rule id, entity type, options, severity and the fixed range-check description
        /// to the base rule.
        /// </summary>
        public ValidationRuleInternalValueNotExceedsBaseTypeRange( string ruleId,
                                                                   Type entityType,
                                                                   ValidationOptions validationOptions,
                                                                   ValidationRuleSeverity severity )
            : base( ruleId, entityType, validationOptions, severity,RulesEntities.
                                                                                  Simulations.
                                                                                  SimulationsRulesResource.
                                                                                  RuleDescriptionInternalValueNotExceedsBaseTypeRange )
        {
        }
        
        public override ValidationRuleResult Execute( BaseElement entity )
        {
            ValidationRuleResult result = new ValidationRuleResult();

            {
                // A failed cast yields null, which leads to the exception branch instead of a
                // result.
                Calibratable testEntity = entity as Calibratable;

                if ( testEntity != null )
                {
                    // Calibratables under the result node are not checked and return an empty
                    // result.
                    if (testEntity.IsUnderResultNode())
                    {
                        return result;
                    }

                    DataTypeValue dataTypeValue;
                    // The boolean outcome is ignored; only the out value's null test below decides
                    // between the range check and the missing-data-type message.
                    testEntity.TryGetDataType( out dataTypeValue );

                    // Check Internal Values

                    if ( dataTypeValue != null )
                    {
                        CheckIfPhysicalValuesAreValid( testEntity,
                                                       testEntity.PhysicalValues,
                                                       dataTypeValue,
                                                       result );
                    }
                    else
                    {
                        // This rule reports a missing data type itself, with the same message
                        // class the data-type rule uses, because no range can be checked without
                        // one.
                        result.AddMessage( new ValidationRuleDataTypeDefinedMessage(RuleName, testEntity) );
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

        /// <summary>
        /// Adds range messages to ruleResult; it returns nothing. Arrays are checked portion by
        /// portion and stop at the first failure, so each array adds at most one message, carrying
        /// the failing portion's index. Scalars add at most one message without an index. Null
        /// physicalValues add nothing.
        /// </summary>
        private void CheckIfPhysicalValuesAreValid( Calibratable testEntity,
                                                    ConstantValue physicalValues,
                                                    DataTypeValue dataTypeValue,
                                                    ValidationRuleResult ruleResult )
        {
            if ( physicalValues != null )
            {
                ScalingValue scaling;
                // The outcome of the scaling lookup is ignored; whatever scaling is produced is
                // passed straight to the conversion.
                dataTypeValue.TryGetScaling( out scaling );

                if ( physicalValues is ArrayConstantValue )
                {
                    // The zero-based index of the portion being checked; the message receives it
                    // so the failing element can be identified.
                    int innerEntityCounter = 0;
                    // check each physlink constant
                    foreach ( var offsetValue in ( (ArrayConstantValue) physicalValues ).Portions )
                    {
                        double physical = offsetValue.PortionValue.Constant;
                        double internalValue;

                        // When conversion succeeds, the converted internal value is range-checked.
                        if ( ConversionHelper.
                                 TryConvertPhysicalIntoInternalValue( scaling,
                                                                         physical,
                                                                         out internalValue ) )
                        {
                            if ( !ValidationRuleToolsAdditional.CheckIfInternalValueIsValid( dataTypeValue,
                                                                                      internalValue ) )
                                 {
                                 ruleResult.
                                     AddMessage( new ValidationRuleInternalValueNotExceedsBaseTypeRangeMessage( RuleName,
                                                                                                  testEntity,
                                                                                                  innerEntityCounter ) );
                                 // Stops at the first out-of-range portion, so later portions are
                                 // neither checked nor reported.
                                 break;
                                 }
                        }
                        else
                        {
                            // When conversion fails, the physical value itself is range-checked as
                            // if it were already internal.
                            if ( !ValidationRuleToolsAdditional.CheckIfInternalValueIsValid( dataTypeValue,
                                                                                      physical ) )
                                 {
                                 ruleResult.
                                     AddMessage( new ValidationRuleInternalValueNotExceedsBaseTypeRangeMessage( RuleName,
                                                                                                  testEntity,
                                                                                                  innerEntityCounter ) );
                                 break;
                                 }
                        }

                        // The counter advances only after a portion passes, so a message always
                        // carries the index of the failing portion. Example: portions 1, 2 and 300
                        // with the third out of range give one message with index 2.
                        innerEntityCounter++;
                    }
                }
                else
                {
                    // A non-array value is treated as a single constant and follows the same rule:
                    // convert through the scaling if possible, otherwise check the physical
                    // constant directly.
                    double internalValue;

                    if ( ConversionHelper.
                             TryConvertPhysicalIntoInternalValue( scaling,
                                                                  physicalValues.
                                                                      Constant,
                                                                  out internalValue ) )
                         {
                         if ( !ValidationRuleToolsAdditional.
                                   CheckIfInternalValueIsValid( dataTypeValue,
                                                                   internalValue ) )
                              {
                              // The scalar message has no index argument because there is only one
                              // value.
                              ruleResult.
                                  AddMessage(
                                       new ValidationRuleInternalValueNotExceedsBaseTypeRangeMessage(RuleName,testEntity) );
                              }
                         }
                    else
                    {
                        if ( !ValidationRuleToolsAdditional.CheckIfInternalValueIsValid( dataTypeValue,
                                                                                  physicalValues.
                                                                                      Constant ) )
                             {
                             ruleResult.
                                 AddMessage( new ValidationRuleInternalValueNotExceedsBaseTypeRangeMessage( RuleName, testEntity ) );
                             }
                    }
                }
            }
        }
    }
}
