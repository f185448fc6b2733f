/*
 * Warning message with code 1215 that takes two strings as parameters, val1 then val2.
 * IncompatibleConversionException turns it into text with ToString() instead of passing the
 * object.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  public class IncompatibleConversionMessage : RawMessage
  {
    #region CONSTRUCTION

    public IncompatibleConversionMessage(string val1, string val2) : base(Severity.Warning)
    {
      this.ModuleName = "SoftwareSystems";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 720;
      this.MessageCode = 1215;
      this.DialogFormat = DialogFormat.DialogMessage;
      this.AddParameter(val1);
      this.AddParameter(val2);
    }

    #endregion
  }
}
