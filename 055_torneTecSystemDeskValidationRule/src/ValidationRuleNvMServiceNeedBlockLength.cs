/*
 * Reports NV block needs, and their value counterparts, whose block size is below 1, so a size of
 * 0 is reported and 1 passes. Execute matches the entity by type pattern and reads BlockSize
 * through the base NvBlockNeed or NvBlockNeedValue type. It adds a single message per entity, and
 * any other entity type throws an internal error exception.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.SystemDesk.ValidationRules
{
  [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
  public class ValidationRuleNvMServiceNeedBlockLength : ValidationRuleNormalBase
  {
    public ValidationRuleNvMServiceNeedBlockLength(
      string ruleId,
      System.Type entityType,
      ValidationOptions validationOptions,
      ValidationRuleSeverity severity)
      : base(
      ruleId,
      entityType,
      validationOptions,
      severity,
      torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleDescriptionNvMServiceNeedBlockLength)
    {
    }

    public override ValidationRuleResult Execute(BaseElement entity)
    {
      ValidationRuleResult ruleResult = new ValidationRuleResult();
      switch (entity)
      {
        case SwcNvBlockNeed blockNeed:
          if (((NvBlockNeed) blockNeed).BlockSize < 1)
          {
            ruleResult.AddMessage((RawMessage) new ValidationRuleNvMServiceNeedBlockLengthMessage(
              blockNeed, this.RuleName));
            break;
          }
          break;
        // Handled like the case above, but the size is read through the NvBlockNeedValue base
        // type.
        case SwcNvBlockNeedValue blockNeedValue:
          if (((NvBlockNeedValue) blockNeedValue).BlockSize < 1)
          {
            ruleResult.AddMessage((RawMessage) new ValidationRuleNvMServiceNeedBlockLengthMessage(
              blockNeedValue, this.RuleName));
            break;
          }
          break;
        // Type patterns never match null, so a null entity lands here along with any unrecognised
        // type, and both throw.
        default:
          throw new
            ValidationRulesInternalErrorException(torneTec.SystemDesk.ValidationRules.Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
      }
      return ruleResult;
    }
  }
}
