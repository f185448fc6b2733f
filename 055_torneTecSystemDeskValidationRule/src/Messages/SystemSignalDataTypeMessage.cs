namespace torneTec.SystemDesk.ValidationRules.Messages
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Core.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRules.Properties;

  /// <summary>
  /// Message of an error which occurs when <see cref="torneTec.SystemDesk.Entities.Communication.SystemSignalValue.Datatype"/> is set but the DataType has a size 
  /// of more than 8 bits.
  /// </summary>
  internal class SystemSignalDataTypeMessage : ErrorMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="SystemSignalDataTypeMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule which generates this message.</param>
    /// <param name="entity">Entity which has initiated this message.</param>
    internal SystemSignalDataTypeMessage(string ruleName, BaseElement entity)
    {
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // Code 1247 is this message's identifier, next to 1248, which is used for the signal
      // instance check.
      this.MessageCode = 1247;
      this.Severity = torneTec.Common.MessageHandler.Severity.Error;
      string entityTypeName;
      string messageParameter;
      string entityName;
      EntityMessageHelper.GetEntityMessageInfos(entity, out entityTypeName, out messageParameter, out entityName);

      // A null or empty type name still adds the entity parameter, just without a type.
      if (!string.IsNullOrEmpty(entityTypeName))
      {
        this.AddParameter(messageParameter, entityTypeName);
      }
      else
      {
        this.AddParameter(messageParameter);
      }

      // The two trailing parameters are positional: rule name, then entity name.
      this.AddParameter(ruleName);
      this.AddParameter(entityName);
    }
  }
}
