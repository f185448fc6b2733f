namespace torneTec.SystemDesk.ValidationRules.Messages
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Core.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRules.Properties;

  /// <summary>
  /// Message of an error that occurs when an operation is defined more than once in the ApplicationEntries.
  /// </summary>
  internal class ClientServerInterfaceOperationApplicationErrorMessage : ErrorMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ClientServerInterfaceOperationApplicationErrorMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule which generates this message.</param>
    /// <param name="entity">Entity which has initiated this message.</param>
    /// <param name="operationDetails">Information regarding the operation that is in error.</param>
    internal ClientServerInterfaceOperationApplicationErrorMessage(string ruleName, BaseElement entity, string operationDetails)
    {
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // Code 1226 identifies this error under the shared module numbers.
      this.MessageCode = 1226;
      this.Severity = torneTec.Common.MessageHandler.Severity.Error;
      string entityTypeName;
      string messageParameter;
      string entityName;
      EntityMessageHelper.GetEntityMessageInfos(entity, out entityTypeName, out messageParameter, out entityName);

      // Without a type name, the entity parameter is still added, so slot one is always filled.
      if (!string.IsNullOrEmpty(entityTypeName))
      {
        this.AddParameter(messageParameter, entityTypeName);
      }
      else
      {
        this.AddParameter(messageParameter);
      }

      // The operation details go second, before the rule name.
      this.AddParameter(operationDetails);
      // Because of the operation details, the rule name and entity name come third and fourth.
      this.AddParameter(ruleName);
      this.AddParameter(entityName);
    }
  }
}
