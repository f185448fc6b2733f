using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages {
   /// <summary>
	/// This message is displayed when the user tries to add a new element to a package group which is locked because an element from this group is open in a editor view.
	/// </summary>
	public class CannotAddToLockedPackageGroupMessage : RawMessage {
      /// <summary>
      /// Initializes a <see cref="T:CannotAddToLockedPackageGroupMessage"/> instance.
      /// </summary>
      public CannotAddToLockedPackageGroupMessage() :
            base(Severity.Error) {
         // Code 1072 pairs with 1073 for the remove case; both refer to a package group locked by
         // an open editor view.
         this.ModuleName = "EntityFoundation";
         this.MainModuleNumber = 101;
         this.SubModuleNumber = 120;
         this.MessageCode = 1072;
         this.DialogFormat = DialogFormat.ShortText;
      }
   }
}
