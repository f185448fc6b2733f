namespace torneTec.SystemDesk.ValidationRules.Messages
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Core.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRules.Properties;

  /// <summary>
  /// Message of an error which occurs when <see cref="torneTec.SystemDesk.Entities.Communication.MultiplexedIPduValue.SignalInstances"/> of the static part
  /// are not unique for all multiplexed <see cref="torneTec.SystemDesk.Entities.Communication.MultiplexedPartValue.SignalIPdu"/>s.
  /// </summary>
  internal class SignalsInStaticPartOfMultiplexedIPdusNotUniqueMessage : ErrorMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="SignalsInStaticPartOfMultiplexedIPdusNotUniqueMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule which generates this message.</param>
    /// <param name="entity">Entity which has initiated this message.</param>
    internal SignalsInStaticPartOfMultiplexedIPdusNotUniqueMessage(string ruleName, BaseElement entity)
    {
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // Code 1195 identifies this error; the module numbers are the same in all these messages.
      this.MessageCode = 1195;
      this.Severity = torneTec.Common.MessageHandler.Severity.Error;
      string entityTypeName;
      string messageParameter;
      string entityName;
      EntityMessageHelper.GetEntityMessageInfos(entity, out entityTypeName, out messageParameter, out entityName);

      // The fallback to the bare parameter keeps exactly one leading entity slot.
      if (!string.IsNullOrEmpty(entityTypeName))
      {
        this.AddParameter(messageParameter, entityTypeName);
      }
      else
      {
        this.AddParameter(messageParameter);
      }

      // The order entity parameter, rule name, entity name is fixed by position.
      this.AddParameter(ruleName);
      this.AddParameter(entityName);
    }
  }
}
