using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
  /// <summary>
  /// System module validation error message class
  /// </summary>
  internal class ValidationRuleDataElementPrimitiveTypesScalingsSuitSignalGroupScalingsMessage : ErrorMessage
  {
    #region Constructor
    /// <summary>
    /// Initializes a new instance of the <see cref="ValidationRuleDataElementPrimitiveTypesScalingsSuitSignalGroupScalingsMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule, messages are created for.</param>
    /// <param name="signalGroup">Signal group that should be fulfilled by the rule.</param>
    /// <param name="signal">The signal, which shows the mismatch of the compu method</param>
    /// <param name="dataElement">The data element, whose compu method does not fit with the signal.</param>
    internal ValidationRuleDataElementPrimitiveTypesScalingsSuitSignalGroupScalingsMessage(string ruleName, BaseElement signalGroup, 
      SystemSignalValue signal, DataInterfaceElementValue dataElement)
    {
      //Set the ModuleName, to trigger the display of the module name in the message box.
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // 1258 identifies this message. Module and submodule numbers are the same for all messages
      // in this set.
      this.MessageCode = 1258;

      this.Severity = torneTec.Common.MessageHandler.Severity.Error;
      
      string entityName;
      string entityPath;
      string entityType;
      // Three lookups run in order: the signal group, the signal, then the data element. Each one
      // overwrites the out variables of the previous one.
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

      // The signal group has already been added above. From here on, the variables describe the
      // signal.
      EntityMessageHelper.GetEntityMessageInfos(signal, out entityName, out entityPath, out entityType);

      if (!string.IsNullOrEmpty(entityName))
      {
        this.AddParameter(entityPath, entityName);
      }
      else
      {
        this.AddParameter(entityPath);
      }

      // The data element is looked up last, so its type becomes the one reported in the message.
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
      // This is the data element's type. The group's type and the signal's type are not reported
      // by this message.
      this.AddParameter(entityType);
    }
    #endregion
  }
}
