namespace torneTec.SystemDesk.ValidationRules
{
  using System;
  using System.Reflection;

  using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.HardwareSystems;
  using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
  using torneTec.SystemDesk.ValidationRules.RulesEntities.HardwareSystems;
  using torneTec.SystemDesk.ValidationRulesBase;

  /// <summary>Validation rule which checks, whether the bus type of the ecu comm ports of a bus matches the bus type of the bus.</summary>
  /// <remarks>
  /// This validation rule checks the following:<br />
  /// - the bus type of the Ecu comm port matches the bus type of the Bus
  /// </remarks>
  [ValidationRuleAttribute("R0164", typeof(Bus))]
  public class ValidationRuleEcuCommPortHasCorrectBusType : ValidationRuleNormalBase
  {
    #region Constructors and Destructors

    /// <summary>Initializes a new instance of the <see cref="ValidationRuleEcuCommPortHasCorrectBusType"/> class.</summary>
    /// <param name="ruleId">The rule identifier.</param>
    /// <param name="entityType">Type of the entity.</param>
    public ValidationRuleEcuCommPortHasCorrectBusType(string ruleId, Type entityType)
      : base(
        ruleId,
        entityType,
        MethodBase.GetCurrentMethod().DeclaringType.Name,
        HardwareSystemsRulesResource.RuleDescriptionEcuCommPortHasCorrectBusType,
        ValidationRuleLevel.SingleEntity,
        ValidationRuleSeverity.Info,
        ValidationRuleCategory.ModelingRulesCheck)
    {
    }

    #endregion

    #region Public methods

    /// <summary>Executes the validation rule test on the given entity.</summary>
    /// <param name="entity">The entity.</param>
    /// <returns>The rule result.</returns>
    public override ValidationRuleResult Execute(EntityBase entity)
    {
      var result = new ValidationRuleResult(this, entity);
      var busEntity = entity as Bus;
      if (busEntity != null)
      {
        // The flag starts true, so a bus with no ports, or a null port list, produces no message.
        bool busTypeEqual = true;
        INamedObjectReferenceList ecuComPorts = busEntity.EcuComPorts;
        if (ecuComPorts != null)
        {
          // Only alive targets are compared; references that do not resolve are ignored.
          foreach (EcuCommunicationPort ecuCommunicationPort in ecuComPorts.AliveTargets)
          {
            var busType = ecuCommunicationPort.BusType;
            // A port without a bus type counts as a mismatch, so a null is never passed to the
            // comparison.
            if (busType == null || !busType.Equals(busEntity.BusType))
            {
              busTypeEqual = false;
            }
          }
        }

        // At most one message is added per bus, however many ports disagree.
        if (!busTypeEqual)
        {
          result.AddMessage(this.RuleDescription);
        }
      }
      else
      {
        throw new ValidationRulesInternalErrorException(Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
      }

      return result;
    }
    #endregion
  }
}
