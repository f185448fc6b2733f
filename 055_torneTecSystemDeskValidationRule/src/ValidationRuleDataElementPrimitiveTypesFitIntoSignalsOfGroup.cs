/*
 * For a mapping onto a signal group, checks each signal of the group against the data type at its
 * position and adds one message per signal whose length check fails. The data element comes from
 * the first alive input target of the mapping's connection. It serves only as a precondition and
 * is never inspected, so without one no length messages are produced. If the mapping does not
 * resolve to a signal group or is not valid, a single invalid-mapping message is added instead,
 * and an entity of any other type throws.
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
    /// The validation rule implementation for SystemDeskValidationRules1034.
    /// </summary>
    /// <seealso cref="torneTec.SystemDesk.ValidationRulesBase.ValidationRuleNormalBase" />
    public class ValidationRuleDataElementPrimitiveTypesFitIntoSignalsOfGroup : ValidationRuleNormalBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleDataElementPrimitiveTypesFitIntoSignalsOfGroup"/> class.
        /// </summary>
        /// <param name="ruleId">The rule identifier.</param>
        /// <param name="entityType">Type of the entity.</param>
        /// <param name="validationOptions">The validation options.</param>
        /// <param name="severity">The validation severity.</param>
        public ValidationRuleDataElementPrimitiveTypesFitIntoSignalsOfGroup(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions, severity, SystemsRulesResource.RulleDescriptionDataElementPrimitiveTypesFitIntoSignalsOfGroup)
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
                    // Using as rather than a cast leaves dataElem null when the first target is
                    // not a data element. That silently suppresses every length message instead of
                    // throwing.
                    dataElem = mapping.Connection.InputInterfaceElements.AliveTargets[0] as DataInterfaceElementValue;
                }

                SystemSignalGroupValue signalGroup = mapping.GetSignalAs<SystemSignalGroupValue>();

                // Validate only objects of type SenderReceiverToSignalGroupMappingValue that are valid (Mapping.Signal not null)
                // otherwise we will get incorrect results or an execption (see SD00019318, SD00023107)
                if (signalGroup != null && mapping.IsValid)
                {
                    // Index i is the position within the group, and the same index selects both
                    // the signal and its associated data type from the mapping.
                    for (int i = 0; i < signalGroup.SystemSignals.Count; i++)
                    {
                        SystemSignalValue associatedSignal = mapping.GetSystemSignal(i);
                        DataTypeValue associatedDataType = mapping.GetDataTypeAssociatedSystemSignal(i);
                        // Combined with the inner check, a message is added only when the signal
                        // and the data element both exist and the length check fails; a null
                        // dataElem short-circuits past the length check. Example: a group of three
                        // signals where only the second fails yields one message, but the same
                        // group with no data element yields none.
                        if (dataElem == null || associatedSignal == null || !MappingHelper.ValidateSignalLength(associatedDataType, associatedSignal))
                        {
                            if (associatedSignal != null && dataElem != null)
                            {
                                messages.AddMessage(new ValidationRuleDataElementPrimitiveTypesFitIntoSignalsOfGroupMessage(this.RuleName, signalGroup, associatedSignal));
                            }
                        }
                    }
                }
                else
                {
                    // If the owner is not a SystemValue, the as cast passes null into the message.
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
