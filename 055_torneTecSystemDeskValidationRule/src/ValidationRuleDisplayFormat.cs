/*
 * Checks that a non-empty display format on a scaling element or scaling value contains a
 * printf-style conversion. Execute tries the ScalingElement form, then the ScalingValue form, and
 * throws if neither cast succeeds. Both forms pass the format to CheckDisplayFormat, which adds
 * one message when the pattern is not found.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;

namespace torneTec.SystemDesk.ValidationRules
{
  public class ValidationRuleDisplayFormat : ValidationRuleNormalBase
  {
    public ValidationRuleDisplayFormat(string ruleId, System.Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
      : base(ruleId, entityType, validationOptions, severity, torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.ValidationRuleDisplayFormat)
    {
    }

    public override ValidationRuleResult Execute(BaseElement entity)
    {
      ValidationRuleResult ruleResult = new ValidationRuleResult();

      if (!TryExecuteForLibrary(entity, ruleResult) && !TryExecuteForValue(entity, ruleResult))
      {
        throw new ValidationRulesInternalErrorException(torneTec.SystemDesk.ValidationRules.Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
      }

      return ruleResult;
    }

    private bool TryExecuteForLibrary(BaseElement entity, ValidationRuleResult ruleResult)
    {
      ScalingElement scaling = entity as ScalingElement;
      if (scaling == null)
      {
        return false;
      }

      // Null or empty formats are accepted without a message.
      if (!string.IsNullOrEmpty(scaling.DisplayFormat))
      {
        this.CheckDisplayFormat(scaling, scaling.DisplayFormat, ruleResult);
      }

      return true;
    }

    private void CheckDisplayFormat(NamedEntity scaling, string displayFormat, ValidationRuleResult ruleResult)
    {
      // The pattern is unanchored, so IsMatch succeeds if a conversion appears anywhere in the
      // text. "Value %5.2f V" passes, and "%5.2" fails because it has no conversion letter. "%%d"
      // passes because the second % starts a match. A new Regex is built on each call.
      Regex displayFormatRegex = new Regex(@"%-?\+?0?#?[0-9]*(\.[0-9]*)?(d|i|o|x|X|u|c|s|f|e|E|g|G|p|n)");

      if (!displayFormatRegex.IsMatch(displayFormat))
      {
        ruleResult.AddMessage(new DisplayFormatMessage(scaling, this.RuleName, (string)scaling.VisibleQualifiedName));
      }
    }

    private bool TryExecuteForValue(BaseElement entity, ValidationRuleResult ruleResult)
    {
      ScalingValue scaling = entity as ScalingValue;
      if (scaling == null)
      {
        return false;
      }

      if (!string.IsNullOrEmpty(scaling.DisplayFormat))
      {
        this.CheckDisplayFormat(scaling, scaling.DisplayFormat, ruleResult);
      }

      return true;
    }
  }
}
