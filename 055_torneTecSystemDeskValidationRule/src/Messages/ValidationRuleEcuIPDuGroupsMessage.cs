using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.Topology;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
  /// <summary>
  /// System module validation error message class
  /// </summary>
  internal class ValidationRuleEcuIPDuGroupsMessage : ErrorMessage
  {
    #region Constructor
    /// <summary>
    /// Initializes a new instance of the <see cref="ValidationRuleEcuIPDuGroupsMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule, messages are created for.</param>
    /// <param name="entity">ipdu group that should be fulfilled by the rule.</param>
    /// <param name="ipdu">2nd ipdugroup signal ipdu.</param>
    /// <param name="ecu">Ecu instance of the signal ipdu.</param>
    internal ValidationRuleEcuIPDuGroupsMessage(string ruleName, BaseElement entity, SignalIPduValue ipdu, 
      EcuInstanceValue ecu)
    {
      //Set the ModuleName, to trigger the display of the module name in the message box.
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // 1266 identifies this message. Module and submodule numbers are the same for all messages
      // in this set.
      this.MessageCode = 1266;

      this.Severity = torneTec.Common.MessageHandler.Severity.Error;
      
      string entityName;
      string entityPath;
      string entityType;
      // Three elements are added in order: the IPdu group, then the signal IPdu, then the ECU
      // instance. Each lookup overwrites the previous one's values.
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

      // The group has already been added. From here on, the variables describe the signal IPdu.
      EntityMessageHelper.GetEntityMessageInfos(ipdu, out entityName, out entityPath, out entityType);

      if (!string.IsNullOrEmpty(entityName))
      {
        this.AddParameter(entityPath, entityName);
      }
      else
      {
        this.AddParameter(entityPath);
      }

      // The ECU is looked up last, so its type is the one that ends up in entityType.
      EntityMessageHelper.GetEntityMessageInfos(ecu, out entityName, out entityPath, out entityType);

      if (!string.IsNullOrEmpty(entityName))
      {
        this.AddParameter(entityPath, entityName);
      }
      else
      {
        this.AddParameter(entityPath);
      }

      this.AddParameter(ruleName);
      // This is the ECU instance's type. The group's type and the IPdu's type are not reported.
      this.AddParameter(entityType);
    }
    #endregion
  }
}
