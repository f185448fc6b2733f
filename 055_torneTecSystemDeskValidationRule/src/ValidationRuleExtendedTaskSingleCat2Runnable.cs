/*
 * Checks that each Cat2 runnable is mapped only to a non-basic OS task, and only as the sole
 * runnable of that mapping. Execute examines one runnable mapping and adds one message per Cat2
 * runnable that breaks this. DoCheck resolves the RTE configuration through the ECU that owns the
 * RTE module configuration, runs a new rule instance on every runnable mapping, and appends the
 * messages to the caller's result.
 */
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.ValidationRules.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.RteConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.ValidationRules.RulesEntities.EcuConfigurations;
using torneTec.SystemDesk.ValidationRulesBase;
using System.Reflection;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// Rule disabled (from VD 3.2)
    /// </summary>
    [ValidationRuleAttribute("R0103", typeof(RunnableMapping))]
    public class ValidationRuleExtendedTaskSingleCat2Runnable : ValidationRuleNormalBase
    {
        
        /// <inheritdoc />
        public ValidationRuleExtendedTaskSingleCat2Runnable(string ruleId, System.Type entityType)
            : base(ruleId, entityType, MethodInfo.GetCurrentMethod().DeclaringType.Name, EcuConfigurationsRulesResource.RuleDescriptionExtendedTaskSingleCat2Runnable, ValidationRuleLevel.Information, ValidationRuleSeverity.Error, ValidationRuleCategory.ValidationRulesEcuConfigurationsRteConfigurations)
        { 
            
        }

        /// <summary>
        /// Runs the rule on the runnable mappings of the RTE configuration of the ECU the RTE
        /// module configuration belongs to (called by the RTE configuration rule); its findings
        /// go to <paramref name="ruleResult"/>.
        /// </summary>
        internal static void DoCheck(ValidationRuleResult ruleResult, IOs osConfiguration, IRte rteConfiguration, string ruleName, ModuleConfiguration rteModuleConfiguration)
        {
            // The passed rteConfiguration is not used for the lookup; the mappings are read from
            // the owning ECU's RTE. If the owner is not an EcuConfiguration, or no RTE or mapping
            // list is found, ruleResult is left untouched.
            EcuConfiguration ecuConfiguration = rteModuleConfiguration.Owner as EcuConfiguration;
            RteConfiguration rte;
            if (ecuConfiguration == null || !ecuConfiguration.TryGetRte(out rte) || rte == null || rte.RunnableMappings == null)
            {
                return;
            }
            // Building the instance under id R0103 makes each appended message carry this rule's
            // description. Messages are added mapping by mapping in enumeration order.
            ValidationRuleExtendedTaskSingleCat2Runnable rule = new ValidationRuleExtendedTaskSingleCat2Runnable("R0103", typeof(RunnableMapping));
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
                // A mapping whose task target is not an OSTask is skipped entirely, whatever its
                // runnables are.
                if (runnableMapping.Task.TryTargetAs<OSTask>(out osTask))
                {
                    foreach (var runnable in runnableMapping.Runnables.AliveTargets)
                    {
                        Runnable runnableObject = runnable as Runnable;
                        // Only Cat2 runnables can raise a message; alive targets that are not
                        // Runnable are ignored.
                        if (runnableObject != null && runnableObject.Category == RunnableCategoryEnum.Cat2)
                        {
                            // Any Cat2 runnable on a basic task is flagged, regardless of how many
                            // runnables share the mapping.
                            if (osTask.OSTaskType == OSTaskTypeEnum.Basic)
                            {
                                resultObject.AddMessage(this.RuleDescription);
                            }
                            else if (runnableMapping.Runnables.AliveTargets.Count > 1)
                            {
                                resultObject.AddMessage(this.RuleDescription);
                            }
                        }
                    }
                }
            }
            else
            {
                // Execute accepts only RunnableMapping entities; any other entity raises an
                // internal error.
                throw new ValidationRulesBase.Exceptions.ValidationRulesInternalErrorException(Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            return resultObject;
        }
    }
}
