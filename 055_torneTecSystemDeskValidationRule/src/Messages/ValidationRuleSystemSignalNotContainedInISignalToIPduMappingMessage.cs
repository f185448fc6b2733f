using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules.Properties;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
  /// <summary>
  /// System module validation error message class
  /// </summary>
  internal class ValidationRuleSystemSignalNotContainedInISignalToIPduMappingMessage : ErrorMessage
  {
    #region Constructor
    /// <summary>
    /// Initializes a new instance of the <see cref="ValidationRuleSystemSignalNotContainedInISignalToIPduMappingMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule, messages are created for.</param>
    /// <param name="entity">Entity that should be fulfilled by the rule.</param>
    /// <param name="signal">System signal</param>
    internal ValidationRuleSystemSignalNotContainedInISignalToIPduMappingMessage(string ruleName, BaseElement entity, 
      torneTec.SystemDesk.Entities.Communication.AbstractSignalValue signal)
    {
      //Set the ModuleName, to trigger the display of the module name in the message box.
      this.ModuleName = Resources.SystemDeskComponentName;
      // Module and submodule numbers are the same for every message in this set, so only
      // MessageCode tells this message apart from the others.
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // 1048 must stay unique among these messages; changing it changes which reported message is
      // meant.
      this.MessageCode = 1048;

      this.Severity = torneTec.Common.MessageHandler.Severity.Error;
      
      string entityName;
      string entityPath;
      string entityType;
      // The out variables are reused for the signal below, so anything needed from the first
      // entity has to be added before the next lookup.
      EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityPath, out entityType);
            
      // A null or empty name passes only the path. A named element passes its path and its name.
      if (!string.IsNullOrEmpty(entityName))
      {
        this.AddParameter(entityPath, entityName);
      }
      else
      {
        this.AddParameter(entityPath);
      }

      // This call overwrites entityName, entityPath and entityType that were read for the first
      // entity.
      EntityMessageHelper.GetEntityMessageInfos(signal, out entityName, out entityPath, out entityType);

      if (!string.IsNullOrEmpty(entityName))
      {
        this.AddParameter(entityPath, entityName);
      }
      else
      {
        this.AddParameter(entityPath);
      }

      // The rule name and the type come after both elements. The type is the signal's type,
      // because it was the last element looked up.
      this.AddParameter(ruleName);
      this.AddParameter(entityType);
    }
    #endregion
  }
}
