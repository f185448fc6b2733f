/*
 * Finds the single init value that applies to a connected data element and runs the base class's
 * structure and range checks on it. Execute gathers the elements connected to the validated one
 * and, from the first of those, the elements connected back, and assigns the two lists to the own
 * and connected sides according to whether the port data element is a receiver.
 * GetNumberOfInitValues counts differing init values in a list and gives the holder only when
 * there is exactly one. An unavailable link target is caught and reported as an improperly defined
 * data type.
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
  using Entities.SoftwareSystems.InterfaceElements;
  using Entities.SoftwareSystems.Variables;
  using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
  using ValidationRulesBase;

  /// <summary>
  /// A rule that checks whether exactly one <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue.InitValue">init value</see> is set for the data elements in the communication pair.
  /// </summary>
  /// <remarks>
  /// This rule also checks whether only one of the data elements has an explicit init value set and applies any subordinate checks on this <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue.InitValue">init value</see>.
  /// </remarks>
  /// <seealso cref="ValidationRuleDataElementValueInitValueStructureFitsToDataType"/>
  [torneTec.SystemDesk.ValidationRulesBase.ValidationRuleAttribute("R0124", typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue))]
  public class ValidationRuleDataElementValueUsesInitValueOfSenderOrReveiver : ValidationRuleDataElementValueInitValueStructureFitsToDataType
  {
    /// <summary>
    /// Same level, severity and category as the base rule, but with its own name and description.
    /// </summary>
    public ValidationRuleDataElementValueUsesInitValueOfSenderOrReveiver(string ruleId, Type entityType) : base(ruleId, entityType, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleDescriptionDataElementValueUsesInitValueOfSenderOrReveiver, ValidationRuleLevel.BaseDb, ValidationRuleSeverity.Warning, ValidationRuleCategory.Logic)
    {
    }

    /// <summary>
    /// The returned result may belong to a connected element whose init value was checked; a fresh
    /// result for entity is created only when the base check did not run.
    /// </summary>
    public override ValidationRuleResult Execute(EntityBase entity)
    {
      ValidationRuleResult result = null;

      DataElementValue dataElementValue = entity as DataElementValue;
      if (!(dataElementValue == null)) {
        bool success = true;

        try {
          List<InterfaceElementValue> connectedAtomicInterfaceElements = dataElementValue.GetAllConnectedAtomicInterfaceElements(edgeGuid);
          if (0 < connectedAtomicInterfaceElements.Count) {
            // Elements connected to the first connected element, treated below as one side of the
            // pair.
            List<InterfaceElementValue> myConnectedAtomicInterfaceElements = connectedAtomicInterfaceElements[0].GetAllConnectedAtomicInterfaceElements(edgeGuid);

            PortDataElement portDataElement;
            if (dataElementValue.PortDataElement.TryTargetAs<PortDataElement>(out portDataElement)) {
              uint numInitValues;
              uint numConnectedInitValues;
              DataElementValue dataElementValueWithInitValue;
              DataElementValue connectedDataElementValueWithInitValue;
              // For a receiver the first list is the connected side and the second its own;
              // otherwise the roles swap.
              if (dataElementValue.PortDataElementTarget is PortDataElementReceiver) {
                numConnectedInitValues = GetNumberOfInitValues(connectedAtomicInterfaceElements, out connectedDataElementValueWithInitValue);
                numInitValues = GetNumberOfInitValues(myConnectedAtomicInterfaceElements, out dataElementValueWithInitValue);
              }
              else {
                numInitValues = GetNumberOfInitValues(connectedAtomicInterfaceElements, out dataElementValueWithInitValue);
                numConnectedInitValues = GetNumberOfInitValues(myConnectedAtomicInterfaceElements, out connectedDataElementValueWithInitValue);
              }

              // One own init value is checked directly; with none, the connected side must supply
              // exactly one; anything else adds RuleDescription, e.g. own 0 and connected 2.
              switch (numInitValues) {
                case 0:
                  if (1 == numConnectedInitValues) {
                    result = base.Execute(connectedDataElementValueWithInitValue);
                  }
                  else {
                    success = false;
                  }
                  break;
                case 1:
                  result = base.Execute(dataElementValueWithInitValue);
                  break;
                default:
                  success = false;
                  break;
              }
            }
          }

          // With no connected elements or an unresolved port data element nothing is checked and
          // an empty result is returned.
          if (result == null) {
            result = new ValidationRuleResult(this, entity);
          }

          if (!success) {
            result.AddMessage(RuleDescription);
          }
        }
        catch (TargetNotAvailableException) {
          if (result == null) {
            result = new ValidationRuleResult(this, entity);
          }

          result.AddMessage(RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleErrorDataTypeMustBeProperlyDefined);
        }
      }
      else {
        throw new ValidationRulesInternalErrorException(Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
      }

      return result;
    }

    /// <summary>
    /// Counts a value only when it differs from the last counted one: 5,5,7 gives 2, but 5,7,5
    /// gives 3. elementValue is the last counted holder, and null unless the count is exactly one.
    /// </summary>
    private uint GetNumberOfInitValues(IEnumerable<InterfaceElementValue> list, out DataElementValue elementValue)
    {
      uint numInitValues = 0;
      ConstantValue initValue = null;
      elementValue = null;
      // The foreach casts each element to DataElementValue.
      foreach (DataElementValue val in list) {
        if (val.InitValue != null) {
          if (initValue == null || !DoCheck.IsEqual(initValue.Constant, val.InitValue.Constant)) {
            numInitValues++;
            initValue = val.InitValue;
            elementValue = val;
          }
        }
      }

      if (1 < numInitValues) {
        elementValue = null;
      }

      return numInitValues;
    }

    /// <summary>
    /// Created once for the type and passed unchanged to every collection call.
    /// </summary>
    private static Guid edgeGuid = Guid.NewGuid();
  }
}
