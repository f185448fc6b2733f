namespace torneTec.SystemDesk.ValidationRules.Messages
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Core.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRules.Properties;

  /// <summary>
  /// Message of a error which occurs when FrameIPdu has no Pdu referenced.
  /// </summary>
  internal class FrameIPduToFrameMappingHasNoPduErrorMessage : ErrorMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="FrameIPduToFrameMappingHasNoPduErrorMessage"/> class.
    /// </summary>
    /// <param name="ruleName">The name of the rule which generates this message.</param>
    /// <param name="entity">Entity which has initiated this message.</param>
    /// <param name="pduInstanceName">Name of the instance providing this Pdu.</param>
    internal FrameIPduToFrameMappingHasNoPduErrorMessage(string ruleName, BaseElement entity, string pduInstanceName)
    {
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // Code 1197 identifies this error under the shared module numbers.
      this.MessageCode = 1197;
      // Error severity, matching the ErrorMessage base class.
      this.Severity = torneTec.Common.MessageHandler.Severity.Error;
      string entityTypeName;
      string messageParameter;
      string entityName;
      EntityMessageHelper.GetEntityMessageInfos(entity, out entityTypeName, out messageParameter, out entityName);

      // Only a non-empty type name is attached to the entity parameter.
      if (!string.IsNullOrEmpty(entityTypeName))
      {
        this.AddParameter(messageParameter, entityTypeName);
      }
      else
      {
        this.AddParameter(messageParameter);
      }

      // The PDU instance name goes second, ahead of the rule name.
      this.AddParameter(pduInstanceName);
      // The rule name and entity name come third and fourth, by position.
      this.AddParameter(ruleName);
      this.AddParameter(entityName);
    }
  }
}
