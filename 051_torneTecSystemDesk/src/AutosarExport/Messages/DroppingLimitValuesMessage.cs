using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.AutosarExport.Messages
{
  /// <summary>
  /// This message is shown if the limit values of a data type are invalid and droped while export.
  /// </summary>
  public class DroppingLimitValuesMessage : BaseMessage
  {
    /// <summary>
    /// This message is shown if the limit values of a data type are invalid and droped while export.
    /// </summary>
    public  DroppingLimitValuesMessage(string dataTypeName)
        : base(Severity.Warning)
    {
      // Module name and numbers together with the message code identify this warning; codes 1007
      // to 1010 share main module 103 and sub module 20.
      ModuleName = "AutosarExport";
      MainModuleNumber = 103;
      SubModuleNumber = 20;
      MessageCode = 1007;

      // The data type name is shown only in the dialog, with no detail section.
      this.DialogFormat = DialogFormat.SingleSelectDialogNoDetails;

      AddParameter(dataTypeName); 
    }
  }
}
