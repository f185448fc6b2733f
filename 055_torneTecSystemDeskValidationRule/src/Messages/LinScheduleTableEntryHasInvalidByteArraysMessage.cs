namespace torneTec.SystemDesk.ValidationRules.Messages
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Core.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRules.Properties;

  /// <summary>
  /// Message of a warning which occurs when a lin schedule table entry has invalid byte arrays.
  /// </summary>
  internal class LinScheduleTableEntryHasInvalidByteArraysMessage : WarningMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="LinScheduleTableEntryHasInvalidByteArraysMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule which generates this message.</param>
    /// <param name="entity">Entity which has initiated this message.</param>
    internal LinScheduleTableEntryHasInvalidByteArraysMessage(string ruleName, BaseElement entity)
    {
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // Code 1192; the module numbers 100 and 1000 are shared, so this code alone identifies the
      // message.
      this.MessageCode = 1192;
      // This is reported as a warning, not an error, which matches the base class.
      this.Severity = torneTec.Common.MessageHandler.Severity.Warning;
      string entityTypeName;
      string messageParameter;
      string entityName;
      EntityMessageHelper.GetEntityMessageInfos(entity, out entityTypeName, out messageParameter, out entityName);

      // A null or empty type name falls back to the single-argument AddParameter, so the first
      // slot is still filled.
      if (!string.IsNullOrEmpty(entityTypeName))
      {
        this.AddParameter(messageParameter, entityTypeName);
      }
      else
      {
        this.AddParameter(messageParameter);
      }

      // Positional parameters: the entity parameter first, then the rule name, then the entity
      // name.
      this.AddParameter(ruleName);
      this.AddParameter(entityName);
    }
  }
}
