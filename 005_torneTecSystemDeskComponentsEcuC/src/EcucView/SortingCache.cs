/*
 * Keeps an in-memory copy, per view, of the custom child ordering of owner elements and writes
 * changed orderings back to the project. The static entry points find or create one cache per view
 * id in a shared static list, then hand off to instance methods keyed by owner element. Reading
 * loads an ordering from the owner's project on the first request and remembers the result,
 * including the fact that none exists. Setting replaces the entry, marks it modified, flags the
 * active project dirty and at once saves every cache. Clear empties all instances and drops them,
 * so the next call reloads from the project.
 */
namespace torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView
{
  using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Core.Enumerations;
  using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
  using System.Collections.Generic;
  using System.Linq;

  internal class SortingCache
  {
    private CustomSortingElementViewIdEnum View { get; set; }

    /// <summary>
    /// Per-owner entries; an entry whose Children is null records that the owner has no stored
    /// ordering, so the project is not queried again for it.
    /// </summary>
    private IDictionary<IBaseElement, SortingCacheElement> sortingCache;

    /// <summary>
    /// Shared by all callers, with at most one instance per view id, because both static accessors
    /// look for an existing instance before adding one.
    /// </summary>
    static List<SortingCache> caches = new List<SortingCache>();
    /// <summary>
    /// Create a new sortingCache element
    /// </summary>
    private SortingCache(CustomSortingElementViewIdEnum view)
    {
      View = view;
      sortingCache = new Dictionary<IBaseElement, SortingCacheElement>();
    }

    internal static IList<System.Guid> GetSorting(IBaseElement owner, CustomSortingElementViewIdEnum view)
    {
      // Linear search by view id; a view first seen here gets its own instance, which stays in the
      // list until Clear.
      SortingCache cache = caches.FirstOrDefault((SortingCache c) => c.View == view);
      if (cache == null)
      {
        cache = new SortingCache(view);
        caches.Add(cache);
      }
      return cache.GetSorting(owner);
    }

    internal static void SetSorting(IBaseElement owner, CustomSortingElementViewIdEnum view, IList<System.Guid> children)
    {
      SortingCache cache = caches.FirstOrDefault((SortingCache c) => c.View == view);
      if (cache == null)
      {
        cache = new SortingCache(view);
        caches.Add(cache);
      }
      cache.SetSorting(owner, children);
      // Saving right after each set writes the pending changes of all views, not only this one,
      // with one transaction per view.
      SortingCache.SaveSorting();
    }

    internal static void SaveSorting()
    {
      foreach (var sortingCache in caches)
      {
        sortingCache.SaveSortingView();
      }
    }

    internal static void Clear()
    {
      foreach (var sortingCache in caches)
      {
        sortingCache.ClearInstance();
      }
      caches.Clear();
    }

    #region private
    /// <summary>
    /// Clear the instance
    /// </summary>
    private void ClearInstance()
    {
      sortingCache.Clear();
    }
    /// <summary>
    /// Get sorting for a owner
    /// Owner have to be a list element
    /// </summary>
    /// <param name="owner"></param>
    /// <returns></returns>
    private IList<System.Guid> GetSorting(IBaseElement owner)
    {
      if (owner == null)
      {
        return null;
      }
      // A cached entry is returned even when its Children is null, which means an earlier lookup
      // found no ordering.
      if (sortingCache.ContainsKey(owner))
      {
        return sortingCache[owner].Children;
      }
      //if not already sorted ... get remote values

      var customSortingElements = owner.GetProject().GetSortingOfChildren(owner, View);
      if (customSortingElements != null)
      {
        // Only the child ids are kept, in the order the project returns them.
        var reults = new List<System.Guid>(customSortingElements.Select((ICustomSortingElement item) => item.ChildElement));
        if (reults.Count > 0)
        {
          sortingCache[owner] = new SortingCacheElement() { Children = reults };
          return reults;
        }
      }

      // Reached when the project has no ordering or an empty one: an empty, unmodified entry is
      // cached and null is returned, so later calls for this owner skip the project query.
      sortingCache[owner] = new SortingCacheElement();
      return null;
    }
    /// <summary>
    /// set a sorting on a list element owner
    /// the original values on the childem will not preervd and 
    /// can not restored by "reset sorting" ! 
    /// Its a using when you make a move ... move after , move before ...
    /// otherwise you can use the sortingChache itself ...
    /// </summary>
    /// <param name="owner"></param>
    /// <param name="children"></param>

    private void SetSorting(IBaseElement owner, IList<System.Guid> children)
    {
      if (owner == null)
      {
        return;
      }
      // The supplied list is stored as given and replaces any cached entry; IsModified is what
      // makes SaveSortingView write it.
      sortingCache[owner] = new SortingCacheElement() { Children = children, IsModified = true };
      // Marks the active project as having unsaved changes.
      ProjectManagerComponentAccess.ProjectManager.ActiveProject.IsProjectDirty = true;
    }

    private void SaveSortingView()
    {
      // All writes for this view run inside one modification transaction.
      using (UserTransactionManager.CreateTransaction("SaveSorting(EcuConfigurationManager)", Resources.SortingTransaction, UserTransactionType.Modification, true))
      {
        foreach (KeyValuePair<IBaseElement, SortingCacheElement> element in sortingCache)
        {
          if (element.Value != null && element.Value.IsModified)
          {
            // A modified entry with no children clears the stored ordering instead of saving an
            // empty one; for example, SetSorting(owner, view, an empty list) removes that owner's
            // custom order for the view.
            if (element.Value.Children == null || element.Value.Children.Count < 1)
            {
              element.Key.GetProject().ClearSortingOfChildren(element.Key, View);
            }
            else
            {
              element.Key.GetProject().SetSortingOfChildren(element.Key, element.Value.Children, View);
            }
          }
        }
      }
    }

    #endregion
    #region helper class

    /// <summary>
    /// Cache entry: the ordered child ids, and whether they were set locally rather than loaded
    /// from the project.
    /// </summary>
    internal class SortingCacheElement
    {
      internal bool IsModified { get; set; }

      internal IList<System.Guid> Children { get; set; }

    }

    #endregion
  }
}
