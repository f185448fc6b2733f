using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

namespace torneTec.SystemDesk.ValidationRules
{
  /// <summary>
  /// The rules that checks conversion tables of scalings 
  /// </summary>
  public class ValidationRuleScalingConversionTable : ValidationRuleNormalBase
  {
    /// <summary>
    /// Initializes a new instance of the torneTec.SystemDesk.ValidationRules.ValidationRuleScalingConversionTable class
    /// </summary>
    /// <param name="ruleId">The unique ruleId used for referencing this rule</param>
    /// <param name="entityType">The type of entities this rule should check</param>
    /// <param name="validationOptions">Indication, if the rule is suited for production code validation or development code validation</param>
    /// <param name="severity">Configuration for rule severity defined by default</param>
    public ValidationRuleScalingConversionTable(string ruleId,
      Type entityType,
      ValidationOptions validationOptions,
      ValidationRuleSeverity severity) :
    base(ruleId, entityType, validationOptions, severity,
      SoftwareSystemsRulesResource.RuleDescriptionScalingConversionTable)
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

      // Only the scaling interface is required; an entity without a conversion, or with a
      // conversion that is not table based, passes with no message.
      IScaling scalableEntity = entity as IScaling;
      if (scalableEntity != null)
      {
        Conversion conversion = scalableEntity.InternalToPhysConversion;
        if (conversion != null)
        {
          ConversionWithTable tableConversion = conversion as ConversionWithTable;
          if (tableConversion != null)
          {
            IEntityList<PhysicalInternalValuePair> table = tableConversion.ConversionTable;
            if (table != null)
            {
              // Internal values are compared as doubles with exact equality, so values differing
              // only by rounding count as distinct; a table with zero or one pair never reports.
              List<double> internalValueList = new List<double>();
              foreach (PhysicalInternalValuePair pair in table)
              {
                // The list lookup is linear, making the scan quadratic in table size.
                if (internalValueList.Contains(pair.InternalValue))
                {
                  ruleResult.AddMessage(new ValidationRuleScalingConversionTableUniqueValueMessage(RuleName, entity, pair.InternalValue));
                  // Only the first repeated internal value is reported; for internal values 1, 2,
                  // 1, 2 the message names 1 and the later duplicate 2 is not mentioned.
                  break;
                }
                else
                {
                  internalValueList.Add(pair.InternalValue);
                }
              }
            }
          }
        }
      }
      else
      {
        // Entities that do not implement the scaling interface indicate a rule registered for the
        // wrong type, not a model error.
        throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
      }
      return ruleResult;
    }
  }
}
