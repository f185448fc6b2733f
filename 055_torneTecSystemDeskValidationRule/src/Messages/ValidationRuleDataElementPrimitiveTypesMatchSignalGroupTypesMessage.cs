using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
  /// <summary>
  /// System module validation error message class
  /// </summary>
  internal class ValidationRuleDataElementPrimitiveTypesMatchSignalGroupTypesMessage : ErrorMessage
  {
    #region Constructor
    /// <summary>
    /// Initializes a new instance of the <see cref="ValidationRuleDataElementPrimitiveTypesMatchSignalGroupTypesMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule, messages are created for.</param>
    /// <param name="signalGroup">Signal group that should be fulfilled by the rule.</param>
    /// <param name="signal">The signal, which shows the mismatch of the primitive types</param>
    /// <param name="dataType">The primitive type, which does not fit with the signal type.</param>
    internal ValidationRuleDataElementPrimitiveTypesMatchSignalGroupTypesMessage(string ruleName, BaseElement signalGroup, 
      SystemSignalValue signal, DataTypeValue dataType)
    {
      //Set the ModuleName, to trigger the display of the module name in the message box.
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // 1255 identifies this message. Module and submodule numbers are the same for all messages
      // in this set.
      this.MessageCode = 1255;

      this.Severity = torneTec.Common.MessageHandler.Severity.Error;
      
      string entityName;
      string entityPath;
      string entityType;
      // Three elements are added in order: the signal group, then the signal, then the data type.
      // Each lookup overwrites the out variables of the one before.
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

      // The signal's values replace the signal group's values, which were already added above.
      EntityMessageHelper.GetEntityMessageInfos(signal, out entityName, out entityPath, out entityType);

      if (!string.IsNullOrEmpty(entityName))
      {
        this.AddParameter(entityPath, entityName);
      }
      else
      {
        this.AddParameter(entityPath);
      }

      // The data type is looked up last, so its type is the one that ends up in entityType.
      EntityMessageHelper.GetEntityMessageInfos(dataType, out entityName, out entityPath, out entityType);

      if (!string.IsNullOrEmpty(entityName))
      {
        this.AddParameter(entityPath, entityName);
      }
      else
      {
        this.AddParameter(entityPath);
      }

      this.AddParameter(ruleName);
      // entityType is the data type's type, not the signal group's. Code that reads this parameter
      // has to expect the type of the last element.
      this.AddParameter(entityType);
    }
    #endregion
  }
}
