using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.Topology;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
  /// <summary>
  /// System module validation error message class
  /// </summary>
  internal class ValidationRuleDataElementScalingSuitsSignalScalingMessage : ErrorMessage
  {
    #region Constructor
    /// <summary>
    /// Initializes a new instance of the <see cref="ValidationRuleDataElementScalingSuitsSignalScalingMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule, messages are created for.</param>
    /// <param name="signal">Signal that should be fulfilled by the rule.</param>
    /// <param name="dataElement">Dataelement signal.</param>
    internal ValidationRuleDataElementScalingSuitsSignalScalingMessage(string ruleName, BaseElement signal, 
      DataInterfaceElementValue dataElement)
    {
      //Set the ModuleName, to trigger the display of the module name in the message box.
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // 1257 identifies this message. Module and submodule numbers are the same for all messages
      // in this set.
      this.MessageCode = 1257;

      this.Severity = torneTec.Common.MessageHandler.Severity.Error;
      
      string entityName;
      string entityPath;
      string entityType;
      // The signal is added first and the data element second. The order of the parameters follows
      // the order of these lookups.
      EntityMessageHelper.GetEntityMessageInfos(signal, out entityName, out entityPath, out entityType);
            
      // A null or empty name passes only the path. A named element passes its path and its name.
      if (!string.IsNullOrEmpty(entityName))
      {
        this.AddParameter(entityPath, entityName);
      }
      else
      {
        this.AddParameter(entityPath);
      }

      // This lookup overwrites the signal's values, so the signal must be added before this call.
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
      // entityType is the data element's type, because the data element was the last element
      // looked up.
      this.AddParameter(entityType);
    }
    #endregion
  }
}
