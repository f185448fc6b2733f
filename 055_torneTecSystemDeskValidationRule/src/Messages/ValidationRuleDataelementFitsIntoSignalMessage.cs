using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules.Properties;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
  /// <summary>
  /// System module validation error message class
  /// </summary>
  internal class ValidationRuleDataelementFitsIntoSignalMessage : ErrorMessage
  {
    #region Constructor
    /// <summary>
    /// Initializes a new instance of the <see cref="ValidationRuleDataelementFitsIntoSignalMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule, messages are created for.</param>
    /// <param name="signal">Signal that should be fulfilled by the rule.</param>
    /// <param name="dataElement">Data element</param>
    internal ValidationRuleDataelementFitsIntoSignalMessage(string ruleName, BaseElement signal, 
      torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue dataElement)
    {
      //Set the ModuleName, to trigger the display of the module name in the message box.
      this.ModuleName = Resources.SystemDeskComponentName;
      // 1047 identifies this message. Module and submodule numbers are the same for all messages
      // in this set.
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      this.MessageCode = 1047;

      this.Severity = torneTec.Common.MessageHandler.Severity.Error;
      
      string entityName;
      string entityPath;
      string entityType;
      // Parameters are added in a fixed order: the signal, then the data element, then the rule
      // name, then the type. Reordering them shifts every placeholder that comes after.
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

      // This lookup overwrites the signal's values, so the signal has to be fully added before it.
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
      // entityType holds the data element's type here, not the signal's, because it was read last.
      this.AddParameter(entityType);
    }
    #endregion
  }
}
