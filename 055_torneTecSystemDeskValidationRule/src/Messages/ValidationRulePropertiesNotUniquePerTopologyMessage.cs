using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.Entities.Topology;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
  /// <summary>
  /// System module validation error message class
  /// </summary>
  internal class ValidationRulePropertiesNotUniquePerTopologyMessage : ErrorMessage
  {
    #region Constructor
    /// <summary>
    /// Initializes a new instance of the <see cref="ValidationRulePropertiesNotUniquePerTopologyMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule, messages are created for.</param>
    /// <param name="entity">Entity that should be fulfilled by the rule.</param>
    /// <param name="ecu1">Topology ecu number 1</param>
    /// <param name="ecu2">Topology ecu number 2</param>
    internal ValidationRulePropertiesNotUniquePerTopologyMessage(string ruleName, BaseElement entity, EcuInstanceValue ecu1, 
      EcuInstanceValue ecu2)
    {
      //Set the ModuleName, to trigger the display of the module name in the message box.
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // 1056 identifies this message. Module and submodule numbers are the same for all messages
      // in this set.
      this.MessageCode = 1056;

      this.Severity = torneTec.Common.MessageHandler.Severity.Error;
      
      string entityName;
      string entityPath;
      string entityType;
      // Three elements are added in order: the entity, then the first ECU, then the second ECU.
      // Each lookup overwrites the previous one's values.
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

      // The entity has already been added. From here on, the variables describe the first ECU.
      EntityMessageHelper.GetEntityMessageInfos(ecu1, out entityName, out entityPath, out entityType);

      if (!string.IsNullOrEmpty(entityName))
      {
        this.AddParameter(entityPath, entityName);
      }
      else
      {
        this.AddParameter(entityPath);
      }

      // The second ECU is looked up last, so its type ends up in entityType.
      EntityMessageHelper.GetEntityMessageInfos(ecu2, out entityName, out entityPath, out entityType);

      if (!string.IsNullOrEmpty(entityName))
      {
        this.AddParameter(entityPath, entityName);
      }
      else
      {
        this.AddParameter(entityPath);
      }

      this.AddParameter(ruleName);
      // This is the second ECU's type. The entity's type is not reported by this message.
      this.AddParameter(entityType);
    }
    #endregion
  }
}
