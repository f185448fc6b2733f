using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
   /// <summary>
   /// Error message data for when a syncable value is linked to a type in LibraryManager.
   /// </summary>
   public class ValueAlreadyHasTypeInLibraryMessage : RawMessage
   {
      /// <summary>
      /// Initializes a new ValueAlreadyHasTypeInLibraryMessage instance.
      /// </summary>
      /// <param name="valueName">Name of the value, which is linked to a library type.</param>
      /// <param name="valueLinkInfo">Info string, encapsulating a link to the value.</param>
      /// <param name="typeName">Name of the library type, the value is linked to.</param>
      /// <param name="typeLinkInfo">Info string, encapsulating a link to the library type.</param>
      public ValueAlreadyHasTypeInLibraryMessage(string valueName, string valueLinkInfo, string typeName, string typeLinkInfo)
           : base(Severity.Error)
      {
         // Module, module numbers and code together identify this message; it is logged optionally
         // and never shown in a dialog.
         this.ModuleName = "EntityFoundation";
         this.MainModuleNumber = 101;
         this.SubModuleNumber = 120;
         this.MessageCode = 1093;
         this.DialogFormat = DialogFormat.DoNotDisplay | DialogFormat.OptionalInLog;
         // Each parameter carries its display name along with link info so the log entry can
         // navigate to the value and the type.
         this.AddParameter(valueName, valueLinkInfo);
         this.AddParameter(typeName, typeLinkInfo);
      }
   }
}
