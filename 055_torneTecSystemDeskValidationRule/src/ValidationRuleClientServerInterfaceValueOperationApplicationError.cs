using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;

namespace torneTec.SystemDesk.ValidationRules
{
  /// <summary>
  /// The validation rule for the ClientServer entity
  /// </summary>
  public class ValidationRuleClientServerInterfaceValueOperationApplicationError : ValidationRuleNormalBase
  {
    /// <summary>
    /// Initializes a new instance of the torneTec.SystemDesk.ValidationRules.ValidationRuleClientServerInterfaceValueOperationApplicationError class
    /// </summary>
    /// <param name="ruleId">The unique ruleId used for referencing this rule</param>
    /// <param name="entityType">The type of entities this rule should check</param>
    /// <param name="validationOptions">Indication if the rule is suited for production code validation or development code validation</param>
    /// <param name="severity">Configuration for rule severity defined by default</param>
    public ValidationRuleClientServerInterfaceValueOperationApplicationError(string ruleId, Type entityType,
      ValidationOptions validationOptions,
      ValidationRuleSeverity severity) :
      base(ruleId, entityType, validationOptions, severity,
      SoftwareSystemsRulesResource.RuleDescriptionClientServerInterfaceOperationApplicationError)
    {
    }

    /// <summary>
    /// Execution of the validation rule
    /// </summary>
    /// <param name="entity">The torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceValue entity to check</param>
    /// <returns>The result of the validation rule execution</returns>
    public override ValidationRuleResult Execute(BaseElement entity)
    {
      ValidationRuleResult ruleResult = new ValidationRuleResult();

      // check that all possibly returned application errors at operation level are also defined at interface level
      ClientServerInterfaceValue csiValue = entity as ClientServerInterfaceValue;
      if (csiValue != null)
      {
        String operationName;
        // The operation name is resolved once per operation and falls back to the unknown-name
        // resource when missing or empty.
        foreach (OperationValue op in csiValue.OperationValues)
        {
          op.TryGetName(out operationName);
          if (String.IsNullOrEmpty(operationName))
            operationName = SoftwareSystemsRulesResource.ElementNameUnknown;

          foreach (ObjectReference opErrorRef in op.PossibleErrors)
          {
            ApplicationError opAppError;
            // Error references whose target is not an application error are skipped without a
            // message.
            if (opErrorRef.TryTargetAs<ApplicationError>(out opAppError))
            {
              bool found = false;
              foreach (ApplicationError csiAppError in csiValue.PossibleErrors)
              {
                // Membership is tested by reference equality against the interface's own error
                // list, so an equal-looking error owned elsewhere still counts as undeclared.
                if (opAppError == csiAppError)
                {
                  found = true;
                  break;
                }
              }
              if (!found)
              {
                string opAppErrorName;
                opAppError.TryGetName(out opAppErrorName);
                if (String.IsNullOrEmpty(opAppErrorName))
                  opAppErrorName = SoftwareSystemsRulesResource.ElementNameUnknown;

                string opAppErrorOwnerName = null;
                // The owner is cast to a named entity directly; a null owner leaves the name empty
                // and it is replaced by the unknown-name resource.
                if (opAppError.Owner != null)
                  ((NamedEntity)opAppError.Owner).TryGetName(out opAppErrorOwnerName);
                if (String.IsNullOrEmpty(opAppErrorOwnerName))
                  opAppErrorOwnerName = SoftwareSystemsRulesResource.ElementNameUnknown;

                String csiName;
                csiValue.TryGetName(out csiName);
                if (String.IsNullOrEmpty(csiName))
                  csiName = SoftwareSystemsRulesResource.ElementNameUnknown;

                // Format arguments are operation, interface, error and error owner, in the order
                // the resource string expects.
                string fullMessage = String.Format(SoftwareSystemsRulesResource.RuleDescriptionClientServerInterfaceOperationApplicationErrorSuffix,
                  operationName, csiName, opAppErrorName, opAppErrorOwnerName);


                // The message is attached to the operation rather than the interface, and one
                // message is added per undeclared error per operation.
                ruleResult.AddMessage(new ValidationRuleClientServerInterfaceValueOperationApplicationErrorMessage(RuleName, op, fullMessage));
              }
            }
          }
        }
      }
      else
      {
        throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
      }
      return ruleResult;
    }
  }
}
