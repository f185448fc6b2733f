using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls
{
    /// <summary>The element a list page reports through its Entity event (the deleted component...).</summary>
    public class EntityArgs : EventArgs
    {
        public object entity;
    }

    public delegate void EntityChangedDelegate(object sender, EntityArgs e);

    /// <summary>
    /// A page that lists wrappers of the dialog entity's children in a grid, with New / Delete buttons and a
    /// context menu New / Delete / Properties / Type properties. A derived page builds its wrappers
    /// (LoadWrapper), sets up the columns (GridItemsLoad) and does the element work (AddNewElement,
    /// DeleteElement, ModifyElement, ModifyTypeElement).
    /// </summary>
    public abstract class BaseGridControl : UserControl, IPropertyUserControl
    {
        protected GridControl grdData;
        protected GridView dataView;
        protected Button btnNew;
        protected Button btnDelete;
        protected ContextMenuStrip cmnuGrid;
        protected ToolStripMenuItem cmnuNew;
        protected ToolStripMenuItem cmnuDelete;
        protected ToolStripMenuItem cmnuProperties;
        protected ToolStripMenuItem cmnuTypeProperties;
        protected ToolStripSeparator cmnuSeperator;
        protected IList objectList;
        protected object containerObject;
        protected EventHandler dataChanged;
        protected DevExpress.Utils.ToolTipController tipNameColumn;

        protected BaseGridControl()
        {
            grdData = new GridControl { Name = "grdData", Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom };
            dataView = new GridView(grdData) { Name = "dataView" };
            grdData.MainView = dataView;
            btnNew = new Button { Name = "btnNew", Text = "New", Width = 75, Anchor = AnchorStyles.Right | AnchorStyles.Bottom };
            btnDelete = new Button { Name = "btnDelete", Text = "Delete", Width = 75, Anchor = AnchorStyles.Right | AnchorStyles.Bottom };
            cmnuNew = new ToolStripMenuItem("New");
            cmnuDelete = new ToolStripMenuItem("Delete");
            cmnuProperties = new ToolStripMenuItem("Properties...");
            cmnuTypeProperties = new ToolStripMenuItem("Type Properties...") { Visible = false };
            cmnuGrid = new ContextMenuStrip();
            cmnuSeperator = new ToolStripSeparator();
            cmnuGrid.Items.AddRange(new ToolStripItem[] { cmnuNew, cmnuDelete, cmnuSeperator, cmnuProperties, cmnuTypeProperties });
            grdData.ContextMenuStrip = cmnuGrid;
            Controls.AddRange(new Control[] { grdData, btnNew, btnDelete });
            Layout += (s, e) =>
            {
                btnDelete.Location = new System.Drawing.Point(ClientSize.Width - btnDelete.Width - 4, ClientSize.Height - btnDelete.Height - 4);
                btnNew.Location = new System.Drawing.Point(btnDelete.Left - btnNew.Width - 4, btnDelete.Top);
                grdData.SetBounds(4, 4, ClientSize.Width - 8, btnDelete.Top - 8);
            };

            foreach (object item in new object[] { btnNew, btnDelete, cmnuNew, cmnuDelete, cmnuProperties, cmnuTypeProperties })
            {
                if (item is Button button) button.Click += BtnMenuItemClick;
                else ((ToolStripMenuItem)item).Click += BtnMenuItemClick;
            }

            dataView.ShowGridMenu += ShowContextMenu;
            dataView.ValidatingEditor += DataViewValidatingEditor;
            tipNameColumn = new DevExpress.Utils.ToolTipController();
            tipNameColumn.GetActiveObjectInfo += TipNameColumnGetActiveObjectInfo;
            tipNameColumn.Attach(grdData);
            dataView.FocusedRowChanged += (s, e) => ButtonEnableDisable();
            dataView.DoubleClick += (s, e) => { if (dataView.FocusedRowHandle >= 0) ModifyElement(dataView.GetDataSourceRowIndex(dataView.FocusedRowHandle)); };
        }

        /// <summary>Called by a derived page with the element it acts on (the dialog subscribes with +=).</summary>
        public EntityChangedDelegate Entity { get; set; }

        /// <summary>Whether the context menu offers "Type Properties".</summary>
        public bool ShowTypeProperties
        {
            get { return cmnuTypeProperties.Visible; }
            set { cmnuTypeProperties.Visible = value; }
        }

        public EventHandler DataChanged
        {
            get { return dataChanged; }
            set { dataChanged = value; }
        }

        /// <summary>The dialog (service provider) the page belongs to.</summary>
        public virtual object ContainerObject
        {
            get { return containerObject; }
            set { containerObject = value; }
        }

        public virtual IList DataObjects
        {
            get { return objectList; }
            set { objectList = value; LoadWrapper(); }
        }

        /// <summary>The wrappers shown in the grid (none in a page that binds the entities themselves).</summary>
        public virtual IList WrapperList
        {
            get { return new object[0]; }
        }

        public virtual bool IsValid
        {
            get { return true; }
        }

        /// <summary>Sets the buttons and context menu items for the current selection.</summary>
        protected void LoadButtonsContextMenus()
        {
            ButtonEnableDisable();
        }

        /// <summary>An element of the list changed: the grid shows the new values and the dialog enables Apply.</summary>
        protected void EditableListPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            dataView.RefreshData();
            dataChanged?.Invoke(sender, e);
        }

        /// <summary>Checks a cell's new value before the grid takes it; a page rejects it by e.Valid = false.</summary>
        protected virtual void DataViewValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
        }

        /// <summary>Supplies the tool tip of the cell under the mouse (e.Info); none in the base.</summary>
        protected virtual void TipNameColumnGetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
        }

        /// <summary>Builds the wrappers of the children and loads the grid.</summary>
        protected abstract void LoadWrapper();

        /// <summary>Sets the grid's data source and columns.</summary>
        protected abstract void GridItemsLoad();

        /// <summary>The common view settings: no group panel, no filter, read-only cells, one selected row.</summary>
        protected void GridDataView()
        {
            dataView.OptionsView.ShowGroupPanel = false;
            dataView.OptionsCustomization.AllowFilter = false;
            dataView.OptionsMenu.EnableColumnMenu = false;
            dataView.OptionsBehavior.Editable = false;
            dataView.RefreshData();
            ButtonEnableDisable();
        }

        protected virtual void AddNewElement()
        {
        }

        protected virtual void DeleteElement(int rowIndex)
        {
        }

        protected virtual void ModifyElement(int rowIndex)
        {
        }

        protected virtual void ModifyTypeElement(int rowIndex)
        {
        }

        /// <summary>New, Delete, Properties and Type Properties of the buttons and menu.</summary>
        protected virtual void BtnMenuItemClick(object sender, EventArgs e)
        {
            int rowIndex = dataView.FocusedRowHandle >= 0 ? dataView.GetDataSourceRowIndex(dataView.FocusedRowHandle) : -1;
            if (sender == btnNew || sender == cmnuNew)
            {
                AddNewElement();
            }
            else if (rowIndex < 0)
            {
                return;
            }
            else if (sender == btnDelete || sender == cmnuDelete)
            {
                DeleteElement(rowIndex);
            }
            else if (sender == cmnuProperties)
            {
                ModifyElement(rowIndex);
            }
            else if (sender == cmnuTypeProperties)
            {
                ModifyTypeElement(rowIndex);
            }

            dataView.RefreshData();
            ButtonEnableDisable();
        }

        /// <summary>Before the context menu opens: a derived page enables or disables its entries.</summary>
        protected virtual void ShowContextMenu(object sender, GridMenuEventArgs e)
        {
        }

        /// <summary>Delete and Properties need a focused row.</summary>
        protected void ButtonEnableDisable()
        {
            bool hasRow = dataView.FocusedRowHandle >= 0 && dataView.FocusedRowHandle < dataView.RowCount;
            btnDelete.Enabled = hasRow;
            cmnuDelete.Enabled = hasRow;
            cmnuProperties.Enabled = hasRow;
            cmnuTypeProperties.Enabled = hasRow;
        }

        /// <summary>Raises DataChanged for a change of the shown lists.</summary>
        protected void EditableListChanged(object sender, ListChangedEventArgs e)
        {
            LoadWrapper();
            dataChanged?.Invoke(sender, e);
        }
    }
}
