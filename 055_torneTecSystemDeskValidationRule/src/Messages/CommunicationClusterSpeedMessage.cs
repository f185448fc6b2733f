namespace torneTec.SystemDesk.ValidationRules.Messages
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Core.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRules.Properties;

  /// <summary>
  /// Message of an error which occurs when the speed(given in baud) of one or more <see cref="torneTec.SystemDesk.Entities.Communication.CommunicationClusterValue"/> element dependent child is invalid.
  /// </summary>
  internal class CommunicationClusterSpeedMessage : ErrorMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="CommunicationClusterSpeedMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule which generates this message.</param>
    /// <param name="entity">Entity which has initiated this message.</param>
    internal CommunicationClusterSpeedMessage(string ruleName, BaseElement entity)
    {
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // Code 1249 identifies this error under the shared module numbers.
      this.MessageCode = 1249;
      // Error severity, matching the ErrorMessage base class.
      this.Severity = torneTec.Common.MessageHandler.Severity.Error;
      string entityTypeName;
      string messageParameter;
      string entityName;
      EntityMessageHelper.GetEntityMessageInfos(entity, out entityTypeName, out messageParameter, out entityName);

      // A null or empty type name falls back to the single-argument parameter, so the first slot
      // is still filled.
      if (!string.IsNullOrEmpty(entityTypeName))
      {
        this.AddParameter(messageParameter, entityTypeName);
      }
      else
      {
        this.AddParameter(messageParameter);
      }

      // The rule name and entity name follow the entity parameter in this fixed order.
      this.AddParameter(ruleName);
      this.AddParameter(entityName);
    }
  }
}
