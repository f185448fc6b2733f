using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages {
   /// <summary>
	/// This message is displayed when source list has packages and destination list has package groups.
	/// </summary>
	public class CannotMoveElementToDestinationlistMessage : RawMessage {
      /// <summary>
      /// Initializes a <see cref="T:CannotMoveElementToDestinationlistMessage"/> instance.
      /// </summary>
      public CannotMoveElementToDestinationlistMessage() :
            base(Severity.Error) {
         // Shares module values with the other EntityFoundation messages; code 1080 is what tells
         // this error apart from them.
         this.ModuleName = "EntityFoundation";
         this.MainModuleNumber = 101;
         this.SubModuleNumber = 120;
         this.MessageCode = 1080;
         this.DialogFormat = DialogFormat.ShortText;
      }
   }
}
