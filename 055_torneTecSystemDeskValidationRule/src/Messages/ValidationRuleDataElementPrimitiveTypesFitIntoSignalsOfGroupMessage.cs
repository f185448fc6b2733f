using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
  /// <summary>
  /// System module validation error message class
  /// </summary>
  internal class ValidationRuleDataElementPrimitiveTypesFitIntoSignalsOfGroupMessage : ErrorMessage
  {
    #region Constructor
    /// <summary>
    /// Initializes a new instance of the <see cref="ValidationRuleDataElementPrimitiveTypesFitIntoSignalsOfGroupMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule, messages are created for.</param>
    /// <param name="signalGroup">Signal group that should be fulfilled by the rule.</param>
    /// <param name="signal">The signal, which does not contain the data element.</param>
    internal ValidationRuleDataElementPrimitiveTypesFitIntoSignalsOfGroupMessage(string ruleName, BaseElement signalGroup, 
      SystemSignalValue signal)
    {
      //Set the ModuleName, to trigger the display of the module name in the message box.
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // 1256 identifies this message. Module and submodule numbers are the same for all messages
      // in this set.
      this.MessageCode = 1256;

      this.Severity = torneTec.Common.MessageHandler.Severity.Error;
      
      string entityName;
      string entityPath;
      string entityType;
      // The signal group is added first. Its looked-up values are then replaced by the signal's
      // values below.
      EntityMessageHelper.GetEntityMessageInfos(signalGroup, out entityName, out entityPath, out entityType);
            
      // A null or empty name passes only the path. A named element passes its path and its name.
      if (!string.IsNullOrEmpty(entityName))
      {
        this.AddParameter(entityPath, entityName);
      }
      else
      {
        this.AddParameter(entityPath);
      }

      // Reusing the out variables means entityType now becomes the signal's type.
      EntityMessageHelper.GetEntityMessageInfos(signal, out entityName, out entityPath, out entityType);

      if (!string.IsNullOrEmpty(entityName))
      {
        this.AddParameter(entityPath, entityName);
      }
      else
      {
        this.AddParameter(entityPath);
      }

      this.AddParameter(ruleName);
      // The type reported is the signal's type, because the signal was looked up last. The signal
      // group's type is not reported.
      this.AddParameter(entityType);
    }
    #endregion
  }
}
