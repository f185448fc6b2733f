using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Components.Pool {
    /// <summary>
    /// Project-level operations on top of search and file assignment, including per-view child
    /// sorting and crash detection.
    /// </summary>
    public interface IPoolProject : IPoolSearch, IPoolARFileAssignments {

        /// <summary>
        /// Gets the sorting of children for an element.
        /// </summary>
        IEnumerable<ICustomSortingElement> GetSortingOfChildren(Guid ownerElement, CustomSortingElementViewIdEnum viewId, bool flush = true);

        /// <summary>
        /// Sets the sorting of children for an element.
        /// </summary>
        void SetSortingOfChildren(IList<Guid> childrenIds, Guid ownerElement, CustomSortingElementViewIdEnum viewId, bool flush = true);

        /// <summary>
        /// Clears the sorting of children for an element.
        /// </summary>
        void ClearSortingOfChildren(Guid ownerElement, CustomSortingElementViewIdEnum viewId, bool flush = true);

        /// <summary>
        /// Returns true if the last session of SystemDesk on the current machine did not close correctly. The name of the last project and its file path is returned.
        /// </summary>
        bool IsLastSessionCrashed(out string projectName, out string projectFile);

        /// <summary>
        /// Adds an alien root object to the project scope. Its children are also put into scope.
        /// <para/>
        /// Normally, you do not need to call this method as SystemDesk usually handles this implicitly.
        /// However, in some cases you might need to explicitly add a new root object which is not in the project scope, such as e.g.
        /// a new VfbComponentType in a newly gernerated CoSimulation set.
        /// </summary>
        void AddRootObjectToScope(object rootObject);
    }
}
