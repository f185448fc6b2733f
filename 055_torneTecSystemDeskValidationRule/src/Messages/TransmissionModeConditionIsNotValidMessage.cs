namespace torneTec.SystemDesk.ValidationRules.Messages
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Core.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRules.Properties;

  /// <summary>
  /// Message of an warning which occurs when <see cref="torneTec.SystemDesk.Entities.Communication.TransmissionModeConditionValue.DataFilter"/> or <see cref="torneTec.SystemDesk.Entities.Communication.TransmissionModeConditionValue.ReceiverIdFilter"/> has invalid filter settings.
  /// </summary>
  internal class TransmissionModeConditionIsNotValidMessage : WarningMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="TransmissionModeConditionIsNotValidMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule which generates this message.</param>
    /// <param name="entity">Entity which has initiated this message.</param>
    internal TransmissionModeConditionIsNotValidMessage(string ruleName, BaseElement entity)
    {
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // Code 1199 identifies this warning; keep it unique within these messages.
      this.MessageCode = 1199;
      // Warning severity, matching the WarningMessage base class.
      this.Severity = torneTec.Common.MessageHandler.Severity.Warning;
      string entityTypeName;
      string messageParameter;
      string entityName;
      EntityMessageHelper.GetEntityMessageInfos(entity, out entityTypeName, out messageParameter, out entityName);

      // Without a type name, the entity parameter is added on its own, so the first slot is still
      // filled.
      if (!string.IsNullOrEmpty(entityTypeName))
      {
        this.AddParameter(messageParameter, entityTypeName);
      }
      else
      {
        this.AddParameter(messageParameter);
      }

      // Parameters are positional: rule name second, entity name third.
      this.AddParameter(ruleName);
      this.AddParameter(entityName);
    }
  }
}
