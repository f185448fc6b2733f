namespace torneTec.SystemDesk.ValidationRules.Messages
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Core.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRules.Properties;

  /// <summary>
  /// Message of a warning which occurs when <see cref="torneTec.SystemDesk.Entities.Communication.LinConfigurationEntryValue.LinFrameTriggering"/> is not set.
  /// </summary>
  internal class AssignFrameIdHasNoLinFrameTriggeringMessage : WarningMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="AssignFrameIdHasNoLinFrameTriggeringMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule which generates this message.</param>
    /// <param name="entity">Entity which has initiated this message.</param>
    internal AssignFrameIdHasNoLinFrameTriggeringMessage(string ruleName, BaseElement entity)
    {
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // Code 1171 identifies this warning under the shared module numbers.
      this.MessageCode = 1171;
      // Warning severity, matching the WarningMessage base class.
      this.Severity = torneTec.Common.MessageHandler.Severity.Warning;
      string entityTypeName;
      string messageParameter;
      string entityName;
      EntityMessageHelper.GetEntityMessageInfos(entity, out entityTypeName, out messageParameter, out entityName);

      // A missing type name gives the bare parameter, keeping one entity slot first.
      if (!string.IsNullOrEmpty(entityTypeName))
      {
        this.AddParameter(messageParameter, entityTypeName);
      }
      else
      {
        this.AddParameter(messageParameter);
      }

      // Keep the rule name before the entity name; the parameters are read by position.
      this.AddParameter(ruleName);
      this.AddParameter(entityName);
    }
  }
}
