using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules.Properties;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
  /// <summary>
  /// System module validation error message class
  /// </summary>
  internal class ValidationRuleUniqueFrameOnCommunicationConnectorMessage : ErrorMessage
  {
    #region Constructor
    /// <summary>
    /// Initializes a new instance of the <see cref="ValidationRuleUniqueFrameOnCommunicationConnectorMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule, messages are created for.</param>
    /// <param name="entity">Entity that should be fulfilled by the rule.</param>
    internal ValidationRuleUniqueFrameOnCommunicationConnectorMessage(string ruleName, BaseElement entity)
    {
      //Set the ModuleName, to trigger the display of the module name in the message box.
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // 1058 identifies this message. Module and submodule numbers are the same for all messages
      // in this set.
      this.MessageCode = 1058;

      // This is an error-level message, unlike the unconnected-connector warning (1057).
      this.Severity = torneTec.Common.MessageHandler.Severity.Error;
      
      string entityName;
      string entityPath;
      string entityType;
      string relationName;
      // Both lookups are made on the same entity. The parameters below are built from the values
      // these two calls leave behind.
      EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityPath, out relationName);
      EntityMessageHelper.GetEntityMessageInfos(entity, out entityPath, out entityType, out relationName);

      if (!string.IsNullOrEmpty(entityPath))
      {
        this.AddParameter(entityType, entityPath);
      }
      else
      {
        this.AddParameter(entityType);
      }
      
      this.AddParameter(ruleName);
      this.AddParameter(relationName);
      this.AddParameter(entityName);
    }
    #endregion
  }
}
