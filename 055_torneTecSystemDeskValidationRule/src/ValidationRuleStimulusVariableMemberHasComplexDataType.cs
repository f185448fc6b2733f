/*
 * Reports a message when a stimulus variable refers to a member of a complex type and that
 * member's own data type is a structure. Execute accepts only StimulusVariable entities and throws
 * for any other entity type. Variables under result nodes are skipped.
 */
namespace torneTec.SystemDesk.ValidationRules
{
  using System;
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.Simulations;
  using torneTec.SystemDesk.ValidationRules.RulesEntities.Simulations;
  using torneTec.SystemDesk.Entities.Simulations.Utilities;
  using torneTec.SystemDesk.ValidationRules.Messages;
  using torneTec.SystemDesk.ValidationRulesBase;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

  public class ValidationRuleStimulusVariableMemberHasComplexDataType :
    ValidationRuleNormalBase
  {
    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="ruleId">Full rule ID name.</param>
    /// <param name="entityType">Used element type.</param>
    /// <param name="validationOptions">Used validation options.</param>
    /// <param name="severity">Severity of validation rule (optional).</param>
    public ValidationRuleStimulusVariableMemberHasComplexDataType(
      string ruleId, 
      System.Type entityType,
      ValidationOptions validationOptions,
      ValidationRuleSeverity severity) :
        base(ruleId, entityType, validationOptions, severity, 
          SimulationsRulesResource.RuleDescriptionStimulusVariableMemberHasComplexDataType)
    {
    }
        
    /// <summary>
    /// Validation rule implementation.
    /// </summary>
    /// <param name="entity">Element to check.</param>
    /// <returns>Result of rule check.</returns>
    public override ValidationRuleResult Execute(BaseElement entity)
    {
      ValidationRuleResult result = new ValidationRuleResult();

      // The as-cast yields null for any other entity type, which leads to the throw below rather
      // than to an empty result.
      StimulusVariable stimVar = entity as StimulusVariable;

      if (stimVar != null)
      {
        // do not validate under result nodes
        if (stimVar.IsUnderResultNode())
        {
          // An empty result carries no message, so variables below result nodes always pass.
          return result;
        }

        DataTypeValue nestedDataType;
        // Both conditions must hold: the member's data type must be found and a member name must
        // be set. An empty member name means nothing is reported, even if the type was found.
        if (stimVar.TryGetDataTypeOfComplexTypeMember(out nestedDataType)
            && !stimVar.ComplexTypeMemberName.Equals(string.Empty, StringComparison.InvariantCulture)
            )
        {
            // Only a structure base type raises the message; any other base type passes.
            if (nestedDataType.BaseType == BaseTypeEnum.structure)
            {
                result.AddMessage(new ValidationRuleStimulusVariableMemberHasComplexDataTypeMessage(this.RuleName, stimVar));
            }
        }
      }
      else
      {
        throw new torneTec.SystemDesk.ValidationRulesBase.Exceptions.ValidationRulesInternalErrorException(
          Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
      }

      // A result with no messages means the rule passed.
      return result;
    }
  }
}
