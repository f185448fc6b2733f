using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

namespace torneTec.SystemDesk.AutosarExport.Messages
{
  /// <summary>
  /// This message is shown, if ia service call has no type reference or if the port argument list differs.
  /// </summary>
  public class PortArgumentListMessage : BaseMessage
  {
    /// <summary>
    /// This message is shown, if ia service call has no type reference or if the port argument list differs.
    /// </summary>
    public  PortArgumentListMessage(string ib)
        : base(Severity.Warning)
    {
      // Code 1009 in the shared export range of main module 103, sub module 20.
      ModuleName = "AutosarExport";
      MainModuleNumber = 103;
      SubModuleNumber = 20;
      MessageCode = 1009;

      this.DialogFormat = DialogFormat.SingleSelectDialogNoDetails;

      // The argument is passed as plain text, so the message carries no link to the entity.
      AddParameter(ib); 
    }
  }
}
