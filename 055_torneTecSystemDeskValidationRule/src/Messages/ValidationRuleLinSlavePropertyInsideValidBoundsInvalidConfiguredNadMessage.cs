using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules.Properties;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
  /// <summary>
  /// System module validation warning message class
  /// </summary>
  internal class ValidationRuleLinSlavePropertyInsideValidBoundsInvalidConfiguredNadMessage : WarningMessage
  {
    #region Constructor
    /// <summary>
    /// Initializes a new instance of the <see cref="ValidationRuleLinSlavePropertyInsideValidBoundsInvalidConfiguredNadMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule, messages are created for.</param>
    /// <param name="entity">Entity that should be fulfilled by the rule.</param>
    internal ValidationRuleLinSlavePropertyInsideValidBoundsInvalidConfiguredNadMessage(string ruleName, BaseElement entity)
    {
      //Set the ModuleName, to trigger the display of the module name in the message box.
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // 1054 identifies this message within the LIN slave bounds group, which uses codes 1051 to
      // 1054.
      this.MessageCode = 1054;

      // This message derives from WarningMessage and also sets its severity to Warning explicitly.
      this.Severity = torneTec.Common.MessageHandler.Severity.Warning;
      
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
