using System;
using System.Linq;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>Class for the rule ValidationRuleScheduleTableEntryPositionMustBeUnique</summary>
    public class ValidationRuleScheduleTableEntryPositionMustBeUnique : ValidationRuleNormalBase
    {
        /// <summary>Constructor of ValidationRuleScheduleTableEntryPositionMustBeUnique.</summary>
        /// <param name="ruleId">rule ID defined in a dictionary for rules.</param>
        /// <param name="entityType">Type of the entity to be checked.</param>
        /// <param name="validationOptions">Options of the validation check.</param>
        /// <param name="severity">Rule severity.</param>
        public ValidationRuleScheduleTableEntryPositionMustBeUnique(
            string ruleId,
            System.Type entityType,
            ValidationOptions validationOptions,
            ValidationRuleSeverity severity)
            : base(
                ruleId,
                entityType,
                validationOptions,
                severity,
                RulesEntities.Communication.CommunicationRulesResource.RuleDescriptionScheduleTableEntryPositionMustBeUnique)
        {
        }


        /// <summary>Execute the (implemented) rule for the entity.</summary>
        /// <param name="entity">Entity of the tested project.</param>
        /// <returns>Collection of result messages.</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // A new result per call keeps messages from earlier entities out of this one.
            var result = new ValidationRuleResult();
            var scheduleTable = entity as LinScheduleTableValue;
            // This rule is registered only for LIN schedule tables; any other entity type is
            // treated as an internal error below.
            if (scheduleTable != null)
            {
                // check SystemDesk/AUTOSAR normative 6.13.1 [9660] 
                // (If the attribute positionInTable contains a value >= 0, that value is unique for this AUTOSAR Entity.)
                if (
                    scheduleTable.TableEntries.SelectMany(
                        entry1 => scheduleTable.TableEntries, (entry1, entry2) => new { entry1, entry2 })
                        .Where(
                            m =>
                            !ReferenceEquals(m.entry1, m.entry2) &&
                            (m.entry1.PositionInTable == m.entry2.PositionInTable && m.entry1.PositionInTable >= 0))
                        .Select(m => m.entry1).Any())
                {
                    // At most one message per table, however many entries clash.
                    result.AddMessage(new ScheduleTableEntryPositionIsNotUniqueMessage(RuleName, scheduleTable));
                }
            }
            else
            {
                // Reaching here means the rule was bound to the wrong entity type, not that the
                // model is invalid.
                throw new ValidationRulesInternalErrorException(Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            return result;

        }
    }
}
