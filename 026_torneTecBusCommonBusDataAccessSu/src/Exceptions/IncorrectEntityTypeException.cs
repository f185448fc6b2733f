using TorneTec.Evdevik.Data;

namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Exceptions
{
    /// <summary>
    /// Exception that is thrown when a wrong entity name (id) and type name is used.
    /// </summary>
    public class IncorrectEntityTypeException : AccessException
    {
        /// <summary>
        /// Both fields stay null when the parameterless constructor is used.
        /// </summary>
        private readonly string entityId;
        private readonly string entityType;

        /// <summary>
        /// Standard constructor.
        /// </summary>
        public IncorrectEntityTypeException()
        {
        }

        /// <summary>
        /// Special constructor for the exception with UUID and type.
        /// </summary>
        /// <param name="entityId">entity UUID</param>
        /// <param name="entityType">entity type</param>
        public IncorrectEntityTypeException(string entityId, string entityType)
            : base("Entity with id " + entityId + " and EntityType " + entityType + " is not  applicable.")
        {
            // ID and type are kept separately so a handler can tell which pair was rejected
            // without parsing the message text.
            this.entityId = entityId;
            // Holds the type name as passed; it is not checked against the entity here.
            this.entityType = entityType;
        }

        /// <summary>
        /// Gets the causing entity ID.
        /// </summary>
        public string EntityId
        {
            get { return this.entityId; }
        }

        /// <summary>
        /// Gets the causing entity type name.
        /// </summary>
        public string EntityType
        {
            get { return this.entityType; }
        }

    }
}
