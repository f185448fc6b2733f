/*
 * Error message with code 1247 that names an RTE event and a port, event first. Each parameter is
 * a name plus "entity" link info from MessageForwarder.EncodeParameterLinkInfo.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;

  public class InconsistentPortOwnerMessage : RawMessage
  {
    #region CONSTRUCTION

    public InconsistentPortOwnerMessage(NamedEntity rteEvent, NamedEntity port)
      : base(Severity.Error)
    {
      this.ModuleName = "SoftwareSystems";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 720;
      this.MessageCode = 1247;
      this.DialogFormat = DialogFormat.DialogMessageWithOwnerLink;

      // Both arguments are dereferenced, so a null rteEvent or port throws NullReferenceException
      // before the message is complete.
      this.AddParameter(rteEvent.Name, MessageForwarder.EncodeParameterLinkInfo("entity", rteEvent));
      this.AddParameter(port.Name, MessageForwarder.EncodeParameterLinkInfo("entity", port));
    }

    #endregion
  }
}
