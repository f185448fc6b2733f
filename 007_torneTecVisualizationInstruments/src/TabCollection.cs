/*
 * Keeps a tab strip's tabs in an ObservableCollection and routes adds, inserts, moves and removals
 * through the owning TabControl's events. Adds and removals are announced first with cancellable
 * adding and deleting arguments and confirmed afterwards with added or deleted notifications;
 * moves only get a moved notification. Tabs that get in are attached by setting their TabControl.
 * Removing the active tab hands the Active state to a neighbour. The indexer setter replaces an
 * item directly, without any of these events.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace torneTec.Visualization.Instruments.TableEditor
{
    internal class TabCollection : IList<Tab>
    {
        private readonly TabControl tabControl;
        private readonly ObservableCollection<Tab> tabs = new ObservableCollection<Tab>();

        internal TabCollection(TabControl parent)
        {
            tabControl = parent;
        }

        public int Count
        {
            get { return tabs.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public Tab this[int index]
        {
            get { return tabs[index]; }
            set { tabs[index] = value; }
        }

        public void Add(Tab tab)
        {
            // Null tabs are ignored without error. The tab's TabControl is set only after the tab
            // is in the list and before OnTabAdded fires.
            if (tab != null)
            {
                TabAddingEventArgs e = new TabAddingEventArgs(tab);
                tabControl.OnTabAdding(e);

                if (!e.Cancel)
                {
                    tabs.Add(tab);
                    tab.TabControl = tabControl;
                    tabControl.OnTabAdded(new TabAddedEventArgs(tab));
                }
            }
        }

        public void Clear()
        {
            var i = 0;

            while (tabs.Count > i)
            {
                var temp = tabs[i];
                Remove(temp);

                // A deleting handler can cancel a removal, so the index moves past a tab only when
                // it is still present. Cancelled tabs stay, and the loop ends once every tab has
                // been tried.
                if (tabs.Contains(temp))
                {
                    i++;
                }
            }
        }

        public bool Contains(Tab item)
        {
            return tabs.Contains(item);
        }

        public void CopyTo(Tab[] array, int arrayIndex)
        {
            tabs.CopyTo(array, arrayIndex);
        }

        public IEnumerator<Tab> GetEnumerator()
        {
            return tabs.GetEnumerator();
        }

        public int IndexOf(Tab item)
        {
            return tabs.IndexOf(item);
        }

        public void Insert(int index, Tab tab)
        {
            if (tab != null)
            {
                TabAddingEventArgs e = new TabAddingEventArgs(tab);
                tabControl.OnTabAdding(e);

                if (!e.Cancel)
                {
                    tabs.Insert(index, tab);
                    tab.TabControl = tabControl;
                    tabControl.OnTabAdded(new TabAddedEventArgs(tab));
                }
            }
        }

        public void MoveItem(int oldIndex, int newIndex)
        {
            if (oldIndex != newIndex)
            {
                // Equal or out-of-range indices are ignored without an exception.
                if (oldIndex < tabs.Count && oldIndex >= 0 && newIndex < tabs.Count && newIndex >= 0)
                {
                    tabs.Move(oldIndex, newIndex);
                    tabControl.OnTabMoved(new TabMovedEventArgs(oldIndex, newIndex));
                }
            }
        }

        public void Remove(Tab tab)
        {
            if (tabs.Contains(tab))
            {
                var tabDeletingEventArgs = new TabDeletingEventArgs(tab);
                tabControl.OnTabDeleting(tabDeletingEventArgs);

                if (!tabDeletingEventArgs.Cancel)
                {
                    var selected = tab.State == TabState.Active;
                    var index = tabs.IndexOf(tab);

                    tabs.Remove(tab);

                    // Picks the neighbour that takes over Active: the tab now at the removed
                    // position, or the previous one when the last tab went. Removing active C from
                    // A, B, C gives index 2 == Count, so B becomes active. Removing active B
                    // activates C. Removing the only tab leaves nothing to activate.
                    if (index == tabs.Count && index > 0)
                    {
                        index--;
                    }

                    if (index < tabs.Count && selected)
                    {
                        tabs[index].State = TabState.Active;
                    }

                    tabControl.OnTabDeleted(new TabDeletedEventArgs(tab));
                }
            }
        }

        public void RemoveAt(int index)
        {
            // An invalid index throws from the indexer before any event fires.
            Remove(tabs[index]);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return tabs.GetEnumerator();
        }

        bool ICollection<Tab>.Remove(Tab item)
        {
            if (tabs.Contains(item))
            {
                Remove(item);
                // Reports true only if the tab is really gone, so a cancelled removal returns
                // false.
                return !tabs.Contains(item);
            }
            else
            {
                return false;
            }
        }
    }
}
