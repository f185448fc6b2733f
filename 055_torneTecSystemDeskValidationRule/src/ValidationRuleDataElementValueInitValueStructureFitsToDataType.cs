/*
 * Checks that an init or constant value matches the shape and range of its data type, and records
 * each mismatch as a message on a ValidationRuleResult. For each of three entity kinds, Execute
 * resolves the constant and its data type through a chain of checked getters. It reports the first
 * missing link and stops there. CheckConstant then walks the constant recursively: array constants
 * are checked for width, with each portion checked against the same type; complex constants are
 * checked for structure base type and element count, with each portion checked against the
 * matching struct element's type; scalars go to CheckScalarConstant. CheckScalarConstant rejects
 * structure and array types and compares the number against explicit min/max bounds or, when those
 * are absent, against the base type's numeric range.
 */
namespace torneTec.SystemDesk.ValidationRules
{
  using System;
  using System.Collections.Generic;
  using Core;
  using Entities;
  using Entities.EntityFoundation;
  using Entities.EntityFoundation.Core;
  using Entities.EntityFoundation.Exceptions;
  using Entities.SoftwareSystems;
  using Entities.SoftwareSystems.Datatype;
  using Entities.SoftwareSystems.InternalBehaviour;
  using Entities.SoftwareSystems.InterfaceElements;
  using Entities.SoftwareSystems.Variables;
  using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
  using Properties;
  using ValidationRulesBase;

