using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
  /// <summary>
  /// System module validation error message class
  /// </summary>
  internal class ValidationRuleComplexSignalMappingNeedsManualCheckingMessage : ErrorMessage
  {
    #region Constructor
    /// <summary>
    /// Initializes a new instance of the <see cref="ValidationRuleComplexSignalMappingNeedsManualCheckingMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule, messages are created for.</param>
    /// <param name="signalGroup">Signal group that should be fulfilled by the rule.</param>
    /// <param name="dataElement">dataelement that has to be proven.</param>
    internal ValidationRuleComplexSignalMappingNeedsManualCheckingMessage(string ruleName, BaseElement signalGroup, 
      DataInterfaceElementValue dataElement)
    {
      //Set the ModuleName, to trigger the display of the module name in the message box.
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // 1305 identifies this message. The derived RTE variant inherits this code.
      this.MessageCode = 1305;

      // Warning is the default severity here. The RTE subclass raises it to Error after this
      // constructor has run.
      this.Severity = torneTec.Common.MessageHandler.Severity.Warning;
      
      string entityName;
      string entityPath;
      string entityType;
      // The signal group is added first, then the data element. Each lookup reuses the same out
      // variables.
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

      // This lookup overwrites the signal group's values with the data element's values.
      EntityMessageHelper.GetEntityMessageInfos(dataElement, out entityName, out entityPath, out entityType);

      if (!string.IsNullOrEmpty(entityName))
      {
        this.AddParameter(entityPath, entityName);
      }
      else
      {
        this.AddParameter(entityPath);
      }

      this.AddParameter(ruleName);
      // entityType is the data element's type, because the data element was looked up last.
      this.AddParameter(entityType);
    }
    #endregion
  }
}
