namespace torneTec.SystemDesk.ValidationRules.Messages
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Core.Messages;
  using torneTec.SystemDesk.Entities.Communication;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRules.Properties;

  /// <summary>
  /// Message of an error which occurs when a signal of <see cref="SignalIPduValue"/> 
  /// is not unique in the whole communication system.
  /// </summary>
  internal class SignalIPDuUniqueSystemSignalMessage : ErrorMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="SignalIPDuUniqueSystemSignalMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule which generates this message.</param>
    /// <param name="signalIPDu">The referenced SignalIPDu triggering element.</param>
    /// <param name="signal">The referenced signal triggering element.</param>
    internal SignalIPDuUniqueSystemSignalMessage(string ruleName, SignalIPduValue signalIPDu, SystemSignalValue signal)
    {
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // Code 1263 identifies this error under the shared module numbers.
      this.MessageCode = 1263;
      this.Severity = torneTec.Common.MessageHandler.Severity.Error;
      string entityTypeName;
      string messageParameter;
      string entityName;
      // The PDU's parameter comes first, then the signal's.
      EntityMessageHelper.GetEntityMessageInfos(signalIPDu, out entityTypeName, out messageParameter, out entityName);

      if (!string.IsNullOrEmpty(entityTypeName))
      {
        this.AddParameter(messageParameter, entityTypeName);
      }
      else
      {
        this.AddParameter(messageParameter);
      }

      // This call overwrites all three out variables, so from here on the values describe the
      // signal, not the PDU.
      EntityMessageHelper.GetEntityMessageInfos(signal, out entityTypeName, out messageParameter, out entityName);

      // The same type-name fallback is applied to the signal, so both elements take one slot each.
      if (!string.IsNullOrEmpty(entityTypeName))
      {
        this.AddParameter(messageParameter, entityTypeName);
      }
      else
      {
        this.AddParameter(messageParameter);
      }

      this.AddParameter(ruleName);
      // entityName now holds the signal's name, because it was reassigned by the second helper
      // call.
      this.AddParameter(entityName);
    }
  }
}
