using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Components.Pool
{
    /// <summary>
    /// Lookups by ID, path or type. Every flush parameter defaults to true, so pending session
    /// changes are flushed before the lookup unless a caller turns it off.
    /// </summary>
    public partial interface IPoolGetObject
    {
        /// <summary>
        /// Returns the ArPath of the element with the given ID.
        /// </summary>
        string GetArPathOfElement(Guid elementId, bool flush = true, char delimiter = '/');

        /// <summary>
        /// Returns a list of elements of a visible path
        /// </summary>
        IEnumerable<IBaseElement> GetElementsByArPath(string path, bool flush = true, char delimiter = '/');


        /// <summary>
        /// Gets all elements in the CaseStudy which could be target for
        /// Elements which can be references.
        /// </summary>
        /// <returns>a dictionary of arPath to the elements found at that path</returns>
        IDictionary<String, IList<IOaQueryElementResolver>> GetPossibleTargetsToResolveOref(bool flush = true, bool onlyPackages = false, char delimiter = '/');

        /// <summary>
        /// Finds an object by key. Sandboxed as configured by the pool configuration.
        /// </summary>
        object GetObject(Type type, Guid key, bool flush = true);

        /// <summary>
        /// Finds an object by key. Sandboxed as configured by the pool configuration.
        /// </summary>
        T GetObject<T>(Guid key, bool flush = true) where T : class, IBaseElement;
        
        /// <summary>
        /// Untyped lookup by key alone, returning the element as IBaseElement.
        /// </summary>
        IBaseElement GetObject(Guid key, bool flush = true);


        /// <summary>
        /// Returns an AutomationAPI queryable holding the objects found in the pool or the DB.
        /// Only objects assignable to the type parameter T are returned.
        /// </summary>
        IQueryable<T> QueryElements<T>(bool flush = true) where T : class, IEntityId;
    }
}
