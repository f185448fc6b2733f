using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
  /// <summary>
  /// System module validation error message class
  /// </summary>
  internal class ValidationRuleComplexSignalMappingNeedsManualCheckingForRteMessage : ValidationRuleComplexSignalMappingNeedsManualCheckingMessage
  {
    #region Constructor
    /// <summary>
    /// Initializes a new instance of the <see cref="ValidationRuleComplexSignalMappingNeedsManualCheckingForRteMessage"/> class.
    /// </summary>
    /// <param name="ruleName">Name of the rule, messages are created for.</param>
    /// <param name="signalGroup">Signal group that should be fulfilled by the rule.</param>
    /// <param name="dataElement">dataelement that has to be proven.</param>
    internal ValidationRuleComplexSignalMappingNeedsManualCheckingForRteMessage(string ruleName, BaseElement signalGroup, 
      DataInterfaceElementValue dataElement) : base (ruleName, signalGroup, dataElement)
    {
      // The base constructor runs first and sets Warning. Assigning Error here overrides it, while
      // the parameters and the code 1305 stay the same as in the base message.
      this.Severity = torneTec.Common.MessageHandler.Severity.Error;
    }
    #endregion
  }
}
