using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.AutosarExport.Messages
{
  /// <summary>
  /// This message is shown if the a unit has no link to a library
  /// </summary>
  public class UnitDropMessage : BaseMessage
  {
    /// <summary>
    /// This message is shown if the a unit has no link to a library
    /// </summary>
    public UnitDropMessage(string unitName)
        : base(Severity.Warning)
    {
      // Same module and sub module numbers as the other export warnings; code 1008 keeps this one
      // distinct.
      ModuleName = "AutosarExport";
      MainModuleNumber = 103;
      SubModuleNumber = 20;
      MessageCode = 1008;

      // Unlike the neighbouring warnings, this one uses the single select dialog with details.
      this.DialogFormat = DialogFormat.SingleSelectDialog;

      AddParameter(unitName);
    }
  }
}
