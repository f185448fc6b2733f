namespace torneTec.SystemDesk.ValidationRules.Messages
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Core.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRules.Properties;

  /// <summary>
  /// Message of a error which occurs when <see cref="torneTec.SystemDesk.Entities.Communication.FrameIPduToFrameMappingValue"/> does not fit in the corresponding <see cref="torneTec.SystemDesk.Entities.Communication.FrameTriggeringValue.DlcAsString"/>.
  /// </summary>
  internal class FrameIpduFrameSizeErrorMessage : ErrorMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="FrameIpduFrameSizeErrorMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule which generates this message.</param>
    /// <param name="entity">Entity which has initiated this message.</param>
    /// <param name="pduInstance">Name of the pdu instance.</param>
    internal FrameIpduFrameSizeErrorMessage(string ruleName, BaseElement entity, string pduInstance)
    {
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // Code 1181 identifies this error; the module numbers are the same in all these messages.
      this.MessageCode = 1181;
      this.Severity = torneTec.Common.MessageHandler.Severity.Error;
      string entityTypeName;
      string messageParameter;
      string entityName;
      EntityMessageHelper.GetEntityMessageInfos(entity, out entityTypeName, out messageParameter, out entityName);

      // A missing type name still leaves one entity parameter in the first slot.
      if (!string.IsNullOrEmpty(entityTypeName))
      {
        this.AddParameter(messageParameter, entityTypeName);
      }
      else
      {
        this.AddParameter(messageParameter);
      }

      // The PDU instance name is inserted before the rule name, so the later parameters move one
      // position.
      this.AddParameter(pduInstance);
      // Rule name, then entity name; keep this order for the positional message.
      this.AddParameter(ruleName);
      this.AddParameter(entityName);
    }
  }
}
