using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions ;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages ;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// Exception for element cannot be added because the element's type or a type transitively contained by the element's type is the same as this struct' type.
    /// </summary>
    public sealed class CheckAddDataTypeStructElementRecursiveException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new CheckAddDataTypeStructElementRecursiveException.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message.</param>
        public CheckAddDataTypeStructElementRecursiveException(CheckAddDataTypeStructElementRecursiveMessage correspondingMessage)
            : base(correspondingMessage)
        {

        }

    }
}
