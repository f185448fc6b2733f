using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules.Properties;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
  /// <summary>
  /// System module validation warning message class
  /// </summary>
  internal class ValidationRuleConnectorHasNoConnectionMessage : WarningMessage
  {
    #region Constructor
    /// <summary>
    /// Initializes a new instance of the <see cref="ValidationRuleConnectorHasNoConnectionMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule, messages are created for.</param>
    /// <param name="entity">Entity that should be fulfilled by the rule.</param>
    internal ValidationRuleConnectorHasNoConnectionMessage(string ruleName, BaseElement entity)
    {
      //Set the ModuleName, to trigger the display of the module name in the message box.
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // 1057 identifies this message. It is reported as a warning, not as an error.
      this.MessageCode = 1057;

      this.Severity = torneTec.Common.MessageHandler.Severity.Warning;
      
      string entityName;
      string entityPath;
      string entityType;
      // Only one element is involved, so the type added below is the connector's own type.
      EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityPath, out entityType);

      // A null or empty name passes only the path. A named connector passes its path and its name.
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
