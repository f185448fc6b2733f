/*
 * Checks the measured stack usage figures of the implementations behind an
 * AtomicSoftwareComponentValue. Execute resolves the value to its component part, and the part to
 * its component type. It then walks every internal behaviour, every implementation and every stack
 * usage entry of that type. Only MeasuredStackUsage entries are checked: all three figures must be
 * readable and ordered as 0 <= minimum <= average <= maximum. Each failing entry adds its own
 * message, and any other entity type raises an internal error.
 */
using System.Reflection;

namespace torneTec.SystemDesk.ValidationRules {
  #region Using Directives

  using System;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
  using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
  using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
  using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
  using torneTec.SystemDesk.ValidationRules.Properties;
  using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
  using torneTec.SystemDesk.ValidationRulesBase;

  #endregion

  /// <summary>
  /// This class implements validation rule R0101:
  /// The definition of minimum, average and maximum stack memory consumption per AtomicSWC
  /// should be correct. All three values must be declared, the minimum memory consumption 
  /// must not be negative and must not be larger than the average memory consumption,
  /// which must not be larger than the maximum memory consumption.
  /// </summary>
  [ValidationRule("R0101", typeof(AtomicSoftwareComponentValue))]
  public class ValidationRuleStackResourceConsumption : ValidationRuleNormalBase {

    #region Constructor

    /// <summary>
    /// Initializes new instance of validation rule R0101.
    /// </summary>
    public ValidationRuleStackResourceConsumption(string ruleId, Type entityType)
      : base(ruleId,
          entityType,
          MethodBase.GetCurrentMethod().DeclaringType.Name,
          SoftwareSystemsRulesResource.RuleDescriptionStackResourceConsumption,
          ValidationRuleLevel.Error,
          ValidationRuleSeverity.Warning,
          ValidationRuleCategory.SoftwareSystem) {
    }

    #endregion

    #region ValidationRuleBase Members

    /// <summary>
    /// Execution of the validation rule. Returns a 
    /// <see cref="torneTec.SystemDesk.ValidationRulesBase.ValidationRuleResult"/> object.
    /// </summary>
    public override ValidationRuleResult Execute(EntityBase entity) {
      ValidationRuleResult result = new ValidationRuleResult(this, entity);

      AtomicSoftwareComponentValue atomicSoftwareComponentValue =
        entity as AtomicSoftwareComponentValue;
      if (atomicSoftwareComponentValue != null) {
        AtomicSoftwareComponentPart atomicSoftwareComponentPart;
        AtomicSoftwareComponentType atomicSoftwareComponentType;
        // If the part reference cannot be resolved, or the part has no type, no entry is checked
        // and the result stays empty.
        if (atomicSoftwareComponentValue.AtomicSoftwareComponentEntityPart.TryTargetAs(out atomicSoftwareComponentPart) &&
            atomicSoftwareComponentPart.TryGetAtomicSoftwareComponentEntityType(out atomicSoftwareComponentType)) {
          foreach (InternalBehaviourEntity internalBehaviour in atomicSoftwareComponentType.InternalBehaviours) {
            foreach (ImplementationEntity implementation in internalBehaviour.Implementations) {
              IEntityList<StackUsage> stackUsageList;
              // Implementations without stack usage consumptions are skipped.
              if (implementation.TryGetStackUsageResourceConsumptions(out stackUsageList)) {
                foreach (StackUsage stackUsage in stackUsageList) {
                  MeasuredStackUsage measuredStackUsage = stackUsage as MeasuredStackUsage;
                  if (measuredStackUsage != null) {
                    bool outerFor;
                    int minimumMemory;
                    int averageMemory;
                    int maximumMemory;

                    outerFor = true;

                    // The &= operator does not short-circuit, so all three getters run even when
                    // an earlier one fails. Every out variable is therefore assigned before the
                    // comparisons below read it.
                    outerFor &=
                      measuredStackUsage.TryGetMinimumMemoryConsumption(
                      out minimumMemory);
                    outerFor &=
                      measuredStackUsage.TryGetAverageMemoryConsumption(
                      out averageMemory);
                    outerFor &=
                      measuredStackUsage.TryGetMaximumMemoryConsumption(
                      out maximumMemory);

                    // Equal values pass: minimum 4, average 4 and maximum 4 keep outerFor true.
                    // Minimum 0, average 10 and maximum 8 fail at the last comparison, and a
                    // minimum of -1 fails at the first.
                    outerFor &= (0 <= minimumMemory);
                    outerFor &= (minimumMemory <= averageMemory);
                    outerFor &= (averageMemory <= maximumMemory);

                    // No break follows, so one AtomicSoftwareComponentValue can collect one
                    // message for each measured entry that fails.
                    if (!outerFor) {
                      result.AddMessage(this.RuleDescription);
                    }
                  }
                }
              }
            }
          }
        }
      } else {
        throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
      }

      return result;
    }

    #endregion
  }
}
