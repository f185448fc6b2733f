/*
 * Error message with code 1098 and two parameters, added in order: the interface type first, then
 * the software component type.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  public class InvalidSoftwareComponentForInterfacKindMessage : RawMessage
  {
    #region CONSTRUCTION

    public InvalidSoftwareComponentForInterfacKindMessage(string InterfaceType, string SoftwareComponentType) : base(Severity.Error)
    {
      this.ModuleName = "SoftwareSystems";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 720;
      this.MessageCode = 1098;
      this.DialogFormat = DialogFormat.DialogMessage;
      this.AddParameter(InterfaceType);
      this.AddParameter(SoftwareComponentType);
    }

    #endregion
  }
}
