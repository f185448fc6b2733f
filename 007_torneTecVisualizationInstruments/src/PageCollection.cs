/*
 * Keeps an ordered, observable list of table-editor pages and tracks which page is selected. The
 * wrapped ObservableCollection re-raises its changes as this collection's CollectionChanged and
 * refreshes the instrument's red-border state. Under a sorted SortMode the list is reordered by
 * clearing and re-adding all pages. That happens on adds and sort-mode changes, and, for pages
 * hooked by Add() or OnEndCreating, on variable and tab-name changes. Most mutations mark the page
 * manager as modified.
 */
using torneTec.Common.Automation.Enums;
using torneTec.Visualization;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace torneTec.Visualization.Instruments.TableEditor
{
    [Serializable]
    public class PageCollection : IList<Page>, INotifyCollectionChanged, ISerializable, INotifyPropertyChanged
    {
        /// <summary>
        /// Only read from and written to the stream; NextId does not use it.
        /// </summary>
        private readonly int currentId;

        private readonly PageManager pageManager;

        /// <summary>
        /// Replaced by the deserialized list in the streaming constructor.
        /// </summary>
        private readonly ObservableCollection<Page> pages = new();

        private SubInstrumentSortModeConstants sortMode = SubInstrumentSortModeConstants.sortUnsorted;

        private Page selectedPage;

        internal PageCollection(PageManager pageManager)
        {
            pages.CollectionChanged += Pages_CollectionChanged;
            this.pageManager = pageManager;
        }

        /// <summary>
        /// Subscribes the collection's own change handler again after loading. Per-page handlers
        /// are not attached here; they wait for OnEndCreating.
        /// </summary>
        protected PageCollection(SerializationInfo info, StreamingContext context)
        {
            pages = info.GetValue<ObservableCollection<Page>>("Pages");
            selectedPage = info.GetValue<Page>("ActivePage");
            sortMode = info.GetValue<SubInstrumentSortModeConstants>("TabSortMode");
            currentId = info.GetInt32("CurrentID");
            pageManager = info.GetValue<PageManager>("PageManager");

            pages.CollectionChanged += Pages_CollectionChanged;
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler SelectedPageChanged;

        public int Count => pages.Count;

        public bool IsReadOnly => false;

        /// <summary>
        /// Assigning the current value does nothing. A new value re-sorts at once, raises
        /// PropertyChanged and marks the manager modified.
        /// </summary>
        public SubInstrumentSortModeConstants SortMode
        {
            get => sortMode;
            set
            {
                if (sortMode != value)
                {
                    sortMode = value;
                    UpdateTabSortMode();
                    OnPropertyChanged(nameof(SortMode));
                    SetModified();
                }
            }
        }

        /// <summary>
        /// Only null or a page already in the list is accepted; any other value is ignored without
        /// an error. Assigning the selected page again re-runs Deactivate and Activate on it. The
        /// change event and instrument notification follow the swap.
        /// </summary>
        public Page SelectedPage
        {
            get => selectedPage;
            internal set
            {
                if (value == null || pages.Contains(value))
                {
                    selectedPage?.Deactivate();

                    selectedPage = value;
                    selectedPage?.Activate();

                    OnActivePageChanged();

                    pageManager?.Instrument?.OnObjectChanged();
                    SetModified();
                }
            }
        }
        /// <summary>
        /// Highest Id plus one: an empty list gives 1, Ids 1, 2 and 5 give 6. Gaps are not filled,
        /// but removing the top page frees its Id for reuse.
        /// </summary>
        internal int NextId
        {
            get
            {
                var max = 0;
                foreach (Page page in pages)
                {
                    if (page.Id > max)
                    {
                        max = page.Id;
                    }
                }
                return max + 1;
            }
        }

        public Page this[int index]
        {
            get => pages[index];
            // Replaces the entry directly, without re-sorting or marking the manager modified.
            set => pages[index] = value;
        }

        /// <summary>
        /// The re-sort runs after the add, so a new page need not end up last. Per-page handlers
        /// are not attached here.
        /// </summary>
        public void Add(Page item)
        {
            pages.Add(item);

            UpdateTabSortMode();

            SetModified();
        }

        /// <summary>
        /// Builds a page, hooks its variable and tab-name changes so they trigger re-sorting, then
        /// adds it.
        /// </summary>
        public Page Add()
        {
            var p = new Page(pageManager);
            p.DataContainer.FunctionValues.VariableChanged += FunctionValues_VariableChanged;
            p.TabVisualization.PropertyChanged += TabVisualization_PropertyChanged;
            Add(p);
            return p;
        }

        public void Clear()
        {
            pages.Clear();
            SetModified();
        }

        public bool Contains(Page item)
        {
            return pages.Contains(item);
        }

        public void CopyTo(Page[] array, int arrayIndex)
        {
            pages.CopyTo(array, arrayIndex);
        }

        public IEnumerator<Page> GetEnumerator()
        {
            return pages.GetEnumerator();
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("PageCollection_Version", 1);

            info.AddValue("Pages", pages);
            info.AddValue("ActivePage", selectedPage);
            info.AddValue("TabSortMode", sortMode);
            info.AddValue("CurrentID", currentId);
            info.AddValue("PageManager", pageManager);
        }

        public int IndexOf(Page item)
        {
            return pages.IndexOf(item);
        }

        /// <summary>
        /// Insert and Move keep the given position; a sorted order is restored only by the next
        /// UpdateTabSortMode call.
        /// </summary>
        public void Insert(int index, Page item)
        {
            pages.Insert(index, item);
            SetModified();
        }

        public void Move(int oldIndex, int newIndex)
        {
            pages.Move(oldIndex, newIndex);
            SetModified();
        }

        /// <summary>
        /// Handlers are removed only when the page was actually in the list; null returns false.
        /// </summary>
        public bool Remove(Page item)
        {
            if (item != null)
            {
                var removed = pages.Remove(item);
                if (removed)
                {
                    item.DataContainer.FunctionValues.VariableChanged -= FunctionValues_VariableChanged;
                    item.TabVisualization.PropertyChanged -= TabVisualization_PropertyChanged;
                    SetModified();
                }
                return removed;
            }
            return false;
        }

        public void RemoveAt(int index)
        {
            pages.RemoveAt(index);
            SetModified();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return pages.GetEnumerator();
        }

        /// <summary>
        /// Called after loading to apply the sort mode and hook every page's variable and tab-name
        /// changes.
        /// </summary>
        internal void OnEndCreating()
        {
            UpdateTabSortMode();
            //Add eventhandler
            foreach (Page page in pages)
            {
                page.DataContainer.FunctionValues.VariableChanged += FunctionValues_VariableChanged;
                page.TabVisualization.PropertyChanged += TabVisualization_PropertyChanged;
            }
        }

        /// <summary>
        /// Re-sorts and refreshes the instrument's red-border state.
        /// </summary>
        private void FunctionValues_VariableChanged(object sender, EventArgs e)
        {
            UpdateTabSortMode();
            pageManager.Instrument.UpdateRedBorderState();
        }

        private void OnActivePageChanged()
        {
            SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }

        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Fires on every change, including those made by sorting. Re-sorting three pages raises
        /// one reset and three adds, each refreshing the red-border state.
        /// </summary>
        private void Pages_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            CollectionChanged?.Invoke(this, e);
            pageManager.Instrument.UpdateRedBorderState();
        }

        private void SetModified()
        {
            pageManager?.SetModified();
        }

        /// <summary>
        /// Only a change of the tab's "Name" property can change the order.
        /// </summary>
        private void TabVisualization_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Name")
            {
                UpdateTabSortMode();
            }
        }
        /// <summary>
        /// LINQ OrderBy is stable, so pages with equal keys keep their relative order. For the
        /// unsorted mode the list is left untouched.
        /// </summary>
        private void UpdateTabSortMode()
        {
            if (sortMode == SubInstrumentSortModeConstants.sortSortedByVariableName)
            {
                var p = pages.OrderBy(m => m.DataContainer.FunctionValues.VariableName).ToList();
                pages.Clear();
                foreach (Page item in p)
                {
                    pages.Add(item);
                }
            }

            if (sortMode == SubInstrumentSortModeConstants.sortSortedByTabSortMode)
            {
                var p = pages.OrderBy(m => m.TabVisualization.Name).ToList();
                pages.Clear();
                foreach (Page item in p)
                {
                    pages.Add(item);
                }
            }

            if (sortMode == SubInstrumentSortModeConstants.sortSortedByZUnit)
            {
                var p = pages.OrderBy(m => m.DataContainer.FunctionValues.Unit).ToList();
                pages.Clear();
                foreach (Page item in p)
                {
                    pages.Add(item);
                }
            }
        }
    }
}
