namespace torneTec.SystemDesk.ValidationRules.Messages
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Core.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRules.Properties;

  /// <summary>
  /// Message of a warning which occurs when <see cref="torneTec.SystemDesk.Entities.Communication.LinErrorResponseValue.LinFrameTriggering"/> has no <see cref="torneTec.SystemDesk.Entities.Communication.LinFrameTriggeringValue"/> element and neither the lin schedule table entry nor its parent has a sporadic frame.
  /// </summary>
  internal class LinErrorResponseHasNoLinFrameTriggeringMessage : WarningMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="LinErrorResponseHasNoLinFrameTriggeringMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule which generates this message.</param>
    /// <param name="entity">Entity which has initiated this message.</param>
    internal LinErrorResponseHasNoLinFrameTriggeringMessage(string ruleName, BaseElement entity)
    {
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // Code 1190 identifies this warning; the module and sub module numbers are the same in all
      // these messages.
      this.MessageCode = 1190;
      this.Severity = torneTec.Common.MessageHandler.Severity.Warning;
      string entityTypeName;
      string messageParameter;
      string entityName;
      EntityMessageHelper.GetEntityMessageInfos(entity, out entityTypeName, out messageParameter, out entityName);

      // The entity type is attached only when the helper returned one; otherwise the bare
      // parameter still fills the first slot.
      if (!string.IsNullOrEmpty(entityTypeName))
      {
        this.AddParameter(messageParameter, entityTypeName);
      }
      else
      {
        this.AddParameter(messageParameter);
      }

      // The order entity parameter, rule name, entity name must not change, because parameters are
      // filled in by position.
      this.AddParameter(ruleName);
      this.AddParameter(entityName);
    }
  }
}
