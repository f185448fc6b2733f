/*
 * Checks a connection by picking, among its alive input data elements, the one with the fewest
 * qualified scalar names. It then requires every scalar name of every alive output data element to
 * appear in that narrowest list. Any miss produces a single message naming the connection, the
 * narrowest input element and the last output element found with a missing name. Connections
 * without alive inputs produce no message, and entities that are not connections throw.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Systems;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// The validation rule implementation for SystemDeskValidationRules0400.
    /// </summary>
    /// <seealso cref="torneTec.SystemDesk.ValidationRulesBase.ValidationRuleNormalBase" />
    public class ValidationRuleSenderElementsCoverReceiverElements : ValidationRuleNormalBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleSenderElementsCoverReceiverElements"/> class.
        /// </summary>
        /// <param name="ruleId">The rule identifier.</param>
        /// <param name="entityType">Type of the entity.</param>
        /// <param name="validationOptions">The validation options.</param>
        /// <param name="severity">The validation severity.</param>
        public ValidationRuleSenderElementsCoverReceiverElements(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions, severity, SystemsRulesResource.RuleDescriptionSenderElementsCoverReceiverElements)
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

            // result stays true until an output scalar is missing from the narrowest list, then
            // stays false for the rest of the method.
            bool result = true;
            InterfaceElementConnectionValue connection = entity as InterfaceElementConnectionValue;
            if (connection != null)
            {
                if (connection.InputInterfaceElements != null && connection.InputInterfaceElements.AliveTargets.Count > 0)
                {
                    // Zero doubles as "not yet set" and is replaced by the first positive scalar
                    // count seen.
                    int minInputElements = 0;
                    DataInterfaceElementValue narrowest = null;
                    DataInterfaceElementValue broken = null;
                    List<string> scalarsNarrowest = null;
                    foreach (IBaseElement elem in connection.InputInterfaceElements.AliveTargets)
                    {
                        IInterfaceElementValue inputElement = (IInterfaceElementValue)elem;
                        DataInterfaceElementValue dataElemInput = inputElement as DataInterfaceElementValue;
                        if (dataElemInput != null)
                        {
                            // The names themselves are kept, not just their count, because the
                            // output check below tests membership in the narrowest list.
                            List<string> scalars = MappingHelper.GetQualifiedNamesOfScalars(dataElemInput);

                            int count = scalars.Count;

                            if (minInputElements == 0 && count > 0)
                            {
                                // initialise the variable
                                minInputElements = count;
                            }

                            // Ties go to the later element because of <=; for example, counts 5,
                            // 3, 3 make the first, then the second, then the third element
                            // narrowest. An element with zero scalars is taken while the minimum
                            // is still zero. A later element with scalars resets the minimum and
                            // replaces it, so counts 0, 4 end with the second element as
                            // narrowest.
                            if (count <= minInputElements)
                            {
                                // determine the element with the narrowest scalars
                                minInputElements = count;
                                narrowest = dataElemInput;
                                scalarsNarrowest = scalars;
                            }
                        }
                    }

                    foreach (IBaseElement elem in connection.OutputInterfaceElements.AliveTargets)
                    {
                        IInterfaceElementValue outputElement = (IInterfaceElementValue)elem;
                        DataInterfaceElementValue dataElemOutput = outputElement as DataInterfaceElementValue;
                        if (dataElemOutput != null)
                        {
                            List<string> scalarsOutput = MappingHelper.GetQualifiedNamesOfScalars(dataElemOutput);
                            foreach (string s in scalarsOutput)
                            {
                                // When no input data element was found, scalarsNarrowest stays
                                // null and no output name can fail. Looping continues after a
                                // miss, so broken ends as the last offending output element, and
                                // several misses still yield one message.
                                if (scalarsNarrowest != null && !scalarsNarrowest.Contains(s))
                                {
                                    broken = dataElemOutput;
                                    result = false;
                                }
                            }
                        }
                    }

                    if (!result)
                    {
                        messages.AddMessage(new ValidationRuleSenderElementsCoverReceiverElementsMessage(this.RuleName, connection, narrowest, broken));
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
