namespace torneTec.SystemDesk.ValidationRules.Messages
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Core.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRules.Properties;

  /// <summary>
  /// Message of a error which occurs when MultiplexedIPdu length isn't large enough
  /// for the multiplexed parts.
  /// </summary>
  internal class MultiplexedIPduLengthToSmallForMultiplexedPartsErrorMessage : ErrorMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="MultiplexedIPduLengthToSmallForMultiplexedPartsErrorMessage"/> class.
    /// </summary>
    /// <param name="ruleName">The name of the rule which generates this message.</param>
    /// <param name="entity">Entity which has initiated this message.</param>
    internal MultiplexedIPduLengthToSmallForMultiplexedPartsErrorMessage(string ruleName, BaseElement entity, string IPDUPart)
    {
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // Code 1228 is separate from this message's neighbours; only the code tells messages apart.
      this.MessageCode = 1228;
      this.Severity = torneTec.Common.MessageHandler.Severity.Error;
      string entityTypeName;
      string messageParameter;
      string entityName;
      EntityMessageHelper.GetEntityMessageInfos(entity, out entityTypeName, out messageParameter, out entityName);

      // Exactly one entity parameter is added whether or not a type name exists.
      if (!string.IsNullOrEmpty(entityTypeName))
      {
        this.AddParameter(messageParameter, entityTypeName);
      }
      else
      {
        this.AddParameter(messageParameter);
      }

      // The IPDUPart value goes in second, before the rule name, so it shifts the rule and entity
      // names one place later than in the simpler messages.
      this.AddParameter(IPDUPart);
      this.AddParameter(ruleName);
      this.AddParameter(entityName);
    }
  }
}
