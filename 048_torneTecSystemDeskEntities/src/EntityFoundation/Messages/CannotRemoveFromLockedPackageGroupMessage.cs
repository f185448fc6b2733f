using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages {
   /// <summary>
	/// This message is displayed when the user tries to remove an element from a package group which is locked because an element from this group is open in a editor view.
	/// </summary>
	public class CannotRemoveFromLockedPackageGroupMessage : RawMessage {
      /// <summary>
      /// Initializes a <see cref="T:CannotRemoveFromLockedPackageGroupMessage"/> instance.
      /// </summary>
      public CannotRemoveFromLockedPackageGroupMessage() :
            base(Severity.Error) {
         // Code 1073 is the remove counterpart of 1072; the module values are shared with the
         // other EntityFoundation messages, so only the code separates them.
         this.ModuleName = "EntityFoundation";
         this.MainModuleNumber = 101;
         this.SubModuleNumber = 120;
         this.MessageCode = 1073;
         this.DialogFormat = DialogFormat.ShortText;
      }
   }
}
