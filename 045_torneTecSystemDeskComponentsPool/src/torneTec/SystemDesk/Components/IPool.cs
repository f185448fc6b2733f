using System.Collections.Generic;
using System;
using System.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation;

namespace torneTec.SystemDesk.Components
{
    /// <summary>
    ///     Defines the functionalities that can be provided by an implementation
    ///     of a common management of the object system of a SystemDesk project.
    /// </summary>
    public interface IPool
    {
        /// <summary>
        /// Marks the specified object as unchanged object that should be tracked in the project
        /// </summary>
        /// <param name="objectToTrack">object to track</param>
        void TrackUnchangedObject(object objectToTrack);

        /// <summary>
        /// Marks the specified object as new persistent object
        /// </summary>
        /// <param name="objectToTrack">object to make persistent</param>
        void MakePersistent(Object objectToTrack);

        /// <summary>
        /// Removes the tracking information of the object passed in.
        /// </summary>
        /// <param name="objectToEndTracking">Object to stop tracking</param>
        void MakeTransient(object objectToEndTracking);


        /// <summary>
        /// The where text is passed as a filter string; its syntax is set by the implementation.
        /// </summary>
        IList<T1> GetList<T1>(string where);

        /// <summary>
        /// Gets the object with the given key from the database and associates a runtime object with it.
        /// </summary>
        /// <param name="type">Type of object to retrieve.</param>
        /// <param name="key">The ID of the object.</param>
        object GetObject(Type type, object key);

        /// <summary>
        /// Gets the object with the given key from the database and associates a runtime object with it.
        /// </summary>
        /// <param name="type">Typeguid of object to retrieve.</param>
        /// <param name="key">The ID of the object.</param>
        object GetObject(Guid type, object key);

        /// <summary>
        /// Checks whether there is an entity in the pool-cache and returns it. Does not go to the database.
        /// </summary>
        /// <param name="key">Guid of entity</param>
        /// <returns>entity or null</returns>
        object GetCachedObject(Guid key);

        /// <summary>
        /// The id is passed along with the object, so callers need not look it up.
        /// </summary>
        void MarkForDeletion(object deleteMe, Guid id);

        /// <summary>
        /// Marks every item of the collection.
        /// </summary>
        void MarkForDeletion(ICollection deleteMeList);


        /// <summary>
        /// Returns a collection of the given type filtered by the where text.
        /// </summary>
        ICollection<T1> GetCollection<T1>(Type collectionType, string where);


        /// <summary>
        /// Returns items that refer to the given target id.
        /// </summary>
        IList GetORForTarget(Guid targetGuid);

        /// <summary>
        /// Multi-target form of GetORForTarget over the listed ids.
        /// </summary>
        IList GetORForTargets(IList<Guid> targetList);

        /// <summary>
        /// Checks if the connection to the last project was closed without saving.
        /// </summary>
        /// <returns>True if the connection was not closed correctly</returns>
        bool IsLastSessionCrashed();

        /// <summary>
        /// Retrives some information about the last/unclosed project.
        /// </summary>
        /// <param name="projectName"></param>
        /// <param name="projectFile"></param>
        bool IsLastSessionCrashed(out string projectName, out string projectFile);

        /// <summary>
        /// Closes the project
        /// </summary>
        /// <param name="project">Project to close</param>
        void CloseProject(object project);


        /// <summary>
        /// Opens a Project with the given file path.
        /// </summary>
        /// <param name="projectPath"> Path of the project file</param>
        object OpenProject(string projectPath);

        /// <summary>
        /// Creates a new project file at projectPath from the file at templatePath.
        /// </summary>
        void CreateProject(string projectPath, string templatePath);

        /// <summary>
        /// Removes the dirty flag of the project.
        /// </summary>
        /// <param name="Project">Project whose state must be changed.</param>
        void SaveProject(object Project);

