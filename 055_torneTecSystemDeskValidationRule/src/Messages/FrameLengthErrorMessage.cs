namespace torneTec.SystemDesk.ValidationRules.Messages
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Core.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRules.Properties;

  /// <summary>
  /// Message of a error which occurs when Frame length is larger than the maximum value defined for
  /// the corresponding network protocol.
  /// </summary>
  internal class FrameLengthErrorMessage : ErrorMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="FrameLengthErrorMessage"/> class.
    /// </summary>
    /// <param name="ruleName">The name of the rule which generates this message.</param>
    /// <param name="entity">Entity which has initiated this message.</param>
    internal FrameLengthErrorMessage(string ruleName, BaseElement entity)
    {
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // Code 1245 is this message's identifier under the shared module numbers.
      this.MessageCode = 1245;
      // Error severity, matching the ErrorMessage base class.
      this.Severity = torneTec.Common.MessageHandler.Severity.Error;
      string entityTypeName;
      string messageParameter;
      string entityName;
      EntityMessageHelper.GetEntityMessageInfos(entity, out entityTypeName, out messageParameter, out entityName);

      // An empty type name gives the single-argument parameter, so the slot count stays fixed.
      if (!string.IsNullOrEmpty(entityTypeName))
      {
        this.AddParameter(messageParameter, entityTypeName);
      }
      else
      {
        this.AddParameter(messageParameter);
      }

      // Rule name and entity name follow the entity parameter in this positional order.
      this.AddParameter(ruleName);
      this.AddParameter(entityName);
    }
  }
}
