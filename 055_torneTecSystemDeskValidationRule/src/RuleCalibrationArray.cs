using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.ValidationRules
{
  /// <summary>
  /// The validation rule checking CalibrationArray categories that are not supported bei RTE
  /// </summary>
  public class ValidationRuleCalibrationArrayUnsupportedCategory : ValidationRuleNormalBase
  {
    /// <summary>
    /// Initializes a new instance of the torneTec.SystemDesk.ValidationRules.ValidationRuleCalibrationArrayUnsupportedCategory class
    /// </summary>
    /// <param name="ruleId">The unique ruleId used for referencing this rule</param>
    /// <param name="entityType">The type of entities this rule should check</param>
    /// <param name="validationOptions">Indication, whether the rule is suited for production code validation or development code validation</param>
    /// <param name="severity">Configuration for rule severity defined by default</param>
    /// <param name="enabledForDefaultConfiguration">Defines, whether this rule is active by default or not</param>
    public ValidationRuleCalibrationArrayUnsupportedCategory(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity, bool enabledForDefaultConfiguration)
      : base(ruleId, entityType, validationOptions, severity, enabledForDefaultConfiguration, SoftwareSystemsRulesResource.RuleDescriptionCalibrationArrayUnsupportedCategory)
    {
    }

    /// <summary>
    /// Execution of the validation rule
    /// </summary>
    /// <param name="entity">The entity checked by the rule</param>
    /// <returns>The result of the validation rule execution</returns>
    public override ValidationRuleResult Execute(BaseElement entity)
    {
      ValidationRuleResult ruleResult = new ValidationRuleResult();
      CalibrationArray calArr;
      // The parameter is taken either from the internal behaviour calibration parameter or from
      // the calibration element; any other entity type throws.
      if (entity is IBCalibrationParameter)
      {
        calArr = ((IBCalibrationParameter)entity).CalibrationParameter as CalibrationArray;
      }
      else if (entity is CalibrationElement)
      {
        calArr = ((CalibrationElement)entity).CalibrationParameter as CalibrationArray;
      }
      else
      {
        throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
      }

      // A parameter that is not a calibration array gives a null cast and is silently accepted,
      // since this rule only judges array categories.
      if (calArr != null && !calArr.IsSupportedByRte())
      {
        // The message carries the array's qualified name and category so the unsupported category
        // can be shown to the user.
        ruleResult.AddMessage(new ValidationRuleCalibrationArrayUnsupportedCategoryMessage(entity,
            RuleName, calArr.VisibleQualifiedName, calArr.Category));
      }

      return ruleResult;
    }
  }

  /// <summary>
  /// The validation rule checking CalibrationArrayValue categories that are not supported bei RTE
  /// </summary>
  public class ValidationRuleCalibrationArrayValueUnsupportedCategory : ValidationRuleNormalBase
  {
    /// <summary>
    /// Initializes a new instance of the torneTec.SystemDesk.ValidationRules.ValidationRuleCalibrationArrayValueUnsupportedCategory class
    /// </summary>
    /// <param name="ruleId">The unique ruleId used for referencing this rule</param>
    /// <param name="entityType">The type of entities this rule should check</param>
    /// <param name="validationOptions">Indication, whether the rule is suited for production code validation or development code validation</param>
    /// <param name="severity">Configuration for rule severity defined by default</param>
    /// <param name="enabledForDefaultConfiguration">Defines, whether this rule is active by default or not</param>
    public ValidationRuleCalibrationArrayValueUnsupportedCategory(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity, bool enabledForDefaultConfiguration)
      : base(ruleId, entityType, validationOptions, severity, enabledForDefaultConfiguration, SoftwareSystemsRulesResource.RuleDescriptionCalibrationArrayUnsupportedCategory)
    {
    }

    /// <summary>
    /// Execution of the validation rule
    /// </summary>
    /// <param name="entity">The entity checked by the rule</param>
    /// <returns>The result of the validation rule execution</returns>
    public override ValidationRuleResult Execute(BaseElement entity)
    {
      ValidationRuleResult ruleResult = new ValidationRuleResult();

      CalibrationArrayValue calArr;
      // Mirrors the type-level rule for value entities, with the same two accepted owner kinds and
      // the same silent pass for non-array parameters.
      if (entity is IBCalibrationParameterValue)
      {
        calArr = ((IBCalibrationParameterValue)entity).CalibrationParameter as CalibrationArrayValue;
      }
      else if (entity is CalibrationElementValue)
      {
        calArr = ((CalibrationElementValue)entity).CalibrationParameter as CalibrationArrayValue;
      }
      else
      {
        throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
      }

      if (calArr != null && !calArr.IsSupportedByRte())
      {
        // Reuses the type-level message class, so both rules produce the same kind of message.
        ruleResult.AddMessage(new ValidationRuleCalibrationArrayUnsupportedCategoryMessage(entity,
            RuleName, calArr.VisibleQualifiedName, calArr.Category));
      }

      return ruleResult;
    }
  }
}
