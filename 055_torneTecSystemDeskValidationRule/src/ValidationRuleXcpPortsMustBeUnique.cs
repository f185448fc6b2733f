/*
 * Reports XCP port numbers used more than once across all VPUs and external VPUs of a simulation
 * system. Execute gathers both ports of every VPU and external VPU into one list and finds the
 * non-zero values that occur more than once. For each such value, it adds one message per port
 * slot holding it, tagging XcpPort1 as "SystemDesk" and XcpPort2 as "External". Systems under a
 * result node get an empty result, and any other entity type throws.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Simulations;
using torneTec.SystemDesk.Entities.Simulations.Utilities;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Simulations;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;

namespace torneTec.SystemDesk.ValidationRules
{
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated product code")]
    [SuppressMessage("Microsoft.Readability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated product code")]
    public class ValidationRuleXcpPortsMustBeUnique : ValidationRuleNormalBase
    {
        public ValidationRuleXcpPortsMustBeUnique(string ruleId, Type entityType,
            ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions, severity, SimulationsRulesResource.RuleDescriptionXcpPortsMustBeUnique)
        {
        }

        public override ValidationRuleResult Execute(BaseElement entity)
        {
            var ruleResult = new ValidationRuleResult();
            var simulationSystem = entity as SimulationSystem;
            if (simulationSystem != null)
            {
                if (simulationSystem.IsUnderResultNode())
                {
                    return ruleResult;
                }

                // Both ports of one VPU go into the same list, so a VPU whose two ports are equal
                // also counts as a duplicate.
                IList<ushort> ports = new List<ushort>();
                foreach (var vpu in simulationSystem.Vpus)
                {
                    ports.Add(vpu.XcpPort1);
                    ports.Add(vpu.XcpPort2);
                }

                foreach (var externalVpu in simulationSystem.ExternalVpus)
                {
                    ports.Add(externalVpu.XcpPort1);
                    ports.Add(externalVpu.XcpPort2);
                }

                // Zero is excluded, so unset ports never clash. Skip(1) on each group keeps only
                // the repeated occurrences, and Distinct collapses them to one value each. For
                // example, ports 5000, 5000, 5000, 6000, 0, 0 give just 5000.
                var sameElements = ports.Where(s => s != 0).GroupBy(s => s).SelectMany(grp => grp.Skip(1)).Distinct();
                // Every slot holding a duplicated value is reported, the first occurrence
                // included, so a value used three times produces three messages.
                foreach (var element in sameElements)
                {
                    foreach (var vpu in simulationSystem.Vpus)
                    {
                        if (vpu.XcpPort1 == element)
                        {
                            // The port is formatted with the invariant culture, so the message
                            // text does not depend on the current locale.
                            ruleResult.AddMessage(new ValidationRuleXcpPortsMustBeUniqueMessage(this.RuleName, simulationSystem, vpu, "SystemDesk", element.ToString(CultureInfo.InvariantCulture)));
                        }

                        if (vpu.XcpPort2 == element)
                        {
                            ruleResult.AddMessage(new ValidationRuleXcpPortsMustBeUniqueMessage(this.RuleName, simulationSystem, vpu, "External", element.ToString(CultureInfo.InvariantCulture)));
                        }
                    }

                    // External VPUs are scanned after the regular VPUs with the same slot tagging,
                    // so a clash between the two kinds is reported on both sides.
                    foreach (var externalVpu in simulationSystem.ExternalVpus)
                    {
                        if (externalVpu.XcpPort1 == element)
                        {
                            ruleResult.AddMessage(new ValidationRuleXcpPortsMustBeUniqueMessage(this.RuleName, simulationSystem, externalVpu, "SystemDesk", element.ToString(CultureInfo.InvariantCulture)));
                        }

                        if (externalVpu.XcpPort2 == element)
                        {
                            ruleResult.AddMessage(new ValidationRuleXcpPortsMustBeUniqueMessage(this.RuleName, simulationSystem, externalVpu, "External", element.ToString(CultureInfo.InvariantCulture)));
                        }
                    }
                }
            }
            else
            {
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            return ruleResult;
        }
    }
}
