using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace torneTec.SystemDesk.DialogFoundation.ComplexControls
{
    /// <summary>Which buttons/menu items a list control offers.</summary>
    public enum ButtonContentState
    {
        None, All, New, Delete, Properties, Both, BothButtons, AddDelete, NewDelete, NewProp, TypeProp, NewOrNew,
        EditAndDelete, DeleteOnly, PropertiesOnly, JustListContent, ContentDefault, ContentText, ImageAndText,
        ImageOnly, OnlyButtonImages, TextOnly
    }

    /// <summary>
    /// A grid with a context menu New / Delete / Properties / Type properties. The menu items raise NewClicked,
    /// DeleteClicked and PropertiesClicked; read-only state hides New and Delete.
    /// </summary>
    public class GridButtonControl : UserControl
    {
        private readonly ContextMenuStrip menu = new ContextMenuStrip();
        private readonly ToolStripMenuItem itemNew = new ToolStripMenuItem("New");
        private readonly ToolStripMenuItem itemDelete = new ToolStripMenuItem("Delete");
        private readonly ToolStripMenuItem itemProperties = new ToolStripMenuItem("Properties...");
        private readonly ToolStripMenuItem itemTypeProperties = new ToolStripMenuItem("Type Properties...");

        public GridButtonControl()
        {
            Grid = new GridControl { Name = "grid", Dock = DockStyle.Fill };
            View = new GridView(Grid) { Name = "view" };
            Grid.MainView = View;
            Grid.ViewCollection.Add(View);
            Controls.Add(Grid);
            menu.Items.AddRange(new ToolStripItem[] { itemNew, itemDelete, itemProperties, itemTypeProperties });
            Grid.ContextMenuStrip = menu;
            menu.Opening += (s, e) =>
            {
                if (!EnableGridMenu)
                {
                    e.Cancel = true;
                    return;
                }

                bool one = View.SelectedRowsCount == 1;
                itemNew.Visible = ShowMenuItemNew && !ReadOnlyState;
                itemDelete.Visible = ShowMenuItemDelete && !ReadOnlyState;
                itemDelete.Enabled = View.SelectedRowsCount > 0;
                itemProperties.Visible = ShowMenuItemProperties;
                itemProperties.Enabled = one;
                itemTypeProperties.Visible = ShowMenuItemTypeProperties;
                itemTypeProperties.Enabled = one;
            };
            itemNew.Click += (s, e) => { NewClicked?.Invoke(this, e); OnDataChanged(); };
            itemDelete.Click += (s, e) => { DeleteClicked?.Invoke(this, e); OnDataChanged(); };
            itemProperties.Click += (s, e) => PropertiesClicked?.Invoke(this, e);
            itemTypeProperties.Click += (s, e) => TypePropertiesClicked?.Invoke(this, e);
            View.DoubleClick += (s, e) => { if (View.SelectedRowsCount == 1) PropertiesClicked?.Invoke(this, e); };
        }

        public event EventHandler NewClicked;

        public event EventHandler DeleteClicked;

        public event EventHandler PropertiesClicked;

        public event EventHandler TypePropertiesClicked;

        public event EventHandler DataChanged;

        public GridControl Grid { get; }

        public GridView View { get; }

        public GridControl GridBaseControl => Grid;

        public GridView GridMainView => View;

        /// <summary>The data-source index of the one selected row, or -1.</summary>
        public int SelectedDataSourceIndex
        {
            get { return View.SelectedRowsCount == 1 ? View.GetDataSourceRowIndex(View.GetSelectedRows()[0]) : -1; }
        }

        public bool EnableGridMenu { get; set; } = true;

        public bool ShowMenuItemNew { get; set; } = true;

        public bool ShowMenuItemDelete { get; set; } = true;

        public bool ShowMenuItemProperties { get; set; } = true;

        public bool ShowMenuItemTypeProperties { get; set; }

        public bool ReadOnlyState { get; set; }

        public ButtonContentState ButtonContent { get; set; } = ButtonContentState.All;

        protected void OnDataChanged()
        {
            DataChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
