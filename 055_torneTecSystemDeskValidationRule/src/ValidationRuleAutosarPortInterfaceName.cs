/*
 * Reports AR port names that occur more than once among the interfaces of a software component
 * type's assembly ports. A type, value or part entity is first resolved to its type through
 * ValidationRuleTools.GetEntityType, and anything that does not resolve to a SoftwareComponentType
 * throws. One name list is shared across all ports, so a name seen on any earlier port or
 * interface counts as taken, and each later repeat adds a warning.
 */
using System.Reflection;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRulesBase;
using System.Collections.Generic;

namespace torneTec.SystemDesk.ValidationRules
{
    [ValidationRule("R0137", typeof(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType))]
    [ValidationRule("R0139", typeof(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue))]
    [ValidationRule("R0138", typeof(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart))]
    public class ValidationRuleAutosarPortInterfaceName : ValidationRuleNormalBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleAutosarPortInterfaceName"/> class.
        /// </summary>
        /// <param name="ruleId">The rule id.</param>
        /// <param name="entityType">Type of the entity.</param>
        public ValidationRuleAutosarPortInterfaceName(string ruleId, System.Type entityType)
            : base(
                ruleId,
                entityType,
                MethodBase.GetCurrentMethod().DeclaringType.Name,
                SoftwareSystemsRulesResource.RuleDescriptionAutosarPortInterfaceName,
            ValidationRuleLevel.Normal,
                ValidationRuleSeverity.Warning,
                ValidationRuleCategory.SoftwareSystemsRules)
        {
        }

        /// <summary>
        /// Implementation of rule check method.
        /// </summary>
        /// <param name="entity">Entity to be checked.</param>
        /// <returns>
        /// ValidationRuleResult instance.
        /// </returns>
        public override ValidationRuleResult Execute(EntityBase entity)
        {
            ValidationRuleResult result = new ValidationRuleResult(this, entity);

            torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType component = ValidationRuleTools.GetEntityType(entity) as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType;


            if (component != null)
            {
                // Holds every AR port name recorded so far. Contains uses default string equality,
                // so names that differ only in case are treated as distinct.
                List<string> ifaceNames = new List<string>();
                foreach (var port in component.AssemblyPorts)
                {
                    foreach (var iface in port.Interfaces)
                    {
                        string name = iface.ARPortName;
                        // Interfaces whose AR port name cannot be read are skipped: they are
                        // neither recorded nor reported.
                        if (iface.TryGetARPortName(out name))
                        {
                            if (!ifaceNames.Contains(name))
                            {
                                ifaceNames.Add(name);
                            }
                            else
                            {
                                // Stays empty when either the port name or the interface name is
                                // unavailable, which leaves the message as the bare rule
                                // description.
                                string portName = "";

                                string portInterfaceName;
                                string interfaceName;
                                if (port.TryGetName(out portInterfaceName) && iface.TryGetName(out interfaceName))
                                {
                                    // For a port named B whose interface X repeats an AR port name
                                    // already seen, the prefix becomes "{B : X} " in front of the
                                    // description.
                                    portName = "{" + portInterfaceName + " : " + interfaceName + "} ";
                                }

                                result.AddMessage(portName + RuleDescription);
                                // Stops scanning this port at its first repeat. Its remaining
                                // interfaces are then neither reported nor added to the list, so a
                                // later port may be the one flagged for their names.
                                break; // only 1 time per port
                            }
                        }
                    }
                }
            }
            else
            {
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            return result;
        }
    }
}
