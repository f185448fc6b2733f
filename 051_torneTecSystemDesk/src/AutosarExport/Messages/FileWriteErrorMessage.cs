using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.AutosarExport.Messages
{
  /// <summary>
  /// This message is shown if the exported file cannot be written.
  /// </summary>
  public class FileWriteErrorMessage : BaseMessage
  {
    /// <summary>
    /// This message is shown if the exported file cannot be written; the parameter is the reason.
    /// </summary>
    public FileWriteErrorMessage(string fileName)
      : base(Severity.Error)
    {
      this.ModuleName = "AutosarExport";
      this.MainModuleNumber = 103;
      this.SubModuleNumber = 20;
      this.MessageCode = 1011;
      this.DialogFormat = DialogFormat.ApplicationModal;
      this.AddParameter(fileName);
    }
  }
}
