/*
 * Checks an RTE configuration for runnables that are mapped more than once. Execute goes through
 * every runnable mapping and each of its alive runnable targets, records each runnable the first
 * time it appears, and adds a message for every later appearance. Targets that are not Runnable
 * are ignored.
 */
using torneTec.SystemDesk.Entities.EcuConfigurations.RteConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.ValidationRules.RulesEntities.EcuConfigurations;
using torneTec.SystemDesk.ValidationRulesBase;
using System.Collections.Generic;
using System.Reflection;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    ///   
    ///    Detection: A runnable is not mapped to exactly one task..
    ///    Solution: Ensure that each runnable is mapped to exactly one task..
    /// </summary>
    [ValidationRuleAttribute("R0104", typeof(RteConfiguration))]
    public class ValidationRuleRunnableMappedOnceOnly : ValidationRuleNormalBase
    {
        /// <inheritdoc />
        public ValidationRuleRunnableMappedOnceOnly(string ruleId, System.Type entityType)
            : base(ruleId, entityType, MethodInfo.GetCurrentMethod().DeclaringType.Name, EcuConfigurationsRulesResource.RuleDescriptionRunnableMappedOnceOnly, ValidationRuleLevel.Information, ValidationRuleSeverity.Warning, ValidationRuleCategory.ValidationRulesEcuConfigurationsRteConfigurations)
        {
            
        }

        /// <inheritdoc />
        public override ValidationRuleResult Execute(EntityBase entity)
        {
            ValidationRuleResult resultObject = new ValidationRuleResult(this, entity);

            RteConfiguration rteConfiguration = entity as RteConfiguration;

            if (rteConfiguration != null)
            {
                // The seen-list spans all mappings, so a runnable is counted the same whether it
                // repeats within one mapping or across several. Lookup uses Equals through a
                // linear scan.
                List<Runnable> tmpList = new List<Runnable>();

                foreach (var runnableMapping in rteConfiguration.RunnableMappings)
                {
                    // Only alive targets are considered, so references that do not resolve do not
                    // count as mappings.
                    foreach (var runnable in runnableMapping.Runnables.AliveTargets)
                    {
                        Runnable runnableObject = runnable as Runnable;
                        if (runnableObject != null)
                        {
                            if (!tmpList.Contains(runnableObject))
                            {
                                tmpList.Add(runnableObject);
                            }
                            else
                            {
                                // Each repeat after the first adds a message. A runnable that
                                // appears in three mappings gives two messages; the check does not
                                // report runnables that appear in no mapping.
                                resultObject.AddMessage(this.RuleDescription);
                            }
                        }
                    }
                }
            }
            else
            {
                // Execute accepts only RteConfiguration entities; any other entity raises an
                // internal error.
                throw new ValidationRulesBase.Exceptions.ValidationRulesInternalErrorException(Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }
            return resultObject;
        }
    }
}
