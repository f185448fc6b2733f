using System;
using TorneTec.Evdevik.Data;

namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Exceptions
{
    /// <summary>
    /// Exception that is thrown when an entity definition with the given ID already exists.
    /// </summary>
    public class EntityAlreadyExistsException : AccessException
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used, so callers reading EntityId must
        /// allow for null.
        /// </summary>
        private readonly string entityId;

        /// <summary>
        /// Standard constructor.
        /// </summary>
        public EntityAlreadyExistsException()
        {
        }

        /// <summary>
        /// Special constructor for the exception.
        /// </summary>
        /// <param name="entityId">entity ID</param>
        public EntityAlreadyExistsException(string entityId)
            : base("Entity with id " + entityId + " does already exist!")
        {
            // Kept separately from the message so handlers can get the duplicate ID without
            // parsing text.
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