        /// <summary>
        /// Removes the dirty flag of the project
        /// and saves on the new given path.
        /// </summary>
        /// <param name="Project">Project to rename</param>
        /// <param name="projectPath">New path for project</param>
        void SaveProjectAs(object Project, string projectPath);


        /// <summary>
        ///   Searches a database for entries which correspond to the passed parameter of EntityInfo.
        /// </summary>
        /// <param name="criteria"> content to search for </param>
        /// <param name="cased"> Decides if the search is case-sensitive </param>
        /// <param name="matchWholeWord"> Matches whole word </param>
        /// <returns> A list of found entities </returns>
        IList GetEntityInfoByName(string criteria, bool cased, bool matchWholeWord);

        /// <summary>
        ///   Creates a new EntityInfo-Object and inserts it in the PoolCache.
        /// </summary>
        /// <param name="entity"> EntityId-Object for the new EntityInfo-Object </param>
        /// <param name="name"> Name of the Entity </param>
        /// <param name="description"> Description of the Entity </param>
        void CreateEntityInfo(object entity, string name, string description);

        /// <summary>
        ///   Updates an EntityInfo-Object. It is not necessary to retrieve the EntityInfo-Object
        ///   to change it. Instead, the EntityInfo-Object is retrieved internally and changed.
        /// </summary>
        /// <param name="entity"> EntityId-Object for the new EntityInfo-Object </param>
        /// <param name="parameterName"> Name of the parameter that should be changed. </param>
        /// <param name="value"> Value that should be assigned to the parameter </param>
        void UpdateEntityInfo(object entity, string parameterName, object value);


        /// <summary>
        ///   Updates the PoolCache with EntityInfo-Objects that have been changed since the
        ///   last check.
        /// </summary>
        void UpdateSearchInfo();

        /// <summary>
        ///   Deletes an EntityInfo-Object.
        /// </summary>
        /// <param name="ownerId"> Id of the entity that owns the EntityInfo </param>
        void DeleteEntityInfo(Guid ownerId);


        /// <summary>
        ///   Gets the EntityInfo-Object of the entity specified.
        /// </summary>
        /// <param name="entityToGetEntityInfoFor"> Entity to retrieve the EntityInfo-Object for. </param>
        /// <returns> The EntityInfo-Object of the specified entity. </returns>
        object GetEntityInfo(IEntityId entityToGetEntityInfoFor);

        /// <summary>
        /// Looks up by the owner id instead of an entity object.
        /// </summary>
        object GetEntityInfo(Guid ownerId);

        /// <summary>
        ///   Gets a unique id of a type that implements IEntity.
        /// </summary>
        /// <param name="type"> Type to get unique id for </param>
        /// <returns> A unique Guid </returns>
        Guid GetTypeGuid(Type type);

        /// <summary>
        /// Overloads accept either the object or its id.
        /// </summary>
        bool IsObjectTracked(object entity);
        bool IsObjectTracked(Guid idToCheck);

        /// <summary>
        ///   Returns the version number of the persistence manager.
        /// </summary>
        string GetVersion();

        /// <summary>
        /// Reverses MarkForDeletion for the given object.
        /// </summary>
        void UnmarkForDeletion(object entityObject);

        /// <summary>
        /// Checked by id, so no loaded object is needed.
        /// </summary>
        bool IsMarkedForDeletion(Guid id);

        /// <summary>
        /// Declines recovery of a session reported by IsLastSessionCrashed.
        /// </summary>
        void RefuseRecovering();

        /// <summary>
        /// Clears cached objects; tracked state held in caches is lost.
        /// </summary>
        void ResetCaches();

        /// <summary>
        /// Paired with DisableAutoSave.
        /// </summary>
        void EnableAutoSave();

        void DisableAutoSave();

        /// <summary>
        /// Takes the type guid and the object id.
        /// </summary>
        string GetVisibleQualifiedName(Guid ObjectType, Guid id);
    }
}
