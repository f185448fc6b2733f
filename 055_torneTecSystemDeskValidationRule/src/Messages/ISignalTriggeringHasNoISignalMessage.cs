namespace torneTec.SystemDesk.ValidationRules.Messages
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Core.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRules.Properties;

  /// <summary>
  /// Message of an error which occurs when an ISignal triggering has no referenced ISignal.
  /// </summary>
  internal class ISignalTriggeringHasNoISignalMessage : ErrorMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ISignalTriggeringHasNoISignalMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule which generates this message.</param>
    /// <param name="entity">Entity which has initiated this message.</param>
    internal ISignalTriggeringHasNoISignalMessage(string ruleName, BaseElement entity)
    {
      // Module name, main and sub module numbers are the same in every message here, so only the
      // message code tells this message apart from the others.
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // Code 1188 is this message's fixed identity; give another message a different code.
      this.MessageCode = 1188;
      this.Severity = torneTec.Common.MessageHandler.Severity.Error;
      string entityTypeName;
      string messageParameter;
      string entityName;
      EntityMessageHelper.GetEntityMessageInfos(entity, out entityTypeName, out messageParameter, out entityName);

      // With no type name, the first parameter goes in without a type, so the slots after it stay
      // in the same order.
      if (!string.IsNullOrEmpty(entityTypeName))
      {
        this.AddParameter(messageParameter, entityTypeName);
      }
      else
      {
        this.AddParameter(messageParameter);
      }

      // Parameters are positional: entity parameter, then rule name, then entity name.
      this.AddParameter(ruleName);
      this.AddParameter(entityName);
    }
  }
}
