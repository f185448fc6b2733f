using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
  /// <summary>
  /// System module validation error message class
  /// </summary>
  internal class ValidationRuleSenderElementsCoverReceiverElementsMessage : ErrorMessage
  {
    #region Constructor
    /// <summary>
    /// Initializes a new instance of the <see cref="ValidationRuleSenderElementsCoverReceiverElementsMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule, messages are created for.</param>
    /// <param name="connection">Connection of sender and receiver that should be fulfilled by the rule.</param>
    /// <param name="smallestSenderElement">smallest sender dataelement.</param>
    /// <param name="missedReceiverElement">missed receiver dataelement.</param>
    internal ValidationRuleSenderElementsCoverReceiverElementsMessage(string ruleName, BaseElement connection, 
      DataInterfaceElementValue smallestSenderElement, DataInterfaceElementValue missedReceiverElement)
    {
      //Set the ModuleName, to trigger the display of the module name in the message box.
      this.ModuleName = Resources.SystemDeskComponentName;
      this.MainModuleNumber = 100;
      this.SubModuleNumber = 1000;
      // 1301 identifies this message. Module and submodule numbers are the same for all messages
      // in this set.
      this.MessageCode = 1301;

      this.Severity = torneTec.Common.MessageHandler.Severity.Error;
      
      string entityName;
      string entityPath;
      string entityType;
      // The order of elements is: the connection, then the smallest sender element, then the
      // missed receiver element. The placeholders follow this order.
      EntityMessageHelper.GetEntityMessageInfos(connection, out entityName, out entityPath, out entityType);
            
      // A null or empty name passes only the path. A named element passes its path and its name.
      if (!string.IsNullOrEmpty(entityName))
      {
        this.AddParameter(entityPath, entityName);
      }
      else
      {
        this.AddParameter(entityPath);
      }

      // The connection is already added. The out variables now switch over to the sender element.
      EntityMessageHelper.GetEntityMessageInfos(smallestSenderElement, out entityName, out entityPath, out entityType);

      if (!string.IsNullOrEmpty(entityName))
      {
        this.AddParameter(entityPath, entityName);
      }
      else
      {
        this.AddParameter(entityPath);
      }

      // The receiver element is looked up last and overwrites the sender element's values.
      EntityMessageHelper.GetEntityMessageInfos(missedReceiverElement, out entityName, out entityPath, out entityType);

      if (!string.IsNullOrEmpty(entityName))
      {
        this.AddParameter(entityPath, entityName);
      }
      else
      {
        this.AddParameter(entityPath);
      }

      this.AddParameter(ruleName);
      // The reported type is the missed receiver element's type. The connection's type is not
      // reported.
      this.AddParameter(entityType);
    }
    #endregion
  }
}
