using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages {
   /// <summary>
	/// This message is displayed when package group exist in root package at the time of loading.
	/// </summary>
	public class NoPackageGroupsInRootPackageMessage : RawMessage {
      /// <summary>
      /// Initializes a <see cref="T:NoPackageGroupsInRootPackageMessage"/> instance.
      /// </summary>
      public NoPackageGroupsInRootPackageMessage() :
            base(Severity.Error) {
         // ModuleName, the two module numbers and MessageCode together identify this message; the
         // module values are shared by all EntityFoundation messages here, so MessageCode must
         // stay unique among them.
         this.ModuleName = "EntityFoundation";
         this.MainModuleNumber = 101;
         this.SubModuleNumber = 120;
         this.MessageCode = 1095;
         // This is the only message here shown with a checkbox in its dialog; the others use plain
         // short text.
         this.DialogFormat = DialogFormat.ShortTextWithCheckbox;
      }
   }
}
