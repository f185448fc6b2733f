/*
 * Walks every signal of a mapped signal group and reports each signal whose scaling does not suit
 * the data type at its position, naming the group, the signal and the data element. It follows the
 * same path as the length check for signal groups. The data element is taken from the first alive
 * input target, and the loop runs only when the mapping resolves to a group and is valid;
 * otherwise one invalid-mapping message is added. Entities that are not signal-group mappings
 * cause an internal-error exception.
 */
using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Systems;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// The validation rule implementation for SystemDeskValidationRules1035.
    /// </summary>
    /// <seealso cref="torneTec.SystemDesk.ValidationRulesBase.ValidationRuleNormalBase" />
    public class ValidationRuleDataElementPrimitiveTypesScalingsSuitSignalGroupScalings : ValidationRuleNormalBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleDataElementPrimitiveTypesScalingsSuitSignalGroupScalings"/> class.
        /// </summary>
        /// <param name="ruleId">The rule identifier.</param>
        /// <param name="entityType">Type of the entity.</param>
        /// <param name="validationOptions">The validation options.</param>
        /// <param name="severity">The validation severity.</param>
        public ValidationRuleDataElementPrimitiveTypesScalingsSuitSignalGroupScalings(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions, severity, SystemsRulesResource.RuleDescriptionDataElementPrimitiveTypesScalingsSuitSignalGroupScalings)
        {
        }

        /// <summary>
        /// Executes he rule for the given entity.
        /// </summary>
        /// <param name="entity">The validated entity.</param>
        /// <returns>The rule result.</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            ValidationRuleResult messages = new ValidationRuleResult();

            SenderReceiverToSignalGroupMappingValue mapping = entity as SenderReceiverToSignalGroupMappingValue;
            if (mapping != null)
            {
                DataInterfaceElementValue dataElem = null;
                if (mapping.Connection != null && mapping.Connection.InputInterfaceElements != null && mapping.Connection.InputInterfaceElements.AliveTargets.Count > 0)
                {
                    // A first target that is not a data element yields null here rather than an
                    // exception.
                    dataElem = mapping.Connection.InputInterfaceElements.AliveTargets[0] as DataInterfaceElementValue;
                }

                SystemSignalGroupValue signalGroup = mapping.GetSignalAs<SystemSignalGroupValue>();

                // Validate only objects of type SenderReceiverToSignalGroupMappingValue that are valid (Mapping.Signal not null)
                // otherwise we will get incorrect results or an execption (see SD00019318, SD00023107)
                if (signalGroup != null && mapping.IsValid)
                {
                    // The loop bound is the group's signal count. GetSystemSignal and
                    // GetDataTypeAssociatedSystemSignal are both called with the same group
                    // position.
                    for (int i = 0; i < signalGroup.SystemSignals.Count; i++)
                    {
                        SystemSignalValue associatedSignal = mapping.GetSystemSignal(i);
                        DataTypeValue associatedDataType = mapping.GetDataTypeAssociatedSystemSignal(i);
                        // ValidateScaling is reached only when both dataElem and the signal are
                        // non-null, and the inner condition then discards the null cases. The net
                        // rule is one message per existing signal whose scaling check fails; for
                        // example, four signals failing at positions 0 and 3 give two messages.
                        if (dataElem == null || associatedSignal == null || !MappingHelper.ValidateScaling(associatedDataType, associatedSignal))
                        {
                            if (associatedSignal != null && dataElem != null)
                            {
                                messages.AddMessage(new ValidationRuleDataElementPrimitiveTypesScalingsSuitSignalGroupScalingsMessage(this.RuleName, signalGroup, associatedSignal, dataElem));
                            }
                        }
                    }
                }
                else
                {
                    // The owner goes through an as cast, so an owner that is not a system yields a
                    // message built with null.
                    messages.AddMessage(new ValidationRuleInvalidSignalMappingMessage(this.RuleName, mapping.Owner as SystemValue));
                }
            }
            else
            {
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            return messages;
        }
    }
}
