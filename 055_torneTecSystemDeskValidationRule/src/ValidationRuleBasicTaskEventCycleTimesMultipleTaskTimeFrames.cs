/*
 * Checks, for each runnable mapping onto a basic OS task, that every Cat1a or Cat1b runnable's
 * timing event has a cycle time that is a whole, non-zero multiple of the task's time frame.
 * Execute examines one mapping and adds one message per offending timing event. DoCheck is the
 * entry point for a whole ECU: it finds the RTE configuration through the owner of the RTE module
 * configuration, runs a fresh rule instance on each runnable mapping, and appends all messages to
 * the caller's result.
 */
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.ValidationRules.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.RteConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.ValidationRules.RulesEntities.EcuConfigurations;
using torneTec.SystemDesk.ValidationRulesBase;
using System;
using System.Reflection;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// Rule disabled (from VD 3.2)
    /// </summary>
    [ValidationRuleAttribute("R0128", typeof(RunnableMapping))]
    public class ValidationRuleBasicTaskEventCycleTimesMultipleTaskTimeFrames : ValidationRuleNormalBase
    {
        /// <inheritdoc />
        public ValidationRuleBasicTaskEventCycleTimesMultipleTaskTimeFrames(string ruleId, System.Type entityType)
            : base(ruleId, entityType, MethodInfo.GetCurrentMethod().DeclaringType.Name, EcuConfigurationsRulesResource.RuleDescriptionBasicTaskEventCycleTimesMultipleTaskTimeFrames, ValidationRuleLevel.Information, ValidationRuleSeverity.Warning, ValidationRuleCategory.ValidationRulesEcuConfigurationsRteConfigurations)
        {
            
        }

        /// <summary>
        /// Runs the rule on the runnable mappings of the RTE configuration of the ECU the RTE
        /// module configuration belongs to (called by the RTE configuration rule); its findings
        /// go to <paramref name="ruleResult"/>.
        /// </summary>
        internal static void DoCheck(ValidationRuleResult ruleResult, IOs osConfiguration, IRte rteConfiguration, string ruleName, ModuleConfiguration rteModuleConfiguration)
        {
            // The mappings come from the RTE configuration that the owning ECU reports, not from
            // the passed rteConfiguration. Any break in that chain (no ECU owner, no RTE, no
            // mapping list) returns early and leaves ruleResult unchanged.
            EcuConfiguration ecuConfiguration = rteModuleConfiguration.Owner as EcuConfiguration;
            RteConfiguration rte;
            if (ecuConfiguration == null || !ecuConfiguration.TryGetRte(out rte) || rte == null || rte.RunnableMappings == null)
            {
                return;
            }
            // A new instance is built under id R0128 so that the messages carry this rule's
            // description; they are appended to the caller's list mapping by mapping, in
            // enumeration order.
            ValidationRuleBasicTaskEventCycleTimesMultipleTaskTimeFrames rule = new ValidationRuleBasicTaskEventCycleTimesMultipleTaskTimeFrames("R0128", typeof(RunnableMapping));
            foreach (RunnableMapping runnableMapping in rte.RunnableMappings)
            {
                ruleResult.Messages.AddRange(rule.Execute(runnableMapping).Messages);
            }
        }

        /// <inheritdoc />
        public override ValidationRuleResult Execute(EntityBase entity)
        {
            ValidationRuleResult resultObject = new ValidationRuleResult(this, entity);

            RunnableMapping runnableMapping = entity as RunnableMapping;
            if (runnableMapping != null)
            {
                OSTask osTask;
                // Mappings whose task target cannot be resolved as an OSTask yield no messages, as
                // do tasks of any type other than Basic.
                if (runnableMapping.Task.TryTargetAs<OSTask>(out osTask))
                {
                    if (osTask.OSTaskType == OSTaskTypeEnum.Basic)
                    {
                        foreach (var runnable in runnableMapping.Runnables.AliveTargets)
                        {
                            Runnable runnableObject = runnable as Runnable;
                            if (runnableObject != null)
                            {
                                // Only Cat1a and Cat1b runnables are checked; runnables of other
                                // categories and alive targets that are not Runnable are skipped.
                                if (runnableObject.Category == RunnableCategoryEnum.Cat1a || runnableObject.Category == RunnableCategoryEnum.Cat1b)
                                {
                                    foreach (RteEvent rteEvent in runnableObject.TriggerEvents.AliveTargets)
                                    {
                                        // The exact type is compared, so events of types derived
                                        // from TimingEvent are not checked.
                                        if (rteEvent.GetType() == typeof(TimingEvent))
                                        {
                                            TimingEvent timingEvent = rteEvent as TimingEvent;

                                            // The ratio is rounded to the nearest whole multiple,
                                            // with halves rounded up. With a time frame of 0.01
                                            // and a cycle time of 0.025, the ratio 2.5 becomes 3.
                                            long cycleQuotient = (long)Math.Round(timingEvent.CycleTime / osTask.TimeFrame, MidpointRounding.AwayFromZero);

                                            // The product is compared with a tolerance of 1e-9 to
                                            // allow for floating-point error. In the example,
                                            // 0.025 - 0.03 gives 0.005, so a message is added,
                                            // while a cycle time of 0.02 gives quotient 2 and
                                            // passes. A cycle time under half the time frame
                                            // (0.004 gives 0.4, rounded to 0) is always flagged.
                                            if (Math.Abs(timingEvent.CycleTime - osTask.TimeFrame * cycleQuotient) > 1e-9 || cycleQuotient == 0)
                                            {
                                                resultObject.AddMessage(this.RuleDescription);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Execute accepts only RunnableMapping entities; any other entity raises an
                // internal error instead of producing a result.
                throw new ValidationRulesBase.Exceptions.ValidationRulesInternalErrorException(Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            return resultObject;
        }
    }
}
