/*
 * Compares the number of qualified scalar names of the data elements on a mapped connection with
 * the number of signals in the mapped signal group. It adds one message for each element that has
 * more names than the group has signals. Which elements are checked depends on which sides of the
 * connection have alive targets: outputs when both sides do, inputs when only inputs do, and the
 * atomic output elements when only outputs do; if neither side has any, nothing is checked. A
 * mapping without a connection or without a resolvable signal group yields an empty result, and
 * other entity types throw.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Systems;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// The validation rule implementation for SystemDeskValidationRules1028.
    /// </summary>
    /// <seealso cref="torneTec.SystemDesk.ValidationRulesBase.ValidationRuleNormalBase" />
    public class ValidationRuleSignalGroupFitsReceivingElements : ValidationRuleNormalBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleSignalGroupFitsReceivingElements"/> class.
        /// </summary>
        /// <param name="ruleId">The rule identifier.</param>
        /// <param name="entityType">Type of the entity.</param>
        /// <param name="validationOptions">The validation options.</param>
        /// <param name="severity">The validation severity.</param>
        public ValidationRuleSignalGroupFitsReceivingElements(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions, severity, SystemsRulesResource.RuleDescriptionSignalGroupFitsReceivingElements)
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
                // A null group skips the whole check and adds no message. This differs from the
                // scaling and length rules, which report an invalid mapping in that case.
                SystemSignalGroupValue signalGroup = mapping.GetSignalAs<SystemSignalGroupValue>();

                // Validate only objects of type SenderReceiverToSignalGroupMappingValue that are valid (Mapping.Signal not null)
                // otherwise we will get incorrect results or an execption (see SD00019318, SD00023107)
                if (mapping.Connection != null && signalGroup != null)
                {
                    // When both sides have alive targets, only the output elements are measured
                    // and the inputs are ignored.
                    if (mapping.Connection.InputInterfaceElements.AliveTargets.Count > 0 && mapping.Connection.OutputInterfaceElements.AliveTargets.Count > 0)
                    {
                        foreach (IBaseElement outputInterfaceElmt in mapping.Connection.OutputInterfaceElements.AliveTargets)
                        {
                            // The direct cast expects every alive target to be a data interface
                            // element; another type raises an InvalidCastException.
                            DataInterfaceElementValue outputElement = (DataInterfaceElementValue)outputInterfaceElmt;
                            List<string> outputValues = MappingHelper.GetQualifiedNamesOfScalars(outputElement);

                            // The comparison is strict: with a group of 4 signals, an element with
                            // 4 scalar names passes and one with 6 gets a message. Each oversized
                            // element gets its own message, so one mapping can yield several.
                            if (outputValues.Count > signalGroup.SystemSignals.Count)
                            {
                                messages.AddMessage(new ValidationRuleSignalGroupFitsReceivingElementsMessage(this.RuleName, mapping, outputElement));
                            }
                        }
                    }
                    else if (mapping.Connection.InputInterfaceElements.AliveTargets.Count > 0 && mapping.Connection.OutputInterfaceElements.AliveTargets.Count == 0)
                    {
                        // Reached only when there are alive inputs and no alive outputs, so the
                        // input elements are measured with the same strict comparison.
                        foreach (IBaseElement inputInterfaceElmt in mapping.Connection.InputInterfaceElements.AliveTargets)
                        {
                            DataInterfaceElementValue inputElement = (DataInterfaceElementValue)inputInterfaceElmt;
                            List<string> inputValues = MappingHelper.GetQualifiedNamesOfScalars(inputElement);

                            if (inputValues.Count > signalGroup.SystemSignals.Count)
                            {
                                messages.AddMessage(new ValidationRuleSignalGroupFitsReceivingElementsMessage(this.RuleName, mapping, inputElement));
                            }
                        }
                    }
                    else if (mapping.Connection.InputInterfaceElements.AliveTargets.Count == 0 && mapping.Connection.OutputInterfaceElements.AliveTargets.Count > 0)
                    {
                        // The branch is chosen by the output count, but the elements measured are
                        // the alive targets of AtomicOutputInterfaceElements, a separate
                        // collection from the one whose count was tested.
                        foreach (IBaseElement outputFromAtomicSy in mapping.Connection.AtomicOutputInterfaceElements.AliveTargets)
                        {
                            DataInterfaceElementValue outputElement = (DataInterfaceElementValue)outputFromAtomicSy;
                            List<string> outputValues = MappingHelper.GetQualifiedNamesOfScalars(outputElement);

                            if (outputValues.Count > signalGroup.SystemSignals.Count)
                            {
                                messages.AddMessage(new ValidationRuleSignalGroupFitsReceivingElementsMessage(this.RuleName, mapping, outputElement));
                            }
                        }
                    }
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
