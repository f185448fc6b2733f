namespace torneTec.SystemDesk.ValidationRules.Messages
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Core.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRules.Properties;

  /// <summary>
  /// Message of a warning which occurs when <see cref="torneTec.SystemDesk.Entities.Communication.LinConfigurationEntryValue.LinSlave"/> is not set.
  /// </summary>
  internal class LinConfigurationEntryHasNoLinSlaveMessage : WarningMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="LinConfigurationEntryHasNoLinSlaveMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule which generates this message.</param>
    /// <param name="entity">Entity which has initiated this message.</param>
    internal LinConfigurationEntryHasNoLinSlaveMessage(string ruleName, BaseElement entity)
    {
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // Code 1189 must stay unique among these messages, since the module numbers are shared.
      this.MessageCode = 1189;
      // This is a warning, which matches the WarningMessage base class; keep the two consistent.
      this.Severity = torneTec.Common.MessageHandler.Severity.Warning;
      string entityTypeName;
      string messageParameter;
      string entityName;
      EntityMessageHelper.GetEntityMessageInfos(entity, out entityTypeName, out messageParameter, out entityName);

      // An empty or null type name gives a one-argument parameter, so the slot count stays the
      // same either way.
      if (!string.IsNullOrEmpty(entityTypeName))
      {
        this.AddParameter(messageParameter, entityTypeName);
      }
      else
      {
        this.AddParameter(messageParameter);
      }

      // Rule name and entity name always follow the entity parameter, in this order.
      this.AddParameter(ruleName);
      this.AddParameter(entityName);
    }
  }
}
