using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Components.Pool
{
    /// <summary>
    /// Contains basic methods for Entities and their Elements
    /// </summary>
    public partial interface IPoolEntities : IPoolGetObject, IPoolCheck
    {

        /// <summary>
        /// Adds the databasecontext of the objects root to the pool
        /// </summary>
        void AddObjectToActualContext(object rootObject);


        /// <summary>
        /// Returns all objectreferences in the hole casestudy which are referencing the target object.
        /// </summary>
        IEnumerable<object> GetORForTarget(Guid targetGuid, bool flush = true);

        /// <summary>
        /// Checks if the object is tracked in its session
        /// </summary>
        bool IsObjectTracked(IBaseElement entity);

        /// <summary>
        /// Checks if the object is tracked in its cache
        /// </summary>
        bool IsObjectTracked(Guid id, bool flush = true);
        /// <summary>
        /// Sets the status to removed. The elements are removed at the next session flush.
        /// This should be the only way to delete an object
        /// </summary>
        void MarkForDeletion(object deleteMe);

        /// <summary>
        /// Is called before an ChildOf relationship is deleted
        /// </summary>
        void DeletionStarted(IBaseElement root);

        /// <summary>
        /// Is called after an ChildOf relationship is deleted
        /// </summary>
        void DeletionEnded(IBaseElement root);

        /// <summary>
        /// Checks if the objects parent reference is in the pool
        /// </summary>
        bool CheckIsElementInDefaultScope(IBaseElement element);

        /// <summary>
        /// Flushes the session of an element cache
        /// </summary>
        void Flush();

        /// <summary>
        /// returns true if a dialog is open
        /// </summary>
        bool IsDialogOpen();

        /// <summary>
        /// Marks an element as ´dirty´ so that the user has to apply his changes.
        /// </summary>
        void MakeFieldDirty(object element, string fieldName);
    }
}
