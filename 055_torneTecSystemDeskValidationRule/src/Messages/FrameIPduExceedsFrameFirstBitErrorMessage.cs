namespace torneTec.SystemDesk.ValidationRules.Messages
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Core.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRules.Properties;

  /// <summary>
  /// Message of a error which occurs when FrameIpdu field exceeds the begin of Frame.
  /// </summary>
  internal class FrameIPduExceedsFrameFirstBitErrorMessage : ErrorMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="FrameIPduExceedsFrameFirstBitErrorMessage"/> class.
    /// </summary>
    /// <param name="ruleName">The name of the rule which generates this message.</param>
    /// <param name="entity">Entity which has initiated this message.</param>
    internal FrameIPduExceedsFrameFirstBitErrorMessage(string ruleName, BaseElement entity, string frameIpdu)
    {
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // Code 1241 identifies this error, next to 1242, which is used for the last-bit check.
      this.MessageCode = 1241;
      this.Severity = torneTec.Common.MessageHandler.Severity.Error;
      string entityTypeName;
      string messageParameter;
      string entityName;
      EntityMessageHelper.GetEntityMessageInfos(entity, out entityTypeName, out messageParameter, out entityName);

      // Exactly one entity parameter is added first, with a type name only when it is non-empty.
      if (!string.IsNullOrEmpty(entityTypeName))
      {
        this.AddParameter(messageParameter, entityTypeName);
      }
      else
      {
        this.AddParameter(messageParameter);
      }

      // The frame IPdu name goes in slot two, before the rule name.
      this.AddParameter(frameIpdu);
      // The positional order after that is rule name, then entity name.
      this.AddParameter(ruleName);
      this.AddParameter(entityName);
    }
  }
}
