using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.ValidationRules.Properties;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
  /// <summary>
  /// System module validation error message class
  /// </summary>
  internal class ValidationRuleDataelementTypeMatchesSignalTypeMessage : ErrorMessage
  {
    #region Constructor
    /// <summary>
    /// Initializes a new instance of the <see cref="ValidationRuleDataelementTypeMatchesSignalTypeMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule, messages are created for.</param>
    /// <param name="signal">Signal signal.</param>
    /// <param name="dataElement">Data element</param>
    internal ValidationRuleDataelementTypeMatchesSignalTypeMessage(string ruleName, AbstractSignalValue signal, 
      torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue dataElement)
    {
      //Set the ModuleName, to trigger the display of the module name in the message box.
      this.ModuleName = Resources.SystemDeskComponentName;
      // 1046 identifies this message. Module and submodule numbers are the same for all messages
      // in this set.
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      this.MessageCode = 1046;

      this.Severity = torneTec.Common.MessageHandler.Severity.Error;
      
      string entityName;
      string entityPath;
      string entityType;
      // The signal is looked up and added first. Its values are then overwritten by the data
      // element lookup below.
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

      // The same out variables are reused. From here on, entityName, entityPath and entityType all
      // describe the data element.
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
      // The type reported is the data element's type, because it was the last element looked up
      // before this call.
      this.AddParameter(entityType);
    }
    #endregion
  }
}
