/*
 * Builds an error-severity message whose module and message identifiers are fixed, so every
 * instance reports the same code and is shown as a message box.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Messages
{
  public class ImplementationNotSelectableErrorMessage : RawMessage
  {
    #region general data

    public ImplementationNotSelectableErrorMessage(string implementationName, string linkInfo) : base(Severity.Error)
    {
      MainModuleNumber = 101;
      ModuleName = "EcuConfigurations";
      SubModuleNumber = 1020;
      MessageCode = 1011;
      DialogFormat = DialogFormat.MessageBox;
      // Both values are added as the message's parameters, in this order.
      AddParameter(implementationName, linkInfo);
    }

    #endregion

  }
}
