// Stand-in for DevExpress.Xpf.Grid: a data grid over an item list with row selection and
// master/detail rows.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/grid", "DevExpress.Xpf.Grid")]

namespace DevExpress.Xpf.Grid
{
    /// <summary>A grid of rows bound to <see cref="ItemsControl.ItemsSource"/>, with selected rows.</summary>
    public class DataControlBase : ItemsControl
    {
        private int selectionLock;

        public IList<object> SelectedItems { get; } = new List<object>();

        public void BeginSelection() => selectionLock++;

        public void EndSelection() => selectionLock--;

        public void UnselectAll() => SelectedItems.Clear();

        /// <summary>Selects the row with the given handle (its index).</summary>
        public void SelectItem(int rowHandle)
        {
            var items = Items.Cast<object>().ToList();
            if (rowHandle >= 0 && rowHandle < items.Count && !SelectedItems.Contains(items[rowHandle]))
            {
                SelectedItems.Add(items[rowHandle]);
            }
        }

        public void RefreshData() => Items.Refresh();

        private int dataUpdateLock;

        /// <summary>Stops refreshing the rows until the matching EndDataUpdate.</summary>
        public void BeginDataUpdate() => dataUpdateLock++;

        /// <summary>Ends a BeginDataUpdate; the last one refreshes the rows.</summary>
        public void EndDataUpdate()
        {
            if (dataUpdateLock > 0 && --dataUpdateLock == 0)
            {
                Items.Refresh();
            }
        }

        public void RefreshRow(int rowHandle) => Items.Refresh();
    }

    /// <summary>A grid whose rows may expand to a detail grid over one of the row's lists.</summary>
    public class GridControl : DataControlBase
    {
        private readonly Dictionary<int, DataControlBase> details = new Dictionary<int, DataControlBase>();

        public DataControlDetailDescriptor DetailDescriptor { get; set; }

        public void SetMasterRowExpanded(int rowHandle, bool expand)
        {
            if (!expand)
            {
                details.Remove(rowHandle);
                return;
            }
            var row = Items.Cast<object>().ElementAtOrDefault(rowHandle);
            if (row != null && !details.ContainsKey(rowHandle))
            {
                details[rowHandle] = new DataControlBase { ItemsSource = DetailDescriptor?.GetDetailItems(row) };
            }
        }

        public void ExpandMasterRow(int rowHandle) => SetMasterRowExpanded(rowHandle, true);

        /// <summary>The detail grid of an expanded row; null when the row is collapsed.</summary>
        public DataControlBase GetDetail(int rowHandle) => details.TryGetValue(rowHandle, out var detail) ? detail : null;
    }

    /// <summary>Describes a row's detail: the path of the row's list shown in it.</summary>
    public class DataControlDetailDescriptor : FrameworkContentElement
    {
        public string ItemsSourcePath { get; set; }

        internal IEnumerable GetDetailItems(object row)
        {
            return string.IsNullOrEmpty(ItemsSourcePath) ? null : row.GetType().GetProperty(ItemsSourcePath)?.GetValue(row) as IEnumerable;
        }
    }
}

namespace DevExpress.Xpf.Grid
{
    /// <summary>A grid whose rows form a tree.</summary>
    public class TreeListControl : DataControlBase
    {
    }
}
