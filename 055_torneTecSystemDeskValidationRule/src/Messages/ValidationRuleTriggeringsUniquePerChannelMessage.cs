using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules.Properties;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
  /// <summary>
  /// System module validation error message class
  /// </summary>
  internal class ValidationRuleTriggeringsUniquePerChannelMessage : ErrorMessage
  {
    #region Constructor
    /// <summary>
    /// Initializes a new instance of the <see cref="ValidationRuleTriggeringsUniquePerChannelMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule, messages are created for.</param>
    /// <param name="entity">Entity that should be fulfilled by the rule.</param>
    internal ValidationRuleTriggeringsUniquePerChannelMessage(string ruleName, BaseElement entity)
    {
      //Set the ModuleName, to trigger the display of the module name in the message box.
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // 1049 identifies this message. Module and submodule numbers are the same for all messages
      // in this set.
      this.MessageCode = 1049;

      this.Severity = torneTec.Common.MessageHandler.Severity.Error;
      
      string entityName;
      string entityPath;
      string entityType;
      // Only one element is involved, so the type added below is the entity's own type.
      EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityPath, out entityType);
            
      // A null or empty name passes only the path. A named entity passes its path and its name.
      if (!string.IsNullOrEmpty(entityName))
      {
        this.AddParameter(entityPath, entityName);
      }
      else
      {
        this.AddParameter(entityPath);
      }

      // The rule name comes before the type. Keep this order if parameters are added.
      this.AddParameter(ruleName);
      this.AddParameter(entityType);
    }
    #endregion
  }
}
