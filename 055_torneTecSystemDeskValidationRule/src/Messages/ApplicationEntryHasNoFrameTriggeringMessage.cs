namespace torneTec.SystemDesk.ValidationRules.Messages
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Core.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRules.Properties;

  /// <summary>
  /// Message of a warning which occurs when <see cref="torneTec.SystemDesk.Entities.Communication.ApplicationEntryValue.FrameTriggering"/> is not set.
  /// </summary>
  internal class ApplicationEntryHasNoFrameTriggeringMessage : WarningMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ApplicationEntryHasNoFrameTriggeringMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule which generates this message.</param>
    /// <param name="entity">Entity which has initiated this message.</param>
    internal ApplicationEntryHasNoFrameTriggeringMessage(string ruleName, BaseElement entity)
    {
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // Code 1170 identifies this warning; keep it unique within these messages.
      this.MessageCode = 1170;
      // Warning severity, matching the WarningMessage base class.
      this.Severity = torneTec.Common.MessageHandler.Severity.Warning;
      string entityTypeName;
      string messageParameter;
      string entityName;
      EntityMessageHelper.GetEntityMessageInfos(entity, out entityTypeName, out messageParameter, out entityName);

      // Exactly one entity parameter is added, with a type name only when it is non-empty.
      if (!string.IsNullOrEmpty(entityTypeName))
      {
        this.AddParameter(messageParameter, entityTypeName);
      }
      else
      {
        this.AddParameter(messageParameter);
      }

      // Positional order after the entity parameter: rule name, then entity name.
      this.AddParameter(ruleName);
      this.AddParameter(entityName);
    }
  }
}
