namespace torneTec.SystemDesk.ValidationRules.Messages
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Core.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRules.Properties;

  /// <summary>
  /// Message of an warning which occurs when the <see cref="torneTec.SystemDesk.Entities.Communication.CanFrameTriggeringValue.Identifier"/> is not unique in the resulting channel.
  /// </summary>
  internal class CanFrameTriggeringIdentifierNotUniqueForChannelMessage : WarningMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="CanFrameTriggeringIdentifierNotUniqueForChannelMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule which generates this message.</param>
    /// <param name="entity">Entity which has initiated this message.</param>
    internal CanFrameTriggeringIdentifierNotUniqueForChannelMessage(string ruleName, BaseElement entity)
    {
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // Code 1172 identifies this warning; the module numbers are the same in all these messages.
      this.MessageCode = 1172;
      // Warning severity, matching the WarningMessage base class.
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

      // The rule name comes second and the entity name third, by position.
      this.AddParameter(ruleName);
      this.AddParameter(entityName);
    }
  }
}
