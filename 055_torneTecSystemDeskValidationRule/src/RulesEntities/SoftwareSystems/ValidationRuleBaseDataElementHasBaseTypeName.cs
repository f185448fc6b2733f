/*
 * Flags data interface elements and their value counterparts whose name is one of a fixed set of
 * primitive base type names. Execute picks the handling by runtime type and passes the entity to
 * CheckName. CheckName builds a fresh result and adds at most one message to it. Any other entity
 * type raises an internal error exception.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using System;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems
{
  public class ValidationRuleBaseDataElementHasBaseTypeName : ValidationRuleNormalBase
  {
    public ValidationRuleBaseDataElementHasBaseTypeName(
      string ruleId,
      Type entityType,
      ValidationOptions validationOptions,
      ValidationRuleSeverity severity)
      : base(
      ruleId,
      entityType,
      validationOptions,
      severity,
      SoftwareSystemsRulesResource.RuleDescriptionValidationRuleBaseDataElementHasBaseTypeName)
    {
    }

    [SuppressMessage("Microsoft.Secure.Coding", "CA2204:Literalsshouldbespelledcorrectly", MessageId = "torneTec")]
    public override ValidationRuleResult Execute(BaseElement entity)
    {
      // This type is tried first; an entity that matches neither type falls through to the throw
      // at the end.
      var dataInterfaceElement = entity as DataInterfaceElement;
      if (dataInterfaceElement != null)
      {
        return CheckName(dataInterfaceElement);
      }

      var dataInterfaceElementValue = entity as DataInterfaceElementValue;
      if (dataInterfaceElementValue != null)
      {
        return CheckName(dataInterfaceElementValue);
      }
            
      throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
    }

    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Value fixed by ASAM.")]
    private ValidationRuleResult CheckName(NamedEntity value)
    {
      var result = new ValidationRuleResult();
      // The comparison is exact and case-sensitive: "Int32" adds a message, while "int32" or
      // "Int32x" leaves the result empty. A null name matches no case, so the result also stays
      // empty.
      switch (value.Name)
      {
        case "Bool":
        case "Int8":
        case "Int16":
        case "Int32":
        case "Float32":
        case "Float64":
        case "Void":
        case "UInt8":
        case "UInt16":
        case "UInt32":
          result.AddMessage(new InterfaceElementHasBaseTypeNameMessage(value, RuleName));
          break;
      }

      return result;
    }
  }
}
