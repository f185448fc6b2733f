using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Components;
using System.Collections.Generic;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Represents a control for displaying and modifying the list of components.
    /// </summary>
    internal partial class Components : BaseGridControl
    {
        #region Constants

        /// <summary>
        /// Column widths are in pixels. The two text columns get fixed widths. The image column is
        /// kept narrow, at 20, to hold just the icon.
        /// </summary>
        private const int catLength = 120; // length of the category column
        private const int libLength = 80; // length of the library element column
        private const int imgLegth = 20; // length of the image column

        /// <summary>
        /// These field names must match property names on WrapperComponents, because the grid
        /// creates its columns from the bound properties and these strings look them up.
        /// </summary>
        private const string columnImageFiled = "WrapImage"; // name of the image column
        private const string columnCategoryFiled = "WrapCategory"; // name of the category column
        private const string columnLibraryElementFiled = "WrapLibraryElement"; // name of the libraryelement column
        private const string columnComponentFiled = "WrapComponent"; // name of the component column

        #endregion

        #region Fields
        /// <summary>
        /// Only the first entry of the data objects list is edited here; any further objects are
        /// ignored.
        /// </summary>
        private CompositionType editableCompositionType; // the edited software composition

        /// <summary>
        /// The grid binds to this list, and row indices in the handlers index into it.
        /// </summary>
        private List<WrapperComponents> wrapperComponentsList; // list with the form of the grid
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the Components class.
        /// </summary>
        public Components()
        {
            // The new entries are hidden below, so this page can only delete and inspect parts,
            // never add them.
            this.InitializeComponent();
            this.wrapperComponentsList = new List<WrapperComponents>();

            this.btnNew.Visible = false;
            this.cmnuNew.Visible = false;
            this.ShowTypeProperties = true;
        }
        #endregion

        #region Functions
        /// <summary>
        /// Loads a list with wrapper classes out of the list of EntityList
        /// </summary>
        protected override void LoadWrapper()
        {
            // Without a CompositionType the list stays empty and the grid shows no rows.
            this.wrapperComponentsList.Clear();
            if (editableCompositionType != null)
            {
                // fill wrapperclass with values
                foreach (SoftwareComponentPart comp in editableCompositionType.ComponentsGui)
                {
                    // Null parts get no row, so they are never shown and never hooked to property
                    // changes.
                    if (comp != null)
                    {
                        // This subscribes each part so that its property edits reach the base
                        // class handler.
                        comp.PropertyChanged += EditableListPropertyChanged;
                        this.wrapperComponentsList.Add(new WrapperComponents(comp));
                    }
                }
            }
        }

        /// <summary>
        /// Generic OnClick event handler for button and context menu items.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments.</param>
        protected override void BtnMenuItemClick(object sender, EventArgs e)
        {
            if (sender == this.btnDelete || sender == this.cmnuDelete)
            {
                EntityArgs arg = new EntityArgs();
                // The focused row handle is a view position. It is mapped to the data source index
                // so the right wrapper is found when the grid is sorted.
                int rowIndex = dataView.GetDataSourceRowIndex(dataView.FocusedRowHandle);
                SoftwareComponentPart comp = this.wrapperComponentsList[rowIndex].WrapComponent;

                if (comp != null)
                {
                    // If the wrapper holds no component, the event still fires, with the entity
                    // left unset.
                    arg.entity = comp;
                }

                // The event is raised before the base class runs its own delete handling.
                this.ComponentChanged(arg);
            }

            base.BtnMenuItemClick(sender, e);
        }

        /// <summary>
        /// Generic ComponentChanged for delete
        /// </summary>
        /// <param name="e">Event arguments.</param>
        private void ComponentChanged(EntityArgs e)
        {
             if (this.Entity != null)
            {
                this.Entity(this, e);
            }
        }

        /// <summary>
        /// Removes the selected row from the current element
        /// </summary>
        /// <param name="rowIndex">Index of the list item.</param>
        protected override void DeleteElement(int rowIndex)
        {
            EntityMessageContainer mc = new EntityMessageContainer();
            SoftwareComponentPart comp = this.wrapperComponentsList[rowIndex].WrapComponent;

            // If the part refuses deletion, its first messages are shown and nothing is removed
            // from either list.
            if (!comp.CheckDelete(mc))
            {
                mc.SubmitDisplayFirstMessages(false);
                return;
            }

            if (comp != null)
            {
                // Each part kind lives in its own collection of the composition, so it must be
                // removed from that one. The wrapper row is removed only when one of the four
                // kinds matches; otherwise both lists keep the part.
                if (comp is SelectorSoftwareComponentPart)
                {
                    this.editableCompositionType.SelectorSoftwareComponentsGui.Remove(comp as SelectorSoftwareComponentPart);
                    this.wrapperComponentsList.RemoveAt(rowIndex);
                }
                else if (comp is CompositionPart)
                {
                    this.editableCompositionType.Compositions.Remove(comp as CompositionPart);
                    this.wrapperComponentsList.RemoveAt(rowIndex);
                }
                else if (comp is AtomicSoftwareComponentPart)
                {
                    this.editableCompositionType.AtomicSoftwareComponentsGui.Remove(comp as AtomicSoftwareComponentPart);
                    this.wrapperComponentsList.RemoveAt(rowIndex);
                }
                else if (comp is AdapterSoftwareComponentPart)
                {
                    this.editableCompositionType.AdapterSoftwareComponentsGui.Remove(comp as AdapterSoftwareComponentPart);
                    this.wrapperComponentsList.RemoveAt(rowIndex);
                }
            }
        }

        /// <summary>
        /// Modifies the specified element.
        /// </summary>
        /// <param name="rowIndex">Index of the element.</param>
        protected override void ModifyElement(int rowIndex)
        {
            SoftwareComponentPart comp = null;

            // show properties dialog for the component
            if (this.wrapperComponentsList[rowIndex].WrapComponent != null)
            {
                comp = this.wrapperComponentsList[rowIndex].WrapComponent;

                // Faulty parts open no dialog.
                if (comp != null && comp.IsFaulty)
                {
                    return;
                }

                // display properties
                this.ShowPropertyDialog(comp);
                // The grid is refreshed because the dialog may have changed values shown in the
                // row.
                this.dataView.RefreshData();
            }
        }

        /// <summary>
        /// Modifies the specified type element.
        /// </summary>
        /// <param name="rowIndex">Index of the element.</param>
        protected override void ModifyTypeElement(int rowIndex)
        {
            SoftwareComponentPart comp = null;

            // show properties dialog for the component type
            if (this.wrapperComponentsList[rowIndex].WrapComponent != null)
            {
                comp = this.wrapperComponentsList[rowIndex].WrapComponent;

                // The type dialog opens only when the type can be resolved and its access is Read
                // or ReadWrite; otherwise nothing happens.
                if (comp.CheckGetEntityType())
                {
                    EntityMessageContainer mc = new EntityMessageContainer();

                    SoftwareComponentType sct;

                    if (comp.CheckGetSoftwareComponentEntityType(mc))
                    {
                        if (comp.EntityTypeAccess == EntityTypeAccessKind.LocalType || comp.EntityTypeAccess == EntityTypeAccessKind.LibraryReference)
                        {
                            sct = comp.SoftwareComponentEntityType;

                            // display properties
                            this.ShowPropertyDialog(sct);
                            this.dataView.RefreshData();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the properties dialog for the component.
        /// </summary>
        /// <param name="item">The component.</param>
        /// <returns>The result of the property dialog.</returns>
        private DialogResult ShowPropertyDialog(EntityBase item)
        {
            // Without a container or an item no dialog can be shown, and the method reports
            // Cancel.
            if (this.containerObject == null || item == null)
            {
                return DialogResult.Cancel;
            }

            // The dialog manager is obtained as a service from the container object.
            IServiceProvider provider = this.containerObject as IServiceProvider;
            IDialogManager dialogManager = provider.GetService(typeof(IDialogManager)) as IDialogManager;

            if (dialogManager == null)
            {
                return DialogResult.Cancel;
            }

            // The dialog manager takes a list of objects, so the single item is wrapped in one.
            List<object> objs = new List<object>(1);
            objs.Add(item);

            return dialogManager.ShowDialog(objs);
        }

        /// <summary>
        /// Fills the data source for the grid.
        /// </summary>
        protected override void GridItemsLoad()
        {
            // set data source for grd title
            this.grdData.DataSource = this.wrapperComponentsList;
            // The base view setup runs after the data source is set, because the column lookups by
            // name below need the columns that binding creates.
            base.GridDataView();

            // create column with image
            this.dataView.Columns[Components.columnImageFiled].Caption = " ";
            this.dataView.Columns[Components.columnImageFiled].VisibleIndex = 0;
            this.dataView.Columns[Components.columnImageFiled].Width = Components.imgLegth;
            this.dataView.Columns[Components.columnImageFiled].ColumnEdit = new RepositoryItemPictureEdit();

            // create column for "NameGui"
            this.dataView.Columns["NameGui"].VisibleIndex = 1;
            this.dataView.Columns["NameGui"].OptionsColumn.AllowEdit = false;

            // create column for "WrapCategory"
            this.dataView.Columns[Components.columnCategoryFiled].Caption = EntitiesSoftwareSystemsPresentationResources.Category;
            this.dataView.Columns[Components.columnCategoryFiled].Width = Components.catLength;
            this.dataView.Columns[Components.columnCategoryFiled].VisibleIndex = 2;
            this.dataView.Columns[Components.columnCategoryFiled].OptionsColumn.AllowEdit = false;

            // create column for "WrapLibraryElement"
            this.dataView.Columns[Components.columnLibraryElementFiled].Caption = EntitiesSoftwareSystemsPresentationResources.LibraryElement;
            this.dataView.Columns[Components.columnLibraryElementFiled].Width = Components.libLength;
            this.dataView.Columns[Components.columnLibraryElementFiled].VisibleIndex = 3;
            this.dataView.Columns[Components.columnLibraryElementFiled].OptionsColumn.AllowEdit = false;

            // create column for "WrapDescription"
            this.dataView.Columns["WrapDescription"].VisibleIndex = 4;
            this.dataView.Columns["WrapDescription"].OptionsColumn.AllowEdit = false;

            // hide column for "WrapComponent"
            this.dataView.Columns[Components.columnComponentFiled].Visible = false;
        }

        /// <summary>
        /// Gets or sets the data objects in this user control.
        /// </summary>
        /// <value>The data objects.</value>
        public override System.Collections.IList DataObjects
        {
            get
            {
                return this.objectList;
            }

            set
            {
                // A null assignment is ignored, and the previous list and wrappers stay in place.
                if (value != null)
                {
                    this.objectList = value;

                    if (this.objectList != null && this.objectList.Count > 0)
                    {
                        this.editableCompositionType = this.objectList[0] as CompositionType;

                        if (this.editableCompositionType != null)
                        {
                            // Shallow copies of the child collections are made before any handlers
                            // are attached or wrappers are built.
                            editableCompositionType.SelectorSoftwareComponentsGui.ShallowCopyOfChilds();
                            editableCompositionType.AtomicSoftwareComponentsGui.ShallowCopyOfChilds();
                            editableCompositionType.AdapterSoftwareComponentsGui.ShallowCopyOfChilds();
                            editableCompositionType.Compositions.ShallowCopyOfChilds();

                            // accept changes of lists
                            editableCompositionType.ComponentsGui.ListChanged += EditableListChanged;
                            editableCompositionType.SelectorSoftwareComponentsGui.ListChanged += EditableListChanged;
                            editableCompositionType.AtomicSoftwareComponentsGui.ListChanged += EditableListChanged;
                            editableCompositionType.AdapterSoftwareComponentsGui.ListChanged += EditableListChanged;
                            editableCompositionType.Compositions.ListChanged += EditableListChanged;

                            // Wrappers are built only after the handlers are attached, so that
                            // later list changes are observed.
                            this.LoadWrapper();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// gets the the wrapperclass list
        /// </summary>
        /// <value>The data objects.</value>
        public override System.Collections.IList WrapperList
        {
            get
            {
                return this.wrapperComponentsList;
            }
        }

        /// <summary>
        /// Sets the text and state of the context menu entry with the selected row
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DevExpress.XtraGrid.Views.Grid.GridMenuEventArgs"/> instance containing the event data.</param>
        protected override void ShowContextMenu(object sender, GridMenuEventArgs e)
        {
            int focusedIndex = this.dataView.FocusedRowHandle;
            // Negative handles, or handles beyond the row count, leave the menu state unchanged.
            // The focused handle is then used directly as the list index.
            if (focusedIndex < 0 || focusedIndex >= this.dataView.RowCount)
            {
                return;
            }

            SoftwareComponentPart comp = wrapperComponentsList[focusedIndex].WrapComponent;
            if (comp != null)
            {
                // Faulty parts disable both property entries. Any other part enables them again,
                // undoing the state left by an earlier faulty row.
                if (comp.IsFaulty)
                {
                    this.cmnuProperties.Enabled = false;
                    this.cmnuTypeProperties.Enabled = false;
                    return;
                }

                this.cmnuProperties.Enabled = true;
                this.cmnuTypeProperties.Enabled = true;
            }
        }

        /// <summary>
        /// Tips the name column_ get active object info.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs"/> instance containing the event data.</param>
        private void tipNameColumn_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Only the grid shows tooltips; for any other control the tooltip info is left
            // unchanged.
            if (e.SelectedControl != this.grdData)
            {
                return;
            }

            DevExpress.Utils.ToolTipControlInfo info = null;

            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView view;
                view = this.grdData.GetViewAt(e.ControlMousePosition) as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view == null)
                {
                    return;
                }

                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo;
                hitInfo = view.CalcHitInfo(e.ControlMousePosition);

                // A tooltip appears only over data cells of the library element column.
                if (hitInfo.Column != null && hitInfo.Column.Name == this.dataView.Columns[Components.columnLibraryElementFiled].Name
                    && hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
                {
                    SoftwareComponentPart comp;
                    comp = null;

                    if (this.wrapperComponentsList[hitInfo.RowHandle].WrapComponent != null)
                    {
                        comp = this.wrapperComponentsList[hitInfo.RowHandle].WrapComponent;

                        if (comp.CheckGetEntityType())
                        {
                            EntityMessageContainer mc = new EntityMessageContainer();

                            // Only Read access shows the qualified type name; ReadWrite types get
                            // no tooltip here.
                            if (comp.CheckGetSoftwareComponentEntityType(mc) &&
                                comp.EntityTypeAccess == EntityTypeAccessKind.LocalType)
                            {
                                SoftwareComponentType sct;

                                sct = comp.SoftwareComponentEntityType;

                                info = new DevExpress.Utils.ToolTipControlInfo(
                                     hitInfo.Column, sct.QualifiedNameGui);
                            }
                        }
                    }
                }
            }
            finally
            {
                // This runs on every path after the grid check, including early returns. A null
                // info means no tooltip is shown.
                e.Info = info;
            }
        }
        #endregion
    }
}
