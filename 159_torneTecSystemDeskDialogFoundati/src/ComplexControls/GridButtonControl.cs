/*
 * Provides a list control made of a grid, a column of buttons at its right and a context menu, for
 * adding, deleting, reordering and opening elements. Buttons and menu items do no work on the data
 * themselves: each raises an event for the owning page, and those that change the list raise
 * DataChanged afterwards. What the menu shows is worked out each time it opens from the Show…
 * properties, the read-only state and the number of selected rows, so these settings can change at
 * any time before opening. Read-only state disables buttons at once and hides New and Delete in
 * the menu.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace torneTec.SystemDesk.DialogFoundation.ComplexControls
{
    /// <summary>Which buttons/menu items a list control offers.</summary>
    public enum ButtonContentState
    {
        /// <summary>
        /// ButtonContent stores one of these; its default is All.
        /// </summary>
        None, All, New, Delete, Properties, Both, BothButtons, AddDelete, NewDelete, NewProp, TypeProp, NewOrNew,
        EditAndDelete, DeleteOnly, PropertiesOnly, JustListContent, ContentDefault, ContentText, ImageAndText,
        ImageOnly, OnlyButtonImages, TextOnly, NewOrNew2OrDelete
    }

    /// <summary>Menu events a grid button control can be set up for.</summary>
    public enum GridMenuEvent
    {
        /// <summary>The New item creates a local element (no library element chosen).</summary>
        NewLocalMenu
    }

    /// <summary>
    /// A grid with a context menu New / Delete / Properties / Type properties. The menu items raise NewClicked,
    /// DeleteClicked and PropertiesClicked; read-only state hides New and Delete.
    /// </summary>
    public class GridButtonControl : UserControl
    {
        /// <summary>The grid's context menu (callers add their own items to it).</summary>
        public readonly torneTec.SystemDesk.DialogFoundation.Controls.MenuStripControl menuStripControl = new torneTec.SystemDesk.DialogFoundation.Controls.MenuStripControl();
        /// <summary>
        /// Same object as menuStripControl, set in the constructor, so items added through either
        /// reference appear in the grid's menu.
        /// </summary>
        private readonly ContextMenuStrip menu;
        /// <summary>
        /// Hidden until the menu opens with ShowMenuItemNew2 set and the control not read-only.
        /// </summary>
        private readonly ToolStripMenuItem itemNew2 = new ToolStripMenuItem("New") { Visible = false };
        /// <summary>
        /// Panel 84 wide for 78-wide buttons; ShowSizeReducedButtons keeps the same 6-pixel margin
        /// at 64 and 58.
        /// </summary>
        private readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, FlowDirection = FlowDirection.TopDown, Width = 84, WrapContents = false };
        private readonly Button buttonNew = new Button { Name = "buttonNew", Text = "New", Width = 78 };
        /// <summary>
        /// Shown only through ShowMenuItemNew2.
        /// </summary>
        private readonly Button buttonNew2 = new Button { Name = "buttonNew2", Text = "New", Width = 78, Visible = false };
        private readonly Button buttonDelete = new Button { Name = "buttonDelete", Text = "Delete", Width = 78 };
        /// <summary>
        /// Up and Down are shown together, only through ShowArrows.
        /// </summary>
        private readonly Button buttonUp = new Button { Name = "buttonUp", Text = "Up", Width = 78, Visible = false };
        private readonly Button buttonDown = new Button { Name = "buttonDown", Text = "Down", Width = 78, Visible = false };
        private readonly ToolStripMenuItem itemNew = new ToolStripMenuItem("New");
        private readonly ToolStripMenuItem itemDelete = new ToolStripMenuItem("Delete");
        private readonly ToolStripMenuItem itemProperties = new ToolStripMenuItem("Properties...");
        private readonly ToolStripMenuItem itemTypeProperties = new ToolStripMenuItem("Type Properties...");

        public GridButtonControl()
        {
            // Grid and View are get-only, so they can be created only here; the view becomes the
            // grid's main view and is also added to its view collection.
            Grid = new GridControl { Name = "grid", Dock = DockStyle.Fill };
            View = new GridView(Grid) { Name = "view" };
            Grid.MainView = View;
            Grid.ViewCollection.Add(View);
            menu = menuStripControl;
            buttonPanel.Controls.AddRange(new Control[] { buttonNew, buttonNew2, buttonDelete, buttonUp, buttonDown });
            // The grid is added before the panel: WinForms docks the later-added right panel
            // first, so the filling grid takes the space that is left.
            Controls.Add(Grid);
            Controls.Add(buttonPanel);
            menu.Items.AddRange(new ToolStripItem[] { itemNew, itemNew2, itemDelete, itemProperties, itemTypeProperties });
            // Each click that changes the list raises its own event first and DataChanged after
            // those handlers return; DataChanged is raised even when nobody handles the first
            // event.
            buttonNew.Click += (s, e) => { NewClicked?.Invoke(this, e); OnDataChanged(); };
            // The second New button and its menu item raise the same event, New_2Clicked.
            buttonNew2.Click += (s, e) => { New_2Clicked?.Invoke(this, e); OnDataChanged(); };
            itemNew2.Click += (s, e) => { New_2Clicked?.Invoke(this, e); OnDataChanged(); };
            buttonDelete.Click += (s, e) => { DeleteClicked?.Invoke(this, e); OnDataChanged(); };
            buttonUp.Click += (s, e) => { UpCLicked?.Invoke(this, e); OnDataChanged(); };
            buttonDown.Click += (s, e) => { DownClicked?.Invoke(this, e); OnDataChanged(); };
            Grid.ContextMenuStrip = menu;
            // Runs on every opening, so the current properties, read-only state and selection
            // decide what is shown; with EnableGridMenu false the menu does not open at all.
            menu.Opening += (s, e) =>
            {
                if (!EnableGridMenu)
                {
                    e.Cancel = true;
                    return;
                }

                // Example: with three rows selected, Delete is enabled but Properties and Type
                // Properties are disabled; with none selected all three are disabled.
                bool one = View.SelectedRowsCount == 1;
                // Read-only hides New, the second New and Delete; Properties and Type Properties
                // stay available.
                itemNew.Visible = ShowMenuItemNew && !readOnlyState;
                itemNew2.Visible = ShowMenuItemNew2 && !readOnlyState;
                itemDelete.Visible = ShowMenuItemDelete && !readOnlyState;
                itemDelete.Enabled = View.SelectedRowsCount > 0;
                itemProperties.Visible = ShowMenuItemProperties;
                itemProperties.Enabled = one;
                itemTypeProperties.Visible = ShowMenuItemTypeProperties;
                itemTypeProperties.Enabled = one;
            };
            itemNew.Click += (s, e) => { NewClicked?.Invoke(this, e); OnDataChanged(); };
            itemDelete.Click += (s, e) => { DeleteClicked?.Invoke(this, e); OnDataChanged(); };
            // Opening properties does not change the list, so no DataChanged follows.
            itemProperties.Click += (s, e) => PropertiesClicked?.Invoke(this, e);
            itemTypeProperties.Click += (s, e) => TypePropertiesClicked?.Invoke(this, e);
            // Double-click opens properties only for a single selected row and ignores the
            // read-only state and the menu settings.
            View.DoubleClick += (s, e) => { if (View.SelectedRowsCount == 1) PropertiesClicked?.Invoke(this, e); };
        }

        public event EventHandler NewClicked;

        /// <summary>Raised by the second New button / menu item (a second kind of element).</summary>
        public event EventHandler New_2Clicked;

        /// <summary>Raised by the Up arrow (move the focused row up).</summary>
        public event EventHandler UpCLicked;

        /// <summary>Raised by the Down arrow (move the focused row down).</summary>
        public event EventHandler DownClicked;

        public string ButtonNewText
        {
            get { return buttonNew.Text; }
            set { buttonNew.Text = value; }
        }

        public string ButtonNew_2Text
        {
            get { return buttonNew2.Text; }
            set { buttonNew2.Text = value; }
        }

        public string MenuNewText
        {
            get { return itemNew.Text; }
            set { itemNew.Text = value; }
        }

        public string MenuNew_2Text
        {
            get { return itemNew2.Text; }
            set { itemNew2.Text = value; }
        }

        /// <summary>Whether the second New button and menu item are offered.</summary>
        public bool ShowMenuItemNew2
        {
            get { return showMenuItemNew2; }
            // The button follows at once; the menu item picks up the value at the next opening.
            set { showMenuItemNew2 = value; buttonNew2.Visible = value; }
        }

        private bool showMenuItemNew2;

        /// <summary>Whether the Up/Down arrows are shown.</summary>
        public bool ShowArrows
        {
            // Both arrows share one setting; the getter reads it back from the Up button.
            get { return buttonUp.Visible; }
            set { buttonUp.Visible = value; buttonDown.Visible = value; }
        }

        /// <summary>Narrows the buttons (for a small page).</summary>
        public void ShowSizeReducedButtons()
        {
            // Shrinks every button in the panel, hidden ones too; nothing here restores the wider
            // sizes.
            buttonPanel.Width = 64;
            foreach (Control button in buttonPanel.Controls)
            {
                button.Width = 58;
            }
        }

        /// <summary>The grid's menu offers exactly the given items.</summary>
        public void SetGridMenuItems(torneTec.SystemDesk.DialogFoundation.Controls.MenuStripControl.MenuItemFlags flags)
        {
            // Each Show… property is set to true or false, so items whose flags are absent are
            // turned off, while the second New item is left as it is. Example: flags holding only
            // Properties show Properties and hide New, Delete and Type Properties.
            var f = flags;
            ShowMenuItemNew = (f & torneTec.SystemDesk.DialogFoundation.Controls.MenuStripControl.MenuItemFlags.AddBefore) != 0;
            // Either of the two delete flags turns Delete on.
            ShowMenuItemDelete = (f & (torneTec.SystemDesk.DialogFoundation.Controls.MenuStripControl.MenuItemFlags.Delete | torneTec.SystemDesk.DialogFoundation.Controls.MenuStripControl.MenuItemFlags.ShowMenuItemDelete)) != 0;
            ShowMenuItemProperties = (f & torneTec.SystemDesk.DialogFoundation.Controls.MenuStripControl.MenuItemFlags.Properties) != 0;
            ShowMenuItemTypeProperties = (f & torneTec.SystemDesk.DialogFoundation.Controls.MenuStripControl.MenuItemFlags.TypePropertiesActive) != 0;
        }

        /// <summary>Sets up the menu for the event: NewLocalMenu offers New (a local element) besides the others.</summary>
        public void SetGridMenuItems(GridMenuEvent menuEvent)
        {
            // Only turns New on; the other menu settings keep their current values.
            if (menuEvent == GridMenuEvent.NewLocalMenu)
            {
                ShowMenuItemNew = true;
            }
        }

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
            // Converts the selected row's handle to its index in the data source; with zero or
            // several rows selected it returns -1.
            get { return View.SelectedRowsCount == 1 ? View.GetDataSourceRowIndex(View.GetSelectedRows()[0]) : -1; }
        }

        /// <summary>
        /// Defaults: menu enabled with New, Delete and Properties shown, Type Properties hidden.
        /// </summary>
        public bool EnableGridMenu { get; set; } = true;

        public bool ShowMenuItemNew { get; set; } = true;

        public bool ShowMenuItemDelete { get; set; } = true;

        public bool ShowMenuItemProperties { get; set; } = true;

        public bool ShowMenuItemTypeProperties { get; set; }

        /// <summary>
        /// Read by the menu's Opening handler and set only through ReadOnlyState.
        /// </summary>
        private bool readOnlyState;

        /// <summary>Read-only (a library-linked list): New and Delete are not offered.</summary>
        public void ReadOnlyState(bool readOnly)
        {
            // Buttons are disabled rather than hidden and change at once, menu items follow at the
            // next opening; Up and Down are disabled too, although the menu has no such items.
            readOnlyState = readOnly;
            buttonNew.Enabled = !readOnly;
            buttonNew2.Enabled = !readOnly;
            buttonDelete.Enabled = !readOnly;
            buttonUp.Enabled = !readOnly;
            buttonDown.Enabled = !readOnly;
        }

        public ButtonContentState ButtonContent { get; set; } = ButtonContentState.All;

        /// <summary>
        /// Protected so derived controls can raise DataChanged after their own changes; always
        /// passes EventArgs.Empty.
        /// </summary>
        protected void OnDataChanged()
        {
            DataChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
