/*
 * Checks an RTE configuration for RTE events that appear in more than one event mapping. Execute
 * walks the event mappings in order, remembers each event it has seen, and adds one message for
 * every repeat. Mappings whose event cannot be resolved are skipped.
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
    ///    Detection: The event is not mapped exactly once.
    ///    Solution: Ensure that each RTE event is mapped to exactly one task..
    /// </summary>
    [ValidationRuleAttribute("R0140", typeof(RteConfiguration))]
    public class ValidationRuleRteEventMappedOnceOnly : ValidationRuleNormalBase
    {
        /// <inheritdoc />
        public ValidationRuleRteEventMappedOnceOnly(string ruleId, System.Type entityType)
            : base(ruleId, entityType, MethodInfo.GetCurrentMethod().DeclaringType.Name, EcuConfigurationsRulesResource.RuleDescriptionRteEventMappedOnceOnly, ValidationRuleLevel.Information, ValidationRuleSeverity.Warning, ValidationRuleCategory.ValidationRulesEcuConfigurationsRteConfigurations)
        {
            
        }

        /// <inheritdoc />
        public override ValidationRuleResult Execute(EntityBase entity)
        {
            ValidationRuleResult resultObject = new ValidationRuleResult(this, entity);

            RteConfiguration rteConfiguration = entity as RteConfiguration;

            if (rteConfiguration != null)
            {
                // The list holds events already seen. Contains compares with Equals and scans the
                // list, so the work grows with the square of the mapping count.
                List<RteEvent> tmpList = new List<RteEvent>();
                
                foreach (var mapping in rteConfiguration.EventMappings)
                {
                    RteEvent rteEvent;
                    // A mapping whose RteEvent reference does not resolve to an RteEvent is
                    // neither recorded nor reported.
                    if (mapping.RteEvent.TryTargetAs<RteEvent>(out rteEvent))
                    {
                        if (!tmpList.Contains(rteEvent))
                        {
                            tmpList.Add(rteEvent);
                        }
                        else
                        {
                            // The first occurrence passes and each later one adds a message. An
                            // event mapped three times therefore yields two messages.
                            resultObject.AddMessage(this.RuleDescription);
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