  /// <summary>
  /// A rule that checks whether the <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue.InitValue">init value</see> is valid with regard to its <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue.DataType">data type</see>.
  /// </summary>
  /// <seealso cref="ValidationRuleDataElementValueUsesInitValueOfSenderOrReveiver"/>
  [torneTec.SystemDesk.ValidationRulesBase.ValidationRuleAttribute("R0122", typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InterRunnableVariable))]
  [torneTec.SystemDesk.ValidationRulesBase.ValidationRuleAttribute("R0123", typeof(torneTec.SystemDesk.Entities.SoftwareSystems.Variables.DataTypeAssociatedConstant))]
  public class ValidationRuleDataElementValueInitValueStructureFitsToDataType : ValidationRuleNormalBase
  {
    /// <summary>
    /// Registered for the entity types in the attributes; the rule name is taken from the declaring
    /// class via reflection.
    /// </summary>
    public ValidationRuleDataElementValueInitValueStructureFitsToDataType(string ruleId, Type entityType) : base(ruleId, entityType, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleDescriptionDataElementValueInitValueStructureFitsToDataType, ValidationRuleLevel.BaseDb, ValidationRuleSeverity.Warning, ValidationRuleCategory.Logic)
    {
    }

    /// <summary>
    /// Lets a derived rule reuse these checks under its own name, description, level, severity and
    /// category, as the sender/receiver rule does.
    /// </summary>
    protected ValidationRuleDataElementValueInitValueStructureFitsToDataType(string ruleId, Type entityType, string ruleName, string ruleDescription, torneTec.SystemDesk.ValidationRulesBase.ValidationRuleLevel ruleLevel, ValidationRuleSeverity ruleSeverity, torneTec.SystemDesk.ValidationRulesBase.ValidationRuleCategory ruleCategory) : base(ruleId, entityType, ruleName, ruleDescription, ruleLevel, ruleSeverity, ruleCategory)
    {
    }

    /// <summary>
    /// When CheckConstant returns false, RuleDescription is added as a summary after the specific
    /// messages CheckConstant already recorded; an entity of any other kind raises
    /// ValidationRulesInternalErrorException.
    /// </summary>
    public override ValidationRuleResult Execute(EntityBase entity)
    {
      ValidationRuleResult result = new ValidationRuleResult(this, entity);

      // DataElementValue is not among this class's registered types; this branch serves callers
      // such as the derived sender/receiver rule, which passes the element holding the init value.
      if (entity is DataElementValue) {
        DataElementValue dataElementValue = entity as DataElementValue;
        if (!(dataElementValue == null)) {
          if (dataElementValue.CheckGetInitValue()) {
            ConstantValueBase constant = dataElementValue.InitValue;
            if (!(constant == null)) {
              DataElementPart dataElement;
              // The data type is reached through the data element part: failing to resolve that
              // part is reported as an undefined element type, and each failure further down as an
              // improperly defined data type, all with Error severity.
              if (dataElementValue.DataElementEntityPart.TryTargetAs<DataElementPart>(out dataElement)) {
                if (!(dataElement == null)) {
                  DataTypePart dataType;
                  if (dataElement.TryGetDataType(out dataType)) {
                    if (!(dataType == null)) {
                      DataType dataTypeEntityType;
                      if (dataType.TryGetDataTypeEntityType(out dataTypeEntityType)) {
                        if (!(dataTypeEntityType == null)) {
                          // isArrayElement is false at the top level, so a scalar value against a
                          // type with a nonzero array width is flagged.
                          if (!CheckConstant(constant, dataTypeEntityType, false, result)) {
                            result.AddMessage(RuleDescription);
                          }
                        }
                        else {
                          result.AddMessage(RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleErrorDataTypeMustBeProperlyDefined, ValidationRuleSeverity.Error);
                        }
                      }
                      else {
                        result.AddMessage(RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleErrorDataTypeMustBeProperlyDefined, ValidationRuleSeverity.Error);
                      }
                    }
                    else {
                      result.AddMessage(RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleErrorDataTypeMustBeProperlyDefined, ValidationRuleSeverity.Error);
                    }
                  }
                  else {
                    result.AddMessage(RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleErrorDataTypeMustBeProperlyDefined, ValidationRuleSeverity.Error);
                  }
                }
                else {
                  result.AddMessage(RulesEntities.EntityFoundation.EntityFoundationRulesResource.RuleDescriptionElementTypeMustBeDefined, ValidationRuleSeverity.Error);
                }
              }
              else {
                result.AddMessage(RulesEntities.EntityFoundation.EntityFoundationRulesResource.RuleDescriptionElementTypeMustBeDefined, ValidationRuleSeverity.Error);
              }
            }
            else {
              result.AddMessage(RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleErrorInitValueMustBeProperlyDefined);
            }
          }
          else {
            result.AddMessage(RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleErrorInitValueMustBeProperlyDefined);
          }
        }
      }
      else if (entity is InterRunnableVariable) {
        InterRunnableVariable var = entity as InterRunnableVariable;
        if (!(var == null)) {
          if (var.CheckGetInitValue()) {
            ConstantValueBase constant = var.InitValue;
            if (!(constant == null)) {
              if (var.CheckGetDataType()) {
                if (var.DataType != null) {
                  if (var.DataType.CheckGetDataTypeEntityType()) {
                    DataType dataType = var.DataType.DataTypeEntityType;
                    if (!(dataType == null)) {
                      if (!CheckConstant(constant, dataType, false, result)) {
                        result.AddMessage(RuleDescription);
                      }
                    }
                    else {
                      result.AddMessage(RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleErrorDataTypeMustBeProperlyDefined);
                    }
                  }
                  else {
                    result.AddMessage(RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleErrorDataTypeMustBeProperlyDefined);
                  }
                }
                else {
                  result.AddMessage(RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleErrorDataTypeMustBeProperlyDefined);
                }
              }
              else {
                result.AddMessage(RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleErrorDataTypeMustBeProperlyDefined);
              }
            }
            else {
              result.AddMessage(RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleErrorInitValueMustBeProperlyDefined);
            }
          }
          else {
            result.AddMessage(RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleErrorInitValueMustBeProperlyDefined);
          }
        }
      }
      else if (entity is DataTypeAssociatedConstant) {
        DataTypeAssociatedConstant dataTypeAssociatedConstant = entity as DataTypeAssociatedConstant;
        // The associated constant is itself the value to check, so there is no separate init value
        // lookup; CheckConstant treats this type as a scalar.
        ConstantValueBase constant = dataTypeAssociatedConstant;
        if (!(constant == null)) {
          if (dataTypeAssociatedConstant.CheckGetDataType()) {
            if (dataTypeAssociatedConstant.DataType != null) {
              if (dataTypeAssociatedConstant.DataType.CheckGetDataTypeEntityType()) {
                DataType dataType = dataTypeAssociatedConstant.DataType.DataTypeEntityType;
                if (!(dataType == null)) {
                  if (!CheckConstant(constant, dataType, false, result)) {
                    result.AddMessage(RuleDescription);
                  }
                }
                else {
                  result.AddMessage(RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleErrorDataTypeMustBeProperlyDefined);
                }
              }
              else {
                result.AddMessage(RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleErrorDataTypeMustBeProperlyDefined);
              }
            }
            else {
              result.AddMessage(RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleErrorDataTypeMustBeProperlyDefined);
            }
          }
          else {
            result.AddMessage(RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleErrorDataTypeMustBeProperlyDefined);
          }
        }
        else {
          result.AddMessage(RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleErrorInitValueMustBeProperlyDefined);
        }
      }
      else {
        throw new ValidationRulesInternalErrorException(Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
      }

      return result;
    }

    /// <summary>
    /// Returns false as soon as any structural or range check fails, having added the specific
    /// messages to ruleResult first.
    /// </summary>
    private bool CheckConstant(ConstantValueBase constant, DataType dataType, bool isArrayElement, ValidationRuleResult ruleResult)
    {
      bool result = true;
      // Dispatch compares exact runtime types, so a class derived from one of the listed types
      // reaches the exception at the end.
      Type constantType = constant.GetType();

      if (typeof(ConstantValue) == constantType || typeof(DataTypeAssociatedConstant) == constantType) {
        result = result && CheckScalarConstant(constant, dataType, isArrayElement, ruleResult);
      }
      else if (typeof(ArrayConstantValue) == constantType) {
        ArrayConstantValue arrayConstantValue = constant as ArrayConstantValue;

        // ArrayWidth is nullable: a zero width is reported here, while a null width never equals
        // the portion count and shows up only as a mismatch below; e.g. width 3 with two portions
        // adds the mismatch message and sets result to false.
        if (0 == dataType.ArrayWidth && dataType.ArrayWidth != null) {
          ruleResult.AddMessage(RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleErrorArrayWidthZero);
          result = false;
        }

        if (dataType.ArrayWidth != arrayConstantValue.Portions.Count) {
          ruleResult.AddMessage(RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleErrorArrayWidthMismatch);
          result = false;
        }

        // Each portion is checked against the same data type with isArrayElement true, so the
        // scalar check skips the array width test; because of the && short-circuit, once result is
        // false no further portion is visited.
        foreach (ArrayConstantValuePortion portion in arrayConstantValue.Portions) {
          result = result && CheckConstant(portion.PortionValue, dataType, true, ruleResult);
        }
      }
      else if (typeof(ComplexConstantValue) == constantType) {
        ComplexConstantValue compositeConstantValue = constant as ComplexConstantValue;

        if (BaseTypeEnum.structure != dataType.BaseType) {
          ruleResult.AddMessage(RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleErrorBaseTypeNotStructure);
          result = false;
        }
        if (0 == dataType.DataTypeStructElements.Count) {
          ruleResult.AddMessage(RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleErrorNoDataTypeElements);
          result = false;
        }
        if (dataType.DataTypeStructElements.Count != compositeConstantValue.Portions.Count) {
          ruleResult.AddMessage(RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleErrorNumberOfElementsMismatch);
          result = false;
        }

        // Any earlier failure leaves result false and && skips the call, so the indexer into
        // DataTypeStructElements is only reached when the element and portion counts match;
        // portions pair with struct elements by position, each checked against that element's own
        // data type.
        for (int i = 0; i < compositeConstantValue.Portions.Count; i++) {
          result = result && CheckConstant(compositeConstantValue.Portions[i].PortionValue, dataType.DataTypeStructElements[i].DataType.DataTypeEntityType, false, ruleResult);
        }
      }
      else {
        throw new ValidationRulesInternalErrorException(Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
      }

      return result;
    }

    /// <summary>
    /// Unlike CheckConstant, it runs every test and collects all messages instead of stopping at
    /// the first failure.
    /// </summary>
    private bool CheckScalarConstant(ConstantValueBase constant, DataType dataType, bool isArrayElement, ValidationRuleResult ruleResult)
    {
      bool result = true;

      string dataTypeId;
      // A type name, when available, prefixes every message from this method, e.g. a name N gives
      // "(N) " before the text.
      if (dataType.TryGetName(out dataTypeId)) {
        dataTypeId = "(" + dataTypeId + ") ";
      }
      else {
        dataTypeId = string.Empty;
      }

      if (BaseTypeEnum.structure == dataType.BaseType) {
        ruleResult.AddMessage(dataTypeId + RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleErrorDataTypeInvalidStructureAndScalar);
        result = false;
      }

      if (0 != dataType.DataTypeStructElements.Count) {
        ruleResult.AddMessage(dataTypeId + RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleErrorDataTypeInvalidStructElementsCount);
        result = false;
      }
      if (!isArrayElement) {
        // A null width counts as zero here, so only a set, nonzero width marks a top-level scalar
        // as mismatched.
        if (0 != dataType.ArrayWidth.GetValueOrDefault()) {
          ruleResult.AddMessage(dataTypeId + RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleErrorDataTypeInvalidArray);
          result = false;
        }
      }

      // Explicit bounds win: when a minimum is available and set, IsValueIncluded picks a closed
      // test (fails only below the bound) or an open one (also fails at the bound, e.g. bound 0
      // excluded with value 0). An available but unset minimum, or none at all, falls back to the
      // base type's range.
      if (dataType.IsMinValueAvailable) {
        if (dataType.MinValue != null) {
          if (dataType.MinValue.Value.IsValueIncluded) {
            if (constant.Constant < dataType.MinValue.Value.Value) {
              ruleResult.AddMessage(dataTypeId + RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleErrorLowerLimitExceededClosedInterval);
              result = false;
            }
          }
          else {
            if (constant.Constant <= dataType.MinValue.Value.Value) {
              ruleResult.AddMessage(dataTypeId + RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleErrorLowerLimitExceededOpenInterval);
              result = false;
            }
          }
        }
        else if (!CheckLowerLimitByBaseType(constant.Constant, dataType)) {
          ruleResult.AddMessage(dataTypeId + RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleErrorLowerLimitExceededBaseType);
          result = false;
        }
      }
      else if (!CheckLowerLimitByBaseType(constant.Constant, dataType)) {
        ruleResult.AddMessage(dataTypeId + RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleErrorLowerLimitExceededBaseType);
        result = false;
      }

      // Mirrors the lower limit logic for the maximum, e.g. bound 10 included accepts 10 while
      // bound 10 excluded rejects it.
      if (dataType.IsMaxValueAvailable) {
        if (dataType.MaxValue != null) {
          if (dataType.MaxValue.Value.IsValueIncluded) {
            if (constant.Constant > dataType.MaxValue.Value.Value) {
              ruleResult.AddMessage(dataTypeId + RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleErrorUpperLimitExceededClosedInterval);
              result = false;
            }
          }
          else {
            if (constant.Constant >= dataType.MaxValue.Value.Value) {
              ruleResult.AddMessage(dataTypeId + RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleErrorUpperLimitExceededOpenInterval);
              result = false;
            }
          }
        }
        else if (!CheckUpperLimitByBaseType(constant.Constant, dataType)) {
          ruleResult.AddMessage(dataTypeId + RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleErrorUpperLimitExceededBaseType);
          result = false;
        }
      }
      else if (!CheckUpperLimitByBaseType(constant.Constant, dataType)) {
        ruleResult.AddMessage(dataTypeId + RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleErrorUpperLimitExceededBaseType);
        result = false;
      }

      return result;
    }

    /// <summary>
    /// Lower range of the base type; boolean and unsigned types require at least 0. Reference,
    /// enumeration, opaque and union types always pass, while structure and unknown types always
    /// fail, so a scalar against a structure type also gets both base type limit messages.
    /// </summary>
    private bool CheckLowerLimitByBaseType(double value, DataType dataType)
    {
      switch (dataType.BaseType) {
        case BaseTypeEnum.boolean:
          return 0 <= value;
        case BaseTypeEnum.float32:
          return float.MinValue <= value;
        case BaseTypeEnum.float64:
          return double.MinValue <= value;
        case BaseTypeEnum.sint16:
          return short.MinValue <= value;
        case BaseTypeEnum.sint32:
          return int.MinValue <= value;
        case BaseTypeEnum.sint8:
          return sbyte.MinValue <= value;
        case BaseTypeEnum.uint16:
          return 0 <= value;
        case BaseTypeEnum.uint32:
          return 0 <= value;
        case BaseTypeEnum.uint8:
          return 0 <= value;
        case BaseTypeEnum.dataTypeReference:
        case BaseTypeEnum.enumeration:
        case BaseTypeEnum.opaque:
        case BaseTypeEnum.union:
          return true;
        case BaseTypeEnum.structure:
        default:
          return false;
      }
    }

    /// <summary>
    /// Upper counterpart: boolean allows at most 1, and e.g. uint8 with 300 fails against
    /// byte.MaxValue 255 while 255 passes.
    /// </summary>
    private bool CheckUpperLimitByBaseType(double value, DataType dataType)
    {
      switch (dataType.BaseType) {
        case BaseTypeEnum.boolean:
          return 1 >= value;
        case BaseTypeEnum.float32:
          return float.MaxValue >= value;
        case BaseTypeEnum.float64:
          return double.MaxValue >= value;
        case BaseTypeEnum.sint16:
          return short.MaxValue >= value;
        case BaseTypeEnum.sint32:
          return int.MaxValue >= value;
        case BaseTypeEnum.sint8:
          return sbyte.MaxValue >= value;
        case BaseTypeEnum.uint16:
          return ushort.MaxValue >= value;
        case BaseTypeEnum.uint32:
          return uint.MaxValue >= value;
        case BaseTypeEnum.uint8:
          return byte.MaxValue >= value;
        case BaseTypeEnum.dataTypeReference:
        case BaseTypeEnum.enumeration:
        case BaseTypeEnum.opaque:
        case BaseTypeEnum.union:
          return true;
        case BaseTypeEnum.structure:
        default:
          return false;
      }
    }
  }
}
