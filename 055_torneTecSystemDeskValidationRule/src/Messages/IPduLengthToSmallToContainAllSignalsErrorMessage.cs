namespace torneTec.SystemDesk.ValidationRules.Messages
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Core.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRules.Properties;

  /// <summary>
  /// Message of a error which occurs when SignalIPdu length isn't large enough
  /// to contain all the contained signals.
  /// </summary>
  internal class IPduLengthToSmallToContainAllSignalsErrorMessage : ErrorMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="IPduLengthToSmallToContainAllSignalsErrorMessage"/> class.
    /// </summary>
    /// <param name="ruleName">The name of the rule which generates this message.</param>
    /// <param name="entity">Entity which has initiated this message.</param>
    internal IPduLengthToSmallToContainAllSignalsErrorMessage(string ruleName, BaseElement entity)
    {
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // Code 1231 is this message's identifier under the shared module numbers.
      this.MessageCode = 1231;
      // Error severity, matching the ErrorMessage base class.
      this.Severity = torneTec.Common.MessageHandler.Severity.Error;
      string entityTypeName;
      string messageParameter;
      string entityName;
      EntityMessageHelper.GetEntityMessageInfos(entity, out entityTypeName, out messageParameter, out entityName);

      // A type name is attached only when the helper returned a non-empty one.
      if (!string.IsNullOrEmpty(entityTypeName))
      {
        this.AddParameter(messageParameter, entityTypeName);
      }
      else
      {
        this.AddParameter(messageParameter);
      }

      // Keep the rule name before the entity name; the parameters are filled by position.
      this.AddParameter(ruleName);
      this.AddParameter(entityName);
    }
  }
}
