using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Core;
using Severity = torneTec.Common.MessageHandler.Severity;
using DialogFormat = torneTec.Common.MessageHandler.DialogFormat;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

namespace torneTec.SystemDesk.AutosarExport.Messages
{
  /// <summary>
  /// This message is shown if sender receiver interface data element registered a client server interface constant value.
  /// </summary>
  public class IncompatibleConstantValueMessage : BaseMessage
  {
    /// <summary>
    /// This message is shown if sender receiver interface data element registered a client server interface constant value.
    /// </summary>
    public IncompatibleConstantValueMessage(object dataElement, string dataElementLink)
      : base(Severity.Critical)
    {
      ModuleName = "AutosarExport";
      MainModuleNumber = 103;
      SubModuleNumber = 20;
      // This is the only one of these export messages raised as critical rather than as a warning.
      MessageCode = 1010;

      this.DialogFormat = DialogFormat.SingleSelectDialogNoDetails;

      // Encoding the data element as an "entity" link lets the parameter point back to the model
      // element; the dataElementLink argument is not used.
      string link = MessageForwarder.EncodeParameterLinkInfo("entity", dataElement);
      AddParameter(dataElement, link);
    }
  }
}
