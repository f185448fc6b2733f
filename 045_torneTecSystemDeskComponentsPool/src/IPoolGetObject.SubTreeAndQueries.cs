using System;
using System.Collections;

namespace torneTec.SystemDesk.Components.Pool
{
    /// <summary>
    /// Lookups the entity model asks of the pool beyond those by ID, path or type.
    /// </summary>
    public partial interface IPoolGetObject
    {
        /// <summary>
        /// Loads the children of the element with the given ID into the pool, down to the given
        /// number of levels; a null level loads the whole subtree.
        /// </summary>
        void GetSubTree(Guid rootId, int? level);

        /// <summary>
        /// Runs a predefined OQL query with the parameters set in it; the second argument, when
        /// not null, replaces those parameters.
        /// </summary>
        ICollection RunOQLQuery(PredefinedOQLQueries query, object[] parameters);
    }
}
