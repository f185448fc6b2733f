/*
 * Mirrors a page manager's page collection as a list of page property-grid wrappers and lets the
 * configuration collection editor add, delete and reorder pages. The list is filled from the
 * existing pages when it is built. After that, it follows the collection through the collection's
 * change events, while the descriptor only ever edits the underlying page collection. Because of
 * this, list positions are expected to match page collection positions: a move takes its index
 * from the wrapper list and applies it to the page collection. Dispose detaches the change
 * handler.
 */
namespace torneTec.Visualization.Instruments.TableEditor
{
   using System;
   using System.Collections.Generic;
   using System.Collections.Specialized;
   using torneTec.Common.Automation.Enums;
   using torneTec.Visualization.PropertyGrid;

   /// <summary>
   /// Turns the collection editor's add, delete and move commands into calls on the page collection
   /// behind a PageCollectionPropertyGrid.
   /// </summary>
   public class PageCollectionDescriptor : ConfigurationCollectionDescriptor
   {
      /// <summary>
      /// Any instance that is not a PageCollectionPropertyGrid reaches the base as null, so
      /// Instance and PageCollection are then null.
      /// </summary>
      public PageCollectionDescriptor(object instance)
         : base(instance as PageCollectionPropertyGrid)
      {
      }

      public PageCollectionPropertyGrid Instance
      {
         get
         {
            return base.Instance as PageCollectionPropertyGrid;
         }
      }

      private PageCollection PageCollection
      {
         get
         {
            // Yields null when no grid instance is set.
            return this.Instance?.PageCollection;
         }
      }

      public override void Add(ConfigurationCollectionAddElementInfo infoText)
      {
         // Does nothing when the grid has no page manager; no wrapper is added here, because the
         // list only gains entries through the collection change handler.
         if (this.Instance.PageManager != null)
         {
            this.PageCollection.Add();
         }
      }

      public override void Delete(ConfigurationDescriptor descriptor)
      {
         // Descriptors for anything other than a page wrapper, and pages the collection no longer
         // holds, are ignored; the wrapper leaves the list through the Remove branch of the change
         // handler.
         PagePropertyGrid pageElementGridProperty = descriptor.Instance as PagePropertyGrid;

         if (pageElementGridProperty != null && this.PageCollection.Contains(pageElementGridProperty.Page))
         {
            this.PageCollection.Remove(pageElementGridProperty.Page);
         }
      }

      /// <summary>
      /// Adding is always offered, even though Add does nothing without a page manager.
      /// </summary>
      public override bool IsAddSupported()
      {
         return true;
      }

      public override bool IsMoveDownSupported(ConfigurationDescriptor descriptor)
      {
         // Reordering is offered only when the page collection's sort mode is manual.
         if (this.Instance.PageManager.Pages.SortMode != SubInstrumentSortModeConstants.sortManual)
         {
            return false;
         }

         PagePropertyGrid instance = descriptor.Instance as PagePropertyGrid;

         // The wrapper must be in the list and not last; with 3 pages, indices 0 and 1 can move
         // down but 2 cannot.
         return instance != null && this.Instance.Contains(instance) && this.Instance.IndexOf(instance) < this.Instance.Count - 1;
      }

      public override bool IsMoveUpSupported(ConfigurationDescriptor descriptor)
      {
         if (this.Instance.PageManager.Pages.SortMode != SubInstrumentSortModeConstants.sortManual)
         {
            return false;
         }

         PagePropertyGrid instance = descriptor.Instance as PagePropertyGrid;

         // The wrapper must be in the list at an index above 0, so the first page can never move
         // up.
         return instance != null && this.Instance.Contains(instance) && this.Instance.IndexOf(instance) > 0;
      }

      public override void MoveDown(ConfigurationDescriptor descriptor)
      {
         // The wrapper's list index is used as the page collection index, which relies on both
         // having the same order; the list itself is reordered only if the collection reports the
         // move to the change handler.
         int selectedIndex = this.Instance.IndexOf(descriptor.Instance as PagePropertyGrid);
         this.PageCollection.Move(selectedIndex, selectedIndex + 1);
      }

      public override void MoveUp(ConfigurationDescriptor descriptor)
      {
         int selectedIndex = this.Instance.IndexOf(descriptor.Instance as PagePropertyGrid);
         // Same as MoveDown but one step back; for example, index 2 goes to 1.
         this.Instance.PageCollection.Move(selectedIndex, selectedIndex - 1);
      }
   }

   /// <summary>
   /// Provides access to the <see cref="PageCollection">page collection</see>
   /// </summary>
   [ConfigurationCollectionDescriptor(typeof(PageCollectionDescriptor))]
   public class PageCollectionPropertyGrid : List<PagePropertyGrid>, IDisposable
   {
      /// <summary>
      /// Initializes a new instance of the <see cref="PageCollectionPropertyGrid"/> class.
      /// </summary>
      internal PageCollectionPropertyGrid(PageManager pageManager)
         : base()
      {
         this.PageManager = pageManager;
         // The collection reference is fixed for the grid's lifetime, and it is the one whose
         // events are later unhooked in Dispose.
         this.PageCollection = pageManager.Pages;
         if (this.PageCollection.Count > 0)
         {
            // Wraps each existing page in collection order, so list entry i wraps page i.
            foreach (Page page in this.PageCollection)
            {
               base.Add(new PagePropertyGrid(page));
            }
         }

         // From here on, the collection holds a reference to this grid until Dispose unsubscribes.
         this.PageCollection.CollectionChanged += this.PageCollection_CollectionChanged;
      }

      /// <summary>
      /// Gets the page collection.
      /// </summary>
      /// <value>
      /// The page collection.
      /// </value>
      public PageCollection PageCollection { get; }

      /// <summary>
      /// Gets the page manager.
      /// </summary>
      /// <value>
      /// The page manager.
      /// </value>
      internal PageManager PageManager { get; }

      /// <summary>
      /// Performs application-defined tasks associated with freeing,
      /// releasing, or resetting unmanaged resources.
      /// </summary>
      public void Dispose()
      {
         // Only the handler is removed; the wrappers in the list are not disposed here.
         this.PageCollection.CollectionChanged -= this.PageCollection_CollectionChanged;
      }

      /// <summary>
      /// Changes the collection.
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="NotifyCollectionChangedEventArgs" /> instance containing the event data.</param>
      private void PageCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
      {
         switch (e.Action)
         {
            case NotifyCollectionChangedAction.Add:
               // New pages are wrapped and appended at the end of the list; e.NewStartingIndex is
               // not consulted.
               foreach (Page page in e.NewItems)
               {
                  this.Add(new PagePropertyGrid(page));
               }
               break;
            case NotifyCollectionChangedAction.Remove:
               // Removes one wrapper at the old index, whatever the number of old items; an index
               // at or past the end is skipped, for example index 3 on a list of 3.
               if (this.Count > e.OldStartingIndex)
               {
                  this.RemoveAt(e.OldStartingIndex);
               }
               break;
            case NotifyCollectionChangedAction.Move:
               // Takes the wrapper out at the old index and reinserts it at the new one; with
               // [A,B,C], old 0 and new 2 gives [B,C] and then [B,C,A].
               PagePropertyGrid propertyGridInfo = this[e.OldStartingIndex];

               this.RemoveAt(e.OldStartingIndex);
               this.Insert(e.NewStartingIndex, propertyGridInfo);
               break;
            case NotifyCollectionChangedAction.Reset:
               // Reset empties the list without rebuilding it from the collection and without
               // disposing the removed wrappers.
               this.Clear();
               break;
         }
      }
   }
}
