using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
  /// <summary>
  /// System module validation error message class
  /// </summary>
  internal class ValidationRuleSignalGroupFitsReceivingElementsMessage : ErrorMessage
  {
    #region Constructor
    /// <summary>
    /// Initializes a new instance of the <see cref="ValidationRuleSignalGroupFitsReceivingElementsMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule, messages are created for.</param>
    /// <param name="signalGroup">Signal group that should be fulfilled by the rule.</param>
    /// <param name="dataElement">receiving dataelement.</param>
    internal ValidationRuleSignalGroupFitsReceivingElementsMessage(string ruleName, BaseElement signalGroup, 
      DataInterfaceElementValue dataElement)
    {
      //Set the ModuleName, to trigger the display of the module name in the message box.
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // 1300 identifies this message. Module and submodule numbers are the same for all messages
      // in this set.
      this.MessageCode = 1300;

      this.Severity = torneTec.Common.MessageHandler.Severity.Error;
      
      string entityName;
      string entityPath;
      string entityType;
      // The signal group is added first, then the receiving data element. Each lookup reuses the
      // same out variables.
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
      // entityType is the receiving data element's type, because that element was looked up last.
      this.AddParameter(entityType);
    }
    #endregion
  }
}
