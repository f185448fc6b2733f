using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    public partial class InvalidListItemException
    {
        /// <summary>
        /// Create a new instance of the <see cref="InvalidListItemException"/> class for a named
        /// entity (which is both an <see cref="INamedEntity"/> and an <see cref="EntityBase"/>).
        /// </summary>
        public InvalidListItemException(NamedEntity item)
            : this((INamedEntity)item)
        {
        }

        /// <summary>
        /// Create a new instance of the <see cref="InvalidListItemException"/> class for a named
        /// entity with a specific message.
        /// </summary>
        public InvalidListItemException(NamedEntity item, string message)
            : this((INamedEntity)item, message)
        {
        }
    }
}
