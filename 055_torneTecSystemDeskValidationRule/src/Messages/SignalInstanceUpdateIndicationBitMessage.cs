namespace torneTec.SystemDesk.ValidationRules.Messages
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Core.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRules.Properties;

  /// <summary>
  /// Message of an error which occurs when <see cref="torneTec.SystemDesk.Entities.Communication.SignalInstanceValue.UpdateIndicationBitPosition"/> is set
  /// but the <see cref="torneTec.SystemDesk.Entities.Communication.SystemSignalValue.Datatype"/> of the referenced <see cref="torneTec.SystemDesk.Entities.Communication.SystemSignalValue"/> element has a size of more than 8 bits.
  /// </summary>
  internal class SignalInstanceUpdateIndicationBitMessage : ErrorMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="SignalInstanceUpdateIndicationBitMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule which generates this message.</param>
    /// <param name="entity">Entity which has initiated this message.</param>
    internal SignalInstanceUpdateIndicationBitMessage(string ruleName, BaseElement entity)
    {
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // Code 1248 is this message's identifier within the shared module numbers.
      this.MessageCode = 1248;
      // Error severity, matching the ErrorMessage base class.
      this.Severity = torneTec.Common.MessageHandler.Severity.Error;
      string entityTypeName;
      string messageParameter;
      string entityName;
      EntityMessageHelper.GetEntityMessageInfos(entity, out entityTypeName, out messageParameter, out entityName);

      // Only a non-empty type name is attached to the entity parameter.
      if (!string.IsNullOrEmpty(entityTypeName))
      {
        this.AddParameter(messageParameter, entityTypeName);
      }
      else
      {
        this.AddParameter(messageParameter);
      }

      // Rule name, then entity name, after the entity parameter; the order is positional and must
      // be kept.
      this.AddParameter(ruleName);
      this.AddParameter(entityName);
    }
  }
}
