namespace torneTec.SystemDesk.ValidationRules.Messages
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Core.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRules.Properties;

  /// <summary>
  /// Message of a warning which occurs when a lin sporadic frame has no frame.
  /// </summary>
  internal class LinSporadicFrameHasNoFrameMessage : WarningMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="LinSporadicFrameHasNoFrameMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule which generates this message.</param>
    /// <param name="entity">Entity which has initiated this message.</param>
    internal LinSporadicFrameHasNoFrameMessage(string ruleName, BaseElement entity)
    {
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // Code 1193 is this message's identifier within the shared module numbers.
      this.MessageCode = 1193;
      this.Severity = torneTec.Common.MessageHandler.Severity.Warning;
      string entityTypeName;
      string messageParameter;
      string entityName;
      EntityMessageHelper.GetEntityMessageInfos(entity, out entityTypeName, out messageParameter, out entityName);

      // Only a non-empty type name is passed along with the entity parameter.
      if (!string.IsNullOrEmpty(entityTypeName))
      {
        this.AddParameter(messageParameter, entityTypeName);
      }
      else
      {
        this.AddParameter(messageParameter);
      }

      // These follow the entity parameter in a fixed order; keep it when adding parameters.
      this.AddParameter(ruleName);
      this.AddParameter(entityName);
    }
  }
}
