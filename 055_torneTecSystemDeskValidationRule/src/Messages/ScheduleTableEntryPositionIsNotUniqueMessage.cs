namespace torneTec.SystemDesk.ValidationRules.Messages
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Core.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRules.Properties;

  /// <summary>
  /// Message of a warning which occurs when <see cref="torneTec.SystemDesk.Entities.Communication.ScheduleTableEntryValue.PositionInScheduleTable"/> is not unique in the only one element.
  /// </summary>
  internal class ScheduleTableEntryPositionIsNotUniqueMessage : WarningMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ScheduleTableEntryPositionIsNotUniqueMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule which generates this message.</param>
    /// <param name="entity">Entity which has initiated this message.</param>
    internal ScheduleTableEntryPositionIsNotUniqueMessage(string ruleName, BaseElement entity)
    {
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // Code 1198 identifies this warning; keep it unique within these messages.
      this.MessageCode = 1198;
      // Warning severity matches the WarningMessage base class.
      this.Severity = torneTec.Common.MessageHandler.Severity.Warning;
      string entityTypeName;
      string messageParameter;
      string entityName;
      EntityMessageHelper.GetEntityMessageInfos(entity, out entityTypeName, out messageParameter, out entityName);

      // A missing type name gives the single-argument form, so the parameter count is the same
      // either way.
      if (!string.IsNullOrEmpty(entityTypeName))
      {
        this.AddParameter(messageParameter, entityTypeName);
      }
      else
      {
        this.AddParameter(messageParameter);
      }

      // The rule name and entity name are positional parameters two and three.
      this.AddParameter(ruleName);
      this.AddParameter(entityName);
    }
  }
}
