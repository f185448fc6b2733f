using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Components.Pool
{
    /// <summary>
    /// Name-based search across element types.
    /// </summary>
    public interface IPoolSearch
    {
        /// <summary>
        /// Returns all elements of specified types whose names match the specified criteria. It can use wildcard queries using '*'.
        /// The search can be case sensitive and can match whole words only.
        /// </summary>
        IEnumerable<ISearchResultElement> GetElementsByName(IEnumerable<String> types, String criteria, bool cased, bool matchWholeWord);

        /// <summary>
        /// Returns all  supported types as Aliasname, VFBSubsystemPrototype:Node.
        /// GetElementsByName(List.string types) must contain all names returnd by this function
        /// </summary>
        IEnumerable<string> GetSearchableTypes();
        
    }

 
    /// <summary>
    /// One search hit: the element with its type name, name and ArPath, ready for display without
    /// further lookups.
    /// </summary>
    public interface ISearchResultElement
        {
            String TypeName { get; }
            String ArPath { get; }
            String NameOfElement { get; }
            IBaseElement Element { get; }
        }

}
