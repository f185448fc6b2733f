namespace torneTec.SystemDesk.ValidationRules
{
  using System;
  using System.Reflection;

  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
  using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
  using torneTec.SystemDesk.ValidationRules.RulesEntities.EntityFoundation;
  using torneTec.SystemDesk.ValidationRulesBase;

  /// <summary>Validation rule which checks, whether the element type of an EntityPart or of the part of an EntityValue is defined or not.</summary>
  /// <remarks>
  /// This validation rule checks the following:<br />
  /// - Element types of EntityParts must reference an DataType.<br />
  /// - Element types of EntityValues that contain an DataValue must reference an DataType.
  /// </remarks>

  [ValidationRuleAttribute("R0001", typeof(EntityValue))]
  [ValidationRuleAttribute("R0002", typeof(EntityPart))]
  public class ValidationRuleElementTypeMustBeDefined : ValidationRuleNormalBase
  {
    #region Constructors and Destructors

    /// <summary>Initializes a new instance of the <see cref="ValidationRuleElementTypeMustBeDefined"/> class.</summary>
    /// <param name="ruleId">The rule identifier.</param>
    /// <param name="entityType">Type of the entity.</param>
    public ValidationRuleElementTypeMustBeDefined(string ruleId, Type entityType)
      : base(
        ruleId,
        entityType,
        MethodBase.GetCurrentMethod().DeclaringType.Name,
        EntityFoundationRulesResource.RuleDescriptionElementTypeMustBeDefined,
        ValidationRuleLevel.SingleEntity,
        ValidationRuleSeverity.Error,
        ValidationRuleCategory.Checks)
    {
    }

    #endregion

    #region Public methods

    /// <summary>Executes the validation rule test on the given entity.</summary>
    /// <param name="entity">The entity.</param>
    /// <returns>The rule result.</returns>
    public override ValidationRuleResult Execute(EntityBase entity)
    {
      // Every finding here is reported at error severity, matching the severity given in the
      // constructor.
      var result = new ValidationRuleResult(this, entity);
      try
      {
        // Both casts are made up front; an entity part is tested first, and a value is checked
        // through the part it encloses.
        var ep = entity as EntityPart;
        var ev = entity as EntityValue;
        var msgContainer = new EntityMessageContainer();
        if (ep != null)
        {
          if (!ep.CheckGetEntityType(msgContainer))
          {
            result.AddMessage(this.RuleDescription, ValidationRuleSeverity.Error);
          }
        }
        else if (ev != null)
        {
          // get enclosed dataValue
          ObjectReference rDataValue;
          // A value with no reachable enclosed part is reported, just as a part with no defined
          // type is.
          if (ev.TryGetEntityPart(out rDataValue, msgContainer))
          {
            // The same variable is reused for the enclosed part, so its type is checked by the
            // same call as for a plain part.
            if (rDataValue.TryTargetAs(out ep))
            {
              if (!ep.CheckGetEntityType(msgContainer))
              {
                result.AddMessage(this.RuleDescription, ValidationRuleSeverity.Error);
              }

            }
            else
            {
              // A reference that does not resolve to an entity part counts as an undefined element
              // type.
              result.AddMessage(this.RuleDescription, ValidationRuleSeverity.Error);
            }
          }
          else
          {
            result.AddMessage(this.RuleDescription, ValidationRuleSeverity.Error);
          }
        }
        else
        {
          // This exception is thrown inside the try block and caught by the empty catch below, so
          // a wrong entity type returns a result without messages.
          throw new ValidationRulesInternalErrorException(Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
        }
      }
      catch (Exception)
      {
      }
      // Any exception, including the internal error above, ends the check with whatever messages
      // were added before it.
      return result;
    }
    #endregion
  }
}
