using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
   /// <summary>
   /// This exception is accompied by a message.
   /// It indicates that a Value which belongs to has a link to a type in the LibrayManager already.
   /// </summary>
   public sealed class ValueAlreadyHasTypeInLibraryException : BaseEntityException
   {
      /// <summary>
      /// Initializes a new ValueAlreadyHasTypeInLibraryException instance.
      /// </summary>
      /// <param name="correspondingMessage">The accompanying error message.</param>
      public ValueAlreadyHasTypeInLibraryException(ValueAlreadyHasTypeInLibraryMessage correspondingMessage) : base(correspondingMessage)
      {
      }
   }
}
