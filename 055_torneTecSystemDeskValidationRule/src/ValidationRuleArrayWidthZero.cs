/*
 * Reports array widths of exactly zero on data types, variables and their value counterparts.
 * Execute tries four type-specific handlers with a short-circuit OR, so the first handler whose
 * cast succeeds handles the entity and the rest are skipped. If no handler matches, an internal
 * error is thrown. Each handler consults CheckGetArrayWidth before reading ArrayWidth and then
 * hands the width to CheckArrayWidth. Variable kinds go through GetEntityForVariableMessage, so
 * their message may name an owning element rather than the variable itself.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.SystemDesk.ValidationRules
{
  [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
  public class ValidationRuleArrayWidthZero : ValidationRuleNormalBase
  {
    public ValidationRuleArrayWidthZero(
      string ruleId,
      System.Type entityType,
      ValidationOptions validationOptions,
      ValidationRuleSeverity severity)
      : base(
      ruleId,
      entityType,
      validationOptions,
      severity,
      SoftwareSystemsRulesResource.ValidationRuleArrayWidthZero)
    {
    }

    [SuppressMessage("Microsoft.Secure.Coding", "CA2204:Literalsshouldbespelledcorrectly", MessageId = "torneTec")]
    public override ValidationRuleResult Execute(BaseElement entity)
    {
      // The handler that runs writes into this one result object. A handler that matches but finds
      // no zero width leaves it empty.
      ValidationRuleResult ruleResult = new ValidationRuleResult();

      if (!(TryExecuteForDataTypeValue(entity, ruleResult) || TryExecuteForDataType(entity, ruleResult) || TryExecuteForVariable(entity, ruleResult) || TryExecuteForVariableValue(entity, ruleResult)))
      {
        throw new ValidationRulesInternalErrorException(torneTec.SystemDesk.ValidationRules.Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
      }

      return ruleResult;
    }

    private bool TryExecuteForVariableValue(BaseElement entity, ValidationRuleResult ruleResult)
    {
      VariableValue variableValue = entity as VariableValue;
      if (variableValue == null)
      {
        return false;
      }

      // ArrayWidth is read only when this check returns true. Otherwise the handler still returns
      // true, which marks the entity type as recognised, and no message is added.
      if (variableValue.CheckGetArrayWidth())
      {
        this.CheckArrayWidth(GetEntityForVariableMessage(variableValue), ruleResult, variableValue.ArrayWidth);
      }

      return true;
    }

    /// <summary>
    /// Chooses the entity the message refers to. Inter-runnable variables and operation arguments,
    /// and their values, name themselves. A variable owned by a calibration array or calibration
    /// array value reports the owner two levels up. Any other variable reports its direct owner.
    /// The NamedEntity casts throw if that owner is not a named entity.
    /// </summary>
    private NamedEntity GetEntityForVariableMessage(NamedEntity variable)
    {   
      if (variable is InterRunnableVariable || variable is InterRunnableVariableValue || variable is OperationArgument || variable is OperationArgumentValue)
      {
        return variable;
      }

      if (variable.Owner is CalibrationArray || variable.Owner is CalibrationArrayValue)
      {
        // Variable of calibration array
        return (NamedEntity)variable.Owner.Owner;
      }

      return (NamedEntity)variable.Owner;
    }

    private void CheckArrayWidth(NamedEntity entity, ValidationRuleResult ruleResult, int? arrayWidth)
    {
      // A null width adds nothing. Only a width equal to 0 adds a message, so widths of 1 or more,
      // and negative widths, pass.
      if (arrayWidth.HasValue && arrayWidth == 0 && arrayWidth.HasValue)
      {
        ruleResult.AddMessage(new ValidationRuleArrayWidthZeroMessage(this.RuleName, entity));
      }
    }

    private bool TryExecuteForVariable(BaseElement entity, ValidationRuleResult ruleResult)
    {
      Variable variable = entity as Variable;
      if (variable == null)
      {
        return false;
      }

      if (variable.CheckGetArrayWidth())
      {
        this.CheckArrayWidth(GetEntityForVariableMessage(variable), ruleResult, variable.ArrayWidth);
      }

      return true;
    }

    private bool TryExecuteForDataType(BaseElement entity, ValidationRuleResult ruleResult)
    {
      DataType dataType = entity as DataType;
      if (dataType == null)
      {
        return false;
      }

      if (dataType.CheckGetArrayWidth())
      {
        // Data types and their values are reported on themselves, without going through
        // GetEntityForVariableMessage.
        this.CheckArrayWidth(dataType, ruleResult, dataType.ArrayWidth);
      }

      return true;
    }

    private bool TryExecuteForDataTypeValue(BaseElement entity, ValidationRuleResult ruleResult)
    {
      DataTypeValue dataTypeValue = entity as DataTypeValue;
      if (dataTypeValue == null)
      {
        return false;
      }

      if (dataTypeValue.CheckGetArrayWidth())
      {
        this.CheckArrayWidth(dataTypeValue, ruleResult, dataTypeValue.ArrayWidth);
      }

      return true;
    }
  }
}
