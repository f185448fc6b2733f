namespace torneTec.SystemDesk.ValidationRules.Messages
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Core.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRules.Properties;

  /// <summary>
  /// Message of an error which occurs when the dynamic part of a multiplexed IPdu is not set.
  /// </summary>
  internal class MultiplexedIPduHasNoDynamicPartMessage : ErrorMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="MultiplexedIPduHasNoDynamicPartMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule which generates this message.</param>
    /// <param name="entity">Entity which has initiated this message.</param>
    internal MultiplexedIPduHasNoDynamicPartMessage(string ruleName, BaseElement entity)
    {
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // Code 1194; severity Error matches the ErrorMessage base class.
      this.MessageCode = 1194;
      this.Severity = torneTec.Common.MessageHandler.Severity.Error;
      string entityTypeName;
      string messageParameter;
      string entityName;
      EntityMessageHelper.GetEntityMessageInfos(entity, out entityTypeName, out messageParameter, out entityName);

      // The bare parameter is used when the helper gives no type name, so there is always one
      // leading entity slot.
      if (!string.IsNullOrEmpty(entityTypeName))
      {
        this.AddParameter(messageParameter, entityTypeName);
      }
      else
      {
        this.AddParameter(messageParameter);
      }

      // The rule name comes second and the entity name third, by position.
      this.AddParameter(ruleName);
      this.AddParameter(entityName);
    }
  }
}
