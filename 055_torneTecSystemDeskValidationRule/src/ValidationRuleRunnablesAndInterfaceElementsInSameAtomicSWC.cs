/*
 * Checks that a Runnable only accesses interface parts that belong to the same atomic software
 * component as itself. Execute takes the owner of the runnable's owner as its component. For each
 * data access detail it asks ValidationRuleTools for the interface part and for that part's
 * component, then compares the two. The first mismatch ends the loop and one message is added, and
 * an entity that is not a Runnable raises an internal error.
 */
namespace torneTec.SystemDesk.ValidationRules {
  #region Using Directives

  using System;
  using System.Linq;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
  using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
  using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
  using torneTec.SystemDesk.ValidationRules.Properties;
  using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
  using torneTec.SystemDesk.ValidationRulesBase;

  #endregion
  
  /// <summary>
  /// This class implements validation rule R0132:
  /// A runnable cannot handle interface implementations from several atomic 
  /// software components
  /// </summary>
  [ValidationRule("R0132", typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.Runnable))]
  public class ValidationRuleRunnablesAndInterfaceElementsInSameAtomicSWC : ValidationRuleNormalBase {

    #region Constructor

    /// <summary>
    /// Initializes new instance of validation rule R0132.
    /// </summary>
    public ValidationRuleRunnablesAndInterfaceElementsInSameAtomicSWC(string ruleId, Type entityType)
      : base(ruleId,
          entityType,
          System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
          SoftwareSystemsRulesResource.RuleDescriptionRunnablesAndInterfaceElementsInSameAtomicSWC,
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
      ValidationRuleResult validationRuleResult = new ValidationRuleResult(this, entity);
      bool validationRuleIsOk = true;

      Runnable runnable = entity as Runnable;
      if (runnable != null) {
        HierarchicallyEntity owner;
        // If the runnable has no owner, or that owner has no owner, nothing is compared and the
        // rule passes.
        if (runnable.TryGetOwner(out owner)) {
          HierarchicallyEntity atomicSwcOfRunnable;
          if (owner.TryGetOwner(out atomicSwcOfRunnable)) {
            InterfacePart interfacePart;
            HierarchicallyEntity atomicSwcOfInterfacePart;
            foreach (DataAccessDetail dataAccessDetail in runnable.DataAccess) {              
              interfacePart = ValidationRuleTools.GetInterfacePartOfDataAccessDetail(dataAccessDetail);
              // Data access details for which no interface part or no component can be found are
              // skipped rather than treated as errors.
              if (interfacePart != null) {
                atomicSwcOfInterfacePart = ValidationRuleTools.GetAtomicSwcOfInterfacePart(interfacePart);
                if (atomicSwcOfInterfacePart != null) {
                  // The components are compared with the != operator on HierarchicallyEntity. A
                  // single detail that points at another component is enough to fail the whole
                  // runnable.
                  if (atomicSwcOfInterfacePart != atomicSwcOfRunnable) {
                    // runnable and interface element are mapped to different AtomicSWCs = invalid !
                    validationRuleIsOk = false;
                    break;
                  }
                }
              }
            }
          }
        }
      } else {
        throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
      }

      // At most one message is added, however many data accesses mismatch, because the loop stops
      // at the first one.
      if (!validationRuleIsOk) {
        validationRuleResult.AddMessage(RuleDescription);
      }

      return validationRuleResult;
    }

    #endregion
  }
}
