namespace torneTec.SystemDesk.ValidationRules.Messages
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Core.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRules.Properties;

  /// <summary>
  /// Message of an warning which occurs when the <see cref="torneTec.SystemDesk.Entities.Communication.FlexrayFrameTriggeringValue.Ids">Slot ID</see> is not unique in the all <see cref="torneTec.SystemDesk.Entities.Communication.FlexrayFrameTriggeringValue"/> elements.
  /// </summary>
  internal class FlexrayFrameTriggeringSlotIdsNotUniqueMessage : WarningMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="FlexrayFrameTriggeringSlotIdsNotUniqueMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule which generates this message.</param>
    /// <param name="entity">Entity which has initiated this message.</param>
    internal FlexrayFrameTriggeringSlotIdsNotUniqueMessage(string ruleName, BaseElement entity)
    {
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // Code 1173 identifies this warning under the shared module numbers.
      this.MessageCode = 1173;
      // Warning severity, matching the WarningMessage base class.
      this.Severity = torneTec.Common.MessageHandler.Severity.Warning;
      string entityTypeName;
      string messageParameter;
      string entityName;
      EntityMessageHelper.GetEntityMessageInfos(entity, out entityTypeName, out messageParameter, out entityName);

      // An empty or null type name falls back to the single-argument form, so the slots stay
      // aligned.
      if (!string.IsNullOrEmpty(entityTypeName))
      {
        this.AddParameter(messageParameter, entityTypeName);
      }
      else
      {
        this.AddParameter(messageParameter);
      }

      // The rule name and entity name are parameters two and three; reordering them would swap
      // their places in the output.
      this.AddParameter(ruleName);
      this.AddParameter(entityName);
    }
  }
}
