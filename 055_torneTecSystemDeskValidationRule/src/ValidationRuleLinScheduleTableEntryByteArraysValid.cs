using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Communication;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using System;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// This class implements a rule that checks whether the bytes of LinScheduleTableEntry are valid.
    /// </summary>
    public class ValidationRuleLinScheduleTableEntryByteArraysValid : ValidationRuleNormalBase
    {
        /// <summary>
        /// Constructor of validation rule.
        /// </summary>
        /// <param name="ruleId">ID to get unique text in view</param>
        /// <param name="entityType">Type of entities the rule checks</param>
        /// <param name="validationOptions">Validation mode (e. g. normal, strict)</param>
        /// <param name="severity">Severity of failed rule</param>
        public ValidationRuleLinScheduleTableEntryByteArraysValid(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions,
            severity, CommunicationRulesResource.RuleDescriptionLinScheduleTableEntryByteArraysValid)
        {
        }

        /// <summary>
        /// Adds a message to the result in case the bytes of LinScheduleTableEntry are not valid, i.e. byte array contains invalid bytes.
        /// </summary>
        /// <param name="entity">Current entity being validated</param>
        /// <returns>Validation result (status and messages)</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // Entry types other than the three listed below pass with an empty result.
            var validationRuleResult = new ValidationRuleResult();
            // Only values that are not schedule table entries at all raise the internal error.
            ScheduleTableEntry scheduleTableEntry = entity as ScheduleTableEntry;
            if (scheduleTableEntry != null)
            {
                // The branches are mutually exclusive. An entry that matches more than one type is
                // checked only by the first branch it matches.
                if (scheduleTableEntry is FreeFormat)
                {
                    FreeFormat freeFormatEntry = (FreeFormat)scheduleTableEntry;
                    // Each value is read as an int, so anything outside 0 to 255 cannot fit in one
                    // byte. For example, 256 (0x100) or -1 is reported, while 0 and 255 pass.
                    foreach (int byteValue in freeFormatEntry.ByteValues)
                    {
                        if (byteValue < 0x00 || byteValue > 0xFF)
                        {
                            validationRuleResult.AddMessage(new LinScheduleTableEntryHasInvalidByteArraysMessage(RuleName, freeFormatEntry));
                            // Stopping at the first bad value keeps the result to one message per
                            // entry, however many bytes are out of range.
                            break;
                        }
                    }
                }
                else if (scheduleTableEntry is AssignFrameIdRange)
                {
                    AssignFrameIdRange assignFrameIdRangeEntry = (AssignFrameIdRange)scheduleTableEntry;
                    // The frame PIDs must also fit in one byte each, using the same 0 to 255
                    // range.
                    foreach (int byteValue in assignFrameIdRangeEntry.FramePids)
                    {
                        if (byteValue < 0x00 || byteValue > 0xFF)
                        {
                            validationRuleResult.AddMessage(new LinScheduleTableEntryHasInvalidByteArraysMessage(RuleName, assignFrameIdRangeEntry));
                            // One message per entry, even when several PIDs are out of range.
                            break;
                        }
                    }
                }
                else if (scheduleTableEntry is DataDumpEntry)
                {
                    DataDumpEntry dataDumpEntry = (DataDumpEntry)scheduleTableEntry;
                    // An empty byte collection produces no message.
                    foreach (int byteValue in dataDumpEntry.ByteValues)
                    {
                        if (byteValue < 0x00 || byteValue > 0xFF)
                        {
                            validationRuleResult.AddMessage(new LinScheduleTableEntryHasInvalidByteArraysMessage(RuleName, dataDumpEntry));
                            // One message per entry, even when several bytes are out of range.
                            break;
                        }
                    }
                }
            }
            else
            {
                // Rule is executed on entity with wrong type => this must not happen
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            // The result holds either no message or exactly one.
            return validationRuleResult;
        }
    }
}
