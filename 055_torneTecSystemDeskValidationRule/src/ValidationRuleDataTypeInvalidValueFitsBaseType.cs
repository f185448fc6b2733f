/*
 * Checks that the invalid value declared on a data type, or on its value counterpart, lies within
 * the range of its base type. Execute tries the DataTypeValue form first and the DataType form
 * second, and throws an internal error when the entity is neither. Both forms skip entities that
 * have no invalid value. Otherwise they call CheckInvalidValueFitsBaseType with the base type and
 * bit count, and the range limits come from ValidationRuleToolsAdditional.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace torneTec.SystemDesk.ValidationRules
{
  public class ValidationRuleDataTypeInvalidValueFitsBaseType : ValidationRuleNormalBase
  {
    public ValidationRuleDataTypeInvalidValueFitsBaseType(string ruleId, System.Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
      : base(ruleId, entityType, validationOptions, severity, torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.ValidationRuleDataTypeInvalidValueFitsBaseType)
    {
    }

    public override ValidationRuleResult Execute(BaseElement entity)
    {
      ValidationRuleResult ruleResult = new ValidationRuleResult();

      // A handler returns true whenever its cast succeeds, even when there is no invalid value, so
      // the exception fires only for other entity types.
      if (!TryExecuteForValue(entity, ruleResult) && !this.TryExecuteForLibrary(entity, ruleResult))
      {
        throw new ValidationRulesInternalErrorException(torneTec.SystemDesk.ValidationRules.Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
      }

      return ruleResult;
    }

    private bool TryExecuteForValue(BaseElement entity, ValidationRuleResult ruleResult)
    {
      DataTypeValue dataType = entity as DataTypeValue;
      if (dataType != null)
      {
        if (!dataType.InvalidValue.HasValue)
        {
          return true;
        }

        CheckInvalidValueFitsBaseType(dataType.InvalidValue.Value, dataType.BaseType, dataType, ruleResult, dataType.NumberOfBits);

        return true;
      }

      return false;
    }

    /// <summary>
    /// Minimum and maximum are tested separately. A value below the minimum adds only the first
    /// message, and a value above the maximum only the second. The explicit NaN test is needed
    /// because any comparison with NaN is false and would let the value pass. A base type for which
    /// both limits come back as NaN yields two messages.
    /// </summary>
    private void CheckInvalidValueFitsBaseType(double value, BaseTypeEnum baseTypeEnum, NamedEntity dataType, ValidationRuleResult ruleResult, uint numberOfBits)
    {
      double minBaseType = ValidationRuleToolsAdditional.GetBaseTypeMinimum(baseTypeEnum);
      if (double.IsNaN(minBaseType) || value < minBaseType)
      {
        // The value is formatted with the invariant culture, so the message shows 2.5 with a
        // period regardless of locale.
        ruleResult.AddMessage(new DataTypeInvalidValueFitsBaseTypeMessage(dataType, value.ToString(NumberFormatInfo.InvariantInfo), baseTypeEnum.ToString(), this.RuleName, (string)dataType.VisibleQualifiedName));
      }

      // The maximum depends on numberOfBits as well as the base type, while the minimum depends on
      // the base type alone.
      double maxBaseType = ValidationRuleToolsAdditional.GetBaseTypeMaximum(baseTypeEnum, numberOfBits);
      if (double.IsNaN(maxBaseType) || value > maxBaseType)
      {
        ruleResult.AddMessage(new DataTypeInvalidValueFitsBaseTypeMessage(dataType, value.ToString(NumberFormatInfo.InvariantInfo), baseTypeEnum.ToString(), this.RuleName, (string)dataType.VisibleQualifiedName));
      }
    }

    private bool TryExecuteForLibrary(BaseElement entity, ValidationRuleResult ruleResult)
    {
      DataType dataType = entity as DataType;
      if (dataType != null)
      {
        if (!dataType.InvalidValue.HasValue)
        {
          return true;
        }

        CheckInvalidValueFitsBaseType(dataType.InvalidValue.Value, dataType.BaseType, dataType, ruleResult, dataType.NumberOfBits);

        return true;
      }

      return false;
    }

    /// <summary>
    /// Adds a message when a limit exists, the data type has no scaling and the limit has a
    /// fractional part. A limit of 3.0 passes because Truncate gives 3.0, while 3.5 truncates to 3
    /// and is reported. The value is formatted with the current culture here, unlike the invariant
    /// formatting above.
    /// </summary>
    private void CheckValueMinMaxIntegerType(ValidationRuleResult ruleResult, DataType dataType, Limit physicalValue, string propertyName)
    {
      if (physicalValue != null && dataType.Scaling == null && System.Math.Truncate(physicalValue.Value) != physicalValue.Value)
      {
        var propertyIntegerViolationMessage = new ValidationRuleIntegerBasedDataTypeNotProperlyDefinedMessage(this.RuleName, dataType, propertyName, physicalValue.Value.ToString());
        ruleResult.AddMessage(propertyIntegerViolationMessage);
      }
    }
  }
}
