namespace torneTec.SystemDesk.ValidationRules.Messages
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Core.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRules.Properties;

  /// <summary>
  /// Message of a error which occurs when FrameIpdu field exceeds the end of Frame.
  /// </summary>
  internal class FrameIPduExceedsFrameLastBitErrorMessage : ErrorMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="FrameIPduExceedsFrameLastBitErrorMessage"/> class.
    /// </summary>
    /// <param name="ruleName">The name of the rule which generates this message.</param>
    /// <param name="entity">Entity which has initiated this message.</param>
    internal FrameIPduExceedsFrameLastBitErrorMessage(string ruleName, BaseElement entity, string frameIpdu)
    {
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // Code 1242 identifies this error, next to 1241, which is used for the first-bit check.
      this.MessageCode = 1242;
      this.Severity = torneTec.Common.MessageHandler.Severity.Error;
      string entityTypeName;
      string messageParameter;
      string entityName;
      EntityMessageHelper.GetEntityMessageInfos(entity, out entityTypeName, out messageParameter, out entityName);

      // The bare parameter is used when no type name comes back, so there is always one entity
      // slot.
      if (!string.IsNullOrEmpty(entityTypeName))
      {
        this.AddParameter(messageParameter, entityTypeName);
      }
      else
      {
        this.AddParameter(messageParameter);
      }

      // The frame IPdu name takes slot two.
      this.AddParameter(frameIpdu);
      // The rule name and entity name follow in slots three and four.
      this.AddParameter(ruleName);
      this.AddParameter(entityName);
    }
  }
}
