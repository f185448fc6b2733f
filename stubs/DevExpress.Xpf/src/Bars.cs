// Stand-in for DevExpress.Xpf.Bars (ribbon/menu bar items): items with content, click and popup
// events and the item links of a sub menu.
using System;
using System.Collections.ObjectModel;
using System.Windows;

namespace DevExpress.Xpf.Bars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : RoutedEventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    /// <summary>A bar item: its name, content and how the content is shown.</summary>
    public abstract class BarItem : FrameworkContentElement
    {
        public object Content { get; set; }

        public DataTemplate ContentTemplate { get; set; }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Clicks the item (what the bar does when the user clicks it).</summary>
        public void PerformClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarCheckItem : BarItem
    {
        public bool? IsChecked { get; set; }
    }

    /// <summary>A sub menu: raises Popup before it opens; holds the links of its items.</summary>
    public class BarSubItem : BarItem
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        public event EventHandler Popup;

        public void OpenPopup()
        {
            Popup?.Invoke(this, EventArgs.Empty);
        }
    }

    public abstract class BarItemLinkBase : FrameworkContentElement
    {
    }

    public class BarItemSeparator : BarItemLinkBase
    {
    }

    /// <summary>A link to a bar item inside a menu.</summary>
    public class BarItemLink : BarItemLinkBase
    {
        public BarItemLink(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }

        /// <summary>The name of the linked item.</summary>
        public string BarItemName => Item?.Name;
    }

    public class BarButtonItemLink : BarItemLink
    {
        public BarButtonItemLink(BarButtonItem item) : base(item)
        {
        }
    }

    public class BarItemLinkCollection : ObservableCollection<BarItemLinkBase>
    {
        /// <summary>Adds a link to the item.</summary>
        public BarItemLink Add(BarItem item)
        {
            var link = item is BarButtonItem button ? new BarButtonItemLink(button) : new BarItemLink(item);
            base.Add(link);
            return link;
        }
    }
}
