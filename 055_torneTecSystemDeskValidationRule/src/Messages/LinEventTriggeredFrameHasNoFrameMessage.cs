namespace torneTec.SystemDesk.ValidationRules.Messages
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Core.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRules.Properties;

  /// <summary>
  /// Message of a warning which occurs when <see cref="torneTec.SystemDesk.Entities.Communication.LinEventTriggeredFrameValue.Frame"/> is not set.
  /// </summary>
  internal class LinEventTriggeredFrameHasNoFrameMessage : WarningMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="LinEventTriggeredFrameHasNoFrameMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule which generates this message.</param>
    /// <param name="entity">Entity which has initiated this message.</param>
    internal LinEventTriggeredFrameHasNoFrameMessage(string ruleName, BaseElement entity)
    {
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // Code 1191 is unique to this message and is what tells it apart from the others.
      this.MessageCode = 1191;
      this.Severity = torneTec.Common.MessageHandler.Severity.Warning;
      string entityTypeName;
      string messageParameter;
      string entityName;
      EntityMessageHelper.GetEntityMessageInfos(entity, out entityTypeName, out messageParameter, out entityName);

      // Whether or not a type name is present, exactly one entity parameter is added first.
      if (!string.IsNullOrEmpty(entityTypeName))
      {
        this.AddParameter(messageParameter, entityTypeName);
      }
      else
      {
        this.AddParameter(messageParameter);
      }

      // Reordering these two calls would swap the rule name and entity name in the output.
      this.AddParameter(ruleName);
      this.AddParameter(entityName);
    }
  }
}
