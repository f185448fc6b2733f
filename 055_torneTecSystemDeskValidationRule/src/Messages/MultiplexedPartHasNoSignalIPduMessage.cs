namespace torneTec.SystemDesk.ValidationRules.Messages
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Core.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRules.Properties;

  /// <summary>
  /// Message of an error which occurs when <see cref="torneTec.SystemDesk.Entities.Communication.MultiplexedPartValue.SignalIPdu"/> is not set.
  /// </summary>
  internal class MultiplexedPartHasNoSignalIPduMessage : ErrorMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="MultiplexedPartHasNoSignalIPduMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule which generates this message.</param>
    /// <param name="entity">Entity which has initiated this message.</param>
    internal MultiplexedPartHasNoSignalIPduMessage(string ruleName, BaseElement entity)
    {
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // Code 1196 identifies this error under the shared module numbers.
      this.MessageCode = 1196;
      this.Severity = torneTec.Common.MessageHandler.Severity.Error;
      string entityTypeName;
      string messageParameter;
      string entityName;
      EntityMessageHelper.GetEntityMessageInfos(entity, out entityTypeName, out messageParameter, out entityName);

      // Without a type name, the entity parameter is still added in the first slot.
      if (!string.IsNullOrEmpty(entityTypeName))
      {
        this.AddParameter(messageParameter, entityTypeName);
      }
      else
      {
        this.AddParameter(messageParameter);
      }

      // Fixed order after the entity parameter: rule name, then entity name.
      this.AddParameter(ruleName);
      this.AddParameter(entityName);
    }
  }
}
