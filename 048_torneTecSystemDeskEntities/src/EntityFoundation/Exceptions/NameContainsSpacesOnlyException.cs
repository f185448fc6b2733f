using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    ///   <para> This class represents the 
    ///   	"Name contains spaces only."
    ///   	exception.
    ///    </para>
    /// </summary>
    /// <remarks>
    /// This exception is thrown when the Name contains spaces only.
    /// </remarks>
    public sealed class NameContainsSpacesOnlyException : BaseEntityException
    {
        /// <summary>
        /// Constructor of NameContainsSpacesOnlyException.
        /// </summary>
        /// <param name="correspondingMessage">
        /// The corresponding <see cref="NameContainsSpacesOnlyMessage"/> to
        /// this <see cref="NameContainsSpacesOnlyException"/>.
        /// </param>
        public NameContainsSpacesOnlyException(NameContainsSpacesOnlyMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
