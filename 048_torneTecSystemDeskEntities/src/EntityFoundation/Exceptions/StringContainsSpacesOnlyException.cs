using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// StringContainsSpacesOnlyException
    /// </summary>
    public sealed class StringContainsSpacesOnlyException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StringContainsSpacesOnlyException"/>
        /// class with a specified error message.
        /// </summary>
        /// <param name="correspondingMessage">StringContainsSpacesOnlyMessage</param>
        public StringContainsSpacesOnlyException(StringContainsSpacesOnlyMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
