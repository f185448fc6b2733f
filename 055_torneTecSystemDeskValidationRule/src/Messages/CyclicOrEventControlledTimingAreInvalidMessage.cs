namespace torneTec.SystemDesk.ValidationRules.Messages
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Core.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRules.Properties;

  /// <summary>
  /// Message of an error which occurs when the values of the TimeOffset and/or TimePeriod are not in the correct scale.
  /// </summary>
  internal class CyclicOrEventControlledTimingAreInvalidMessage : ErrorMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="CyclicOrEventControlledTimingAreInvalidMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule which generates this message.</param>
    /// <param name="entity">Entity which has initiated this message.</param>
    internal CyclicOrEventControlledTimingAreInvalidMessage(string ruleName, BaseElement entity)
    {
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // Code 1184 identifies this error; keep it unique within these messages.
      this.MessageCode = 1184;
      // Error severity, matching the ErrorMessage base class.
      this.Severity = torneTec.Common.MessageHandler.Severity.Error;
      string entityTypeName;
      string messageParameter;
      string entityName;
      EntityMessageHelper.GetEntityMessageInfos(entity, out entityTypeName, out messageParameter, out entityName);
      
      // The entity parameter is added with its type only when the helper returned a type name.
      if (!string.IsNullOrEmpty(entityTypeName))
      {
        this.AddParameter(messageParameter, entityTypeName);
      }
      else
      {
        this.AddParameter(messageParameter);
      }

      // Fixed positional order: rule name, then entity name.
      this.AddParameter(ruleName);
      this.AddParameter(entityName);
    }
  }
}
