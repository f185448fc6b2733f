/*
 * Error message with code 1257 and one parameter: the mode switch event's name, paired with link
 * info that MessageForwarder.EncodeParameterLinkInfo builds from the tag "entity" and the entity
 * itself.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using System.Runtime.CompilerServices;

  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;

  public class InconsistentModeSwitctEventMessage : RawMessage
  {
    #region CONSTRUCTION

    public InconsistentModeSwitctEventMessage(NamedEntity modeSwitchEvent) : base(Severity.Error)
    {
      this.ModuleName = "SoftwareSystems";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 720;
      this.MessageCode = 1257;
      this.DialogFormat = DialogFormat.DialogMessageWithOwnerLink;

      // A null modeSwitchEvent throws NullReferenceException when its Name is read here.
      this.AddParameter(modeSwitchEvent.Name, MessageForwarder.EncodeParameterLinkInfo("entity", modeSwitchEvent));
    }
    #endregion
  }
}
