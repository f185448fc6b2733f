/*
 * Validates how runnables are placed into OS tasks, once for RTE runnable entity mappings and once
 * for SchM main function mappings. Each DoCheck runs two passes over the same mappings. The first
 * groups mappings by resolved runnable and reports a runnable mapped to more than one task or,
 * failing that, to more than one position. The second builds a per-task table of claimed positions
 * and reports a second runnable landing on a position already taken. The RTE overload also reports
 * mappings that carry no position at all. Results are only added to the passed
 * ValidationRuleResult; nothing is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.CmnEcuConfigBaseServices.Messages;
using torneTec.SystemDesk.ValidationRules.EcuConfigurations;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.EcuConfigurations;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.EcuConfigurations;

namespace torneTec.SystemDesk.ValidationRules
{
    public static class ValidationRuleRunnableMappings
    {
        /// <summary>
        /// Records which runnable first claimed a position inside one task, so later mappings to
        /// the same position can be compared against it.
        /// </summary>
        private class RunnablePosition
        {
            internal RunnableValue Runnable;
            internal long Position;
        }

        /// <summary>
        /// Resolves runnables through the module manager of the RTE module, so rteConfiguration
        /// must be a Module for the cast to succeed.
        /// </summary>
        public static void DoCheck(ValidationRuleResult ruleResult, IOs osConfiguration, IRte rteConfiguration, string ruleName, ModuleConfiguration rteModuleConfiguration)
        {
            ModuleManager moduleManager = ((Module)rteConfiguration).GetModuleManager();

            // collect all runnable mappings of all component instances
            var mappings = rteConfiguration.SwComponentInstance.SelectMany(swcInstance => swcInstance.RunnableEntityMapping).ToList();

            // group mappings by runnable
            foreach (var runnableGrouping in (from mapping in mappings
                                              group mapping by EcuConfigurationHelper.GetRunnable(mapping, moduleManager) into grouping
                                              select grouping))
            {
                // Mappings whose runnable cannot be resolved fall into the null group and are
                // skipped here.
                if (runnableGrouping.Key != null)
                {
                    // ensure that same runnable maps to one task only
                    if (runnableGrouping.Select(p => p.MappedToTaskRef).Distinct().Count() > 1)
                    {
                        // The position check runs only when the task is unique. Example: a
                        // runnable mapped to tasks ".../T1" and ".../T2" gets only this error,
                        // even if its positions also differ.
                        ruleResult.AddMessage(new RunnableMappedToDifferentTasksErrorMessage(ruleName, runnableGrouping.Key));
                    }
                    else
                    {
                        // ensure that same runnable maps to one position only
                        if (runnableGrouping.Select(p => p.PositionInTask).Distinct().Count() > 1)
                        {
                            ruleResult.AddMessage(new RunnableMappedToDifferentPositionErrorMessage(ruleName, runnableGrouping.Key));
                        }
                    }
                }
            }

            // Keyed by the full task reference string, so two references naming the same task
            // differently count as different tasks.
            var tasks = new Dictionary<string, List<RunnablePosition>>();
            foreach (IRunnableEntityMapping mapping in mappings)
            {
                // A mapping without a position is reported against its runnable when it has no RTE
                // event reference, otherwise against the resolved event; if neither resolves,
                // nothing is reported.
                if (mapping.PositionInTask == null)
                {
                    // either Runnable or RTE Event does not have a position
                    if (string.IsNullOrEmpty(mapping.RTEEventRef))
                    {
                        RunnableValue mappedRunnable = EcuConfigurationHelper.GetRunnable(mapping, moduleManager);
                        if (mappedRunnable != null)
                        {
                            ruleResult.AddMessage(new ValidationRulePositionInTaskNotSetErrorMessage(mappedRunnable));
                        }
                    }
                    else
                    {
                        var eventRef = moduleManager.GetRefTargetObject(mapping.RTEEventRef) as RteEventValue;
                        if (eventRef != null)
                        {
                            ruleResult.AddMessage(new ValidationRulePositionInTaskNotSetErrorMessage(eventRef));
                        }
                    }
                }
                else
                {
                    // Positioned mappings with an empty task reference are ignored by the overlap
                    // check.
                    if (!string.IsNullOrEmpty(mapping.MappedToTaskRef))
                    {
                        List<RunnablePosition> taskPositions;
                        if (!tasks.TryGetValue(mapping.MappedToTaskRef, out taskPositions))
                        {
                            taskPositions = new List<RunnablePosition>();
                            tasks.Add(mapping.MappedToTaskRef, taskPositions);
                        }

                        var mappedRunnable = EcuConfigurationHelper.GetRunnable(mapping, moduleManager);
                        // Positions are compared per task, so the same number in two different
                        // tasks is no conflict.
                        var listItem = taskPositions.FirstOrDefault(rp => rp.Position == mapping.PositionInTask);
                        if (listItem != null)
                        {
                            // Conflicts are decided by runnable Id, so the same runnable mapped
                            // twice to one position is not reported. Example: R1 claims position 3
                            // in "/Os/T1", then R2 at 3 reports R2, task name "T1" (the last
                            // segment after '/'), and R1.
                            if ((mappedRunnable != null) && (mappedRunnable.Id != listItem.Runnable.Id))
                            {
                                ruleResult.AddMessage(new ValidationRulePositionInTaskAlreadyAssignedErrorMessage(mappedRunnable, mapping.MappedToTaskRef.Split('/').Last(), listItem.Runnable));
                            }
                        }
                        else
                        {
                            // Only a resolved runnable claims a position; an unresolved one leaves
                            // the slot free for the next mapping.
                            if (mappedRunnable != null)
                            {
                                taskPositions.Add(new RunnablePosition() { Runnable = mappedRunnable, Position = (long)mapping.PositionInTask });
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same two passes as the RTE overload, but runnables are resolved from each SchM mapping
        /// alone, and there is no report for a missing position.
        /// </summary>
        public static void DoCheck(ValidationRuleResult ruleResult, string ruleName, ISchM schMConfiguration)
        {
            // group mappings by runnable
            foreach (var runnableGrouping in (from mapping in schMConfiguration.SchMMainFunctionMapping
                                              group mapping by EcuConfigurationHelper.GetRunnable(mapping) into grouping
                                              select grouping))
            {
                if (runnableGrouping.Key != null)
                {
                    // ensure that same runnable maps to one task only
                    if (runnableGrouping.Select(p => p.SchMMappedToTask).Distinct().Count() > 1)
                    {
                        ruleResult.AddMessage(new RunnableMappedToDifferentTasksErrorMessage(ruleName, runnableGrouping.Key));
                    }
                    else
                    {
                        // ensure that same runnable maps to one position only
                        if (runnableGrouping.Select(p => p.SchMPositionInTask).Distinct().Count() > 1)
                        {
                            ruleResult.AddMessage(new RunnableMappedToDifferentPositionErrorMessage(ruleName, runnableGrouping.Key));
                        }
                    }
                }
            }

            var tasks = new Dictionary<string, List<RunnablePosition>>();
            foreach (ISchMMainFunctionMapping mapping in schMConfiguration.SchMMainFunctionMapping)
            {
                // Only mappings with a task reference take part in the per-task position table.
                if (!string.IsNullOrEmpty(mapping.SchMMappedToTask))
                {
                    List<RunnablePosition> taskPositions;
                    if (!tasks.TryGetValue(mapping.SchMMappedToTask, out taskPositions))
                    {
                        taskPositions = new List<RunnablePosition>();
                        tasks.Add(mapping.SchMMappedToTask, taskPositions);
                    }

                    var mappedRunnable = EcuConfigurationHelper.GetRunnable(mapping);
                    var listItem = taskPositions.FirstOrDefault(rp => rp.Position == mapping.SchMPositionInTask);
                    if (listItem != null)
                    {
                        if ((mappedRunnable != null) && (mappedRunnable.Id != listItem.Runnable.Id))
                        {
                            ruleResult.AddMessage(new ValidationRulePositionInTaskAlreadyAssignedErrorMessage(mappedRunnable, mapping.SchMMappedToTask.Split('/').Last(), listItem.Runnable));
                        }
                    }
                    else
                    {
                        if (mappedRunnable != null)
                        {
                            // The first resolved runnable at a position keeps it; later different
                            // runnables at that position are reported as already assigned.
                            taskPositions.Add(new RunnablePosition() { Runnable = mappedRunnable, Position = mapping.SchMPositionInTask});
                        }
                    }
                }
            }
        }
    }
}
