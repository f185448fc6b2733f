/*
 * Checks every data-received event of an internal behaviour and reports each one whose associated
 * interface element does not resolve to a port data interface element. Events of other kinds are
 * ignored. Each failing event adds its own message, so a behaviour with three unlinked
 * data-received events yields three messages. The message is prefixed with the event's name when
 * one can be read. The rule is registered as R0158 for InternalBehaviourEntity with error
 * severity, and any other entity type makes Execute throw.
 */
using System;
using System.Reflection;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRules.Properties;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// Validation Rule class for <see cref="InternalBehaviourEntity"/> instances.
    /// </summary>
    [ValidationRule("R0158", typeof(InternalBehaviourEntity))]
    public class ValidationRuleDataReceivedEventAssociatedInterfaceElement : ValidationRuleNormalBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleDataReceivedEventAssociatedInterfaceElement"/> class.
        /// </summary>
        /// <param name="ruleId">Instances's RuleId</param>
        /// <param name="entityType">Rule's entity type, because one rule class can be assigned to more than one entity type.</param>
        public ValidationRuleDataReceivedEventAssociatedInterfaceElement(string ruleId, Type entityType)
            : base(ruleId, entityType, MethodBase.GetCurrentMethod().DeclaringType.Name, SoftwareSystemsRulesResource.RuleDescriptionDataReceivedEventAssociatedInterfaceElement, ValidationRuleLevel.Incomplete, ValidationRuleSeverity.Error, ValidationRuleCategory.GdeModelDependent)
        {
        }

        /// <summary>
        /// Executes the rule on the base entity.
        /// </summary>
        /// <remarks>Overrides <see cref="torneTec.SystemDesk.ValidationRulesBase.ValidationRuleBase.Execute(torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase)"/></remarks>
        /// <param name="entity">Entity on which the rule shall work.</param>
        public override ValidationRuleResult Execute(EntityBase entity)
        {
            // The result is bound to this rule and entity up front and is returned with no
            // messages when every data-received event resolves.
            ValidationRuleResult ruleResult = new ValidationRuleResult(this, entity);

            InternalBehaviourEntity internalBehaviour = entity as InternalBehaviourEntity;
            if (internalBehaviour != null)
            {
                // Only events that cast to DataReceivedEvent are checked; any other event kind
                // passes through without a message.
                foreach (var rteEvent in internalBehaviour.RteEvents)
                {
                    DataReceivedEvent dataReceivedEvent = rteEvent as DataReceivedEvent;
                    if (dataReceivedEvent != null)
                    {
                        // Starting at false means each failure point reports: no associated
                        // element, a target that is not a PortDataInterfaceElement, or a null
                        // target.
                        bool detected = false;

                        NamedObjectReference associatedInterfaceElement;
                        if (dataReceivedEvent.TryGetAssociatedInterfaceElement(out associatedInterfaceElement))
                        {
                            PortDataInterfaceElement portDataInteraceElement;
                            if (associatedInterfaceElement.TryTargetAs<PortDataInterfaceElement>(out portDataInteraceElement))
                            {
                                // A successful TryTargetAs that still yields null is treated as a
                                // missing link.
                                if (portDataInteraceElement != null)
                                {
                                    detected = true;
                                }
                            }
                        }

                        if (!detected)
                        {
                            string name;
                            // An event named E1 produces " (E1) " followed by the rule
                            // description; an event without a readable name gets the bare
                            // description.
                            if(rteEvent.TryGetName(out name))
                            {
                                name = " (" + name + ") ";
                            }
                            else
                            {
                                name = string.Empty;
                            }

                            ruleResult.AddMessage(name + RuleDescription);
                        }
                    }
                }
            }
            else
            {
                // Registration ties the rule to InternalBehaviourEntity, so any other entity is
                // treated as an internal error and throws instead of producing a result.
                throw new ValidationRulesInternalErrorException(Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            return ruleResult;
        }
    }
}
