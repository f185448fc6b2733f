namespace torneTec.SystemDesk.ValidationRules.Messages
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Core.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRules.Properties;

  /// <summary>
  /// Message of an error which occurs when <see cref="torneTec.SystemDesk.Entities.Communication.FrameIPduToFrameMappingValue"/> of one <see cref="torneTec.SystemDesk.Entities.Communication.FrameTriggeringValue"/> overlaps
  /// </summary>
  internal class FrameIPduToFrameMappingMustNotOverlapMessage : ErrorMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="FrameIPduToFrameMappingMustNotOverlapMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule which generates this message.</param>
    /// <param name="frameIpdu1">the first overlapping frame-ipdu name.</param>
    /// <param name="frameIpdu2">the second overlapping frame-ipdu name.</param>
    /// <param name="entity">Entity which has initiated this message.</param>
    internal FrameIPduToFrameMappingMustNotOverlapMessage(string ruleName, BaseElement entity, string frameIpdu1, string frameIpdu2)
    {
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // Code 1225 identifies this error; keep it unique within these messages.
      this.MessageCode = 1225;
      this.Severity = torneTec.Common.MessageHandler.Severity.Error;
      string entityTypeName;
      string messageParameter;
      string entityName;
      EntityMessageHelper.GetEntityMessageInfos(entity, out entityTypeName, out messageParameter, out entityName);

      // The entity parameter always takes the first slot, with or without a type name.
      if (!string.IsNullOrEmpty(entityTypeName))
      {
        this.AddParameter(messageParameter, entityTypeName);
      }
      else
      {
        this.AddParameter(messageParameter);
      }

      // The two overlapping mapping names take slots two and three, in the order the caller passed
      // them.
      this.AddParameter(frameIpdu1);
      this.AddParameter(frameIpdu2);
      // Because of the two extra names, the rule name and entity name come fourth and fifth.
      this.AddParameter(ruleName);
      this.AddParameter(entityName);
    }
  }
}
