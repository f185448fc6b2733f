using System.Collections.Generic;
using TorneTec.Evdevik.Data;

namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Common
{
    /// <summary>
    /// Interface for bus entities that handle entities on data model level.
    /// </summary>
    public interface IAbstractBusEntity
    {
        /// <summary>
        /// Gets the available top nodes.
        /// </summary>
        IEnumerable<IObjectBase> TopNodes { get; }

        /// <summary>
        /// Checks whether an entity with given id is linked in the implementation backend (e.g. SDF).
        /// </summary>
        /// <param name="id">Id that shall be checked.</param>
        /// <returns>true if the id is linked, else false.</returns>
        bool ContainsEntity(string id);

        /// <summary>
        /// Returns an entity of with the specified id
        /// </summary>
        /// <param name="id">Id of requested entity</param>
        /// <returns>Entity with requested Id if it implements the requested type, null otherwise</returns>
        IObjectBase GetEntity(string id);

        /// <summary>
        /// Delete an entity
        /// </summary>
        /// <param name="id">Id of entity to delete</param>
        /// <returns>Any result data</returns>
        IResult Delete(string id);

        /// <summary>
        /// Delete an entity
        /// </summary>
        /// <param name="entity">Entity to delete</param>
        /// <returns>Any result data</returns>
        IResult Delete(IObjectBase entity);

        /// <summary>
        /// Checks whether the data model can handle the entity.
        /// </summary>
        /// <param name="entity">Entity that shall be checked.</param>
        /// <returns>true if the entity can be handled, else false.</returns>
        bool CanHandleEntity(IObjectBase entity);

        /// <summary>
        /// Checks whether the data model can handle the entities.
        /// </summary>
        /// <param name="entities">Entities that shall be checked.</param>
        /// <returns>true if the entities can be handled, else false.</returns>
        bool CanHandleEntities(IEnumerable<IObjectBase> entities);

        /// <summary>
        /// Updates the ID of an entity.
        /// </summary>
        /// <param name="entity">Entity whose ID shall be changed.</param>
        /// <param name="newId">New id of the entity.</param>
        /// <returns>Result of the ID update.</returns>
        IResult UpdateId(IObjectBase entity, string newId);

        /// <summary>
        /// Accessor for entity relations.
        /// </summary>
        IRelationAccessor EntityRelationAccessor { get; }

    }
}
