using TorneTec.Evdevik.Data;

namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Exceptions
{
    /// <summary>
    /// Exception that is thrown when an entity definition with the given ID does not exist.
    /// </summary>
    public class EntityDoesNotExistException : AccessException
    {
        /// <summary>
        /// Null when the parameterless constructor was used; only the ID constructor fills it.
        /// </summary>
        private readonly string entityId;

        /// <summary>
        /// Standard constructor.
        /// </summary>
        public EntityDoesNotExistException()
        {
        }

        /// <summary>
        /// Special constructor for the exception.
        /// </summary>
        /// <param name="entityId">entity ID</param>
        public EntityDoesNotExistException(string entityId)
            : base("Entity with id " + entityId + " does not exist!")
        {
            // Stored apart from the message so callers can react to the missing ID directly.
            this.entityId = entityId;
        }

        /// <summary>
        /// Gets the causing ID.
        /// </summary>
        public string EntityId
        {
            get { return this.entityId; }
        }

    }
}
