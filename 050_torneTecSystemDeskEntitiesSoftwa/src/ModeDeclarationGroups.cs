/*
 * A property page that shows the mode declaration group parts of a ModeSwitchInterfaceType in a
 * grid and lets the user add a part from a chosen type, create a new part, delete parts and open
 * property dialogs. Assigning DataObjects takes the interface type from the first object, rebuilds
 * a wrapper list with one WrapModeSwitch per part, and binds that list as the grid's data source.
 * Add, new and delete change the interface's group list and the wrapper list together, so a data
 * source row index always addresses the matching part. Dialogs are shown through an IDialogManager
 * looked up from the container object, and edits are reported to the caller through the
 * DataChanged callback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using drawing = System.Drawing;
using dialog = torneTec.SystemDesk.Components;
using it = System.Collections.IList;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    public partial class ModeDeclarationGroups : UserControl, IPropertyUserControl
    {
        /// <summary>
        /// Cast to IServiceProvider to look up the IDialogManager that shows property dialogs.
        /// </summary>
        object containerObject;
        IList objectList;
        /// <summary>
        /// Grid data source; entry i wraps the part shown in data source row i, which delete and
        /// the property handlers rely on.
        /// </summary>
        List<WrapModeSwitch> wrapModeSwitchStructList;
        /// <summary>
        /// Cleared only when DataObjects receives a non-writeable interface type; nothing here sets
        /// it back to true.
        /// </summary>
        bool writable = true;
        /// <summary>
        /// Invoked on group list changes, part property changes and grid cell edits, so the host
        /// learns the page holds changes.
        /// </summary>
        EventHandler dataChanged;
        ModeSwitchInterfaceType modeSwitchInterfaceType;
        Project projects;
        /// <summary>
        /// False when the last mouse-up was on a column header; the double-click handler opens
        /// properties only while it is true.
        /// </summary>
        protected bool mousePostion = true;

        public object ContainerObject
        {
            get { return containerObject; }
            set { containerObject = value; }
        }

        public EventHandler DataChanged
        {
            get { return dataChanged; }
            set { dataChanged = value; }
        }

        public ModeSwitchInterfaceType ModeSwitchInterfaceType
        {
            get { return modeSwitchInterfaceType; }
        }

        /// <summary>
        /// Row-dependent commands start disabled; FocusedRowChanged enables them once a row has
        /// focus.
        /// </summary>
        public ModeDeclarationGroups()
        {
            InitializeComponent();
            gvwModeDeclarationGroups.OptionsNavigation.UseTabKey = false;
            this.grdModeDeclarationGroups.ContextMenuStrip = this.cmnuMode;
            this.btnDelete.Enabled = false;
            this.stripRemove.Enabled = false;
            this.stripProperties.Enabled = false;
            this.typePropertiesToolStripMenuItem.Enabled = false;
            this.gvwModeDeclarationGroups.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MousePositionOnGrid);
        }

        #region Mouse Up Events
        /// <summary>
        /// Hit-tests the release point so a double-click on a column header, for example to sort,
        /// does not open the properties dialog.
        /// </summary>
        protected virtual void MousePositionOnGrid(Object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = gvwModeDeclarationGroups.CalcHitInfo(e.X, e.Y);
            if (hi.InColumn)
            {
                mousePostion = false;
                return;
            }
            mousePostion = true;
        } 
        #endregion

        #region Add New ModeDeclarationGroup

        /// <summary>
        /// Asks the group list to create a new part, appends a wrapper for it, moves focus to the
        /// last row and opens the property dialog on the new part. The second refresh makes edits
        /// made in the dialog visible in the grid.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (!writable)
                return;
            IServiceProvider sp = containerObject as System.IServiceProvider;
            dialog.IDialogManager dialogManager = sp.GetService(typeof(dialog.IDialogManager)) as dialog.IDialogManager;
            if (dialogManager == null || modeSwitchInterfaceType == null)
                return;
            ModeSwitchInterfaceType.ModeDeclarationGroupList modeDeclarationGroupList = modeSwitchInterfaceType.ModeDeclarationGroupInterfaceElementsGui;
            if (modeDeclarationGroupList == null)
                return;
            ModeDeclarationGroupPart newModeDeclarationGroup = modeDeclarationGroupList.AddNewModeDeclarationGroup();
            if (newModeDeclarationGroup != null && wrapModeSwitchStructList != null)
            {
                WrapModeSwitch wrapModeSwitch = new WrapModeSwitch(newModeDeclarationGroup);
                wrapModeSwitchStructList.Add(wrapModeSwitch);
            }

            IList itemList = new List<object>();
            itemList.Add(newModeDeclarationGroup);
            gvwModeDeclarationGroups.FocusedRowHandle = gvwModeDeclarationGroups.RowCount - 1;
            gvwModeDeclarationGroups.RefreshData();
            dialogManager.ShowDialog(itemList);
            gvwModeDeclarationGroups.RefreshData();
        }

        #endregion

        #region Add Mode Declaration Type
        /// <summary>
        /// Works only when the root project and its library are present. The selection dialog
        /// supplies a group type, and CheckAddInstance must accept it before AddInstance creates
        /// the part. A cancelled dialog, an empty selection or a rejected type leaves the grid
        /// unchanged.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!writable)
                return;
            if (projects != null && projects.ProjectLibrary != null)
            {
                ModeDeclarationGroupSelectionDialog selectionList = new ModeDeclarationGroupSelectionDialog();
                selectionList.setHelpIDs(101, 730, 326);
                DialogResult selectionResult = selectionList.ShowDialog();
                if (selectionResult != DialogResult.OK)
                    return;
                if (selectionList.SelectedType == null)
                    return;
                ModeDeclarationGroupType selectedType = selectionList.SelectedType;
                
                // Collects the messages CheckAddInstance reports; they are not read here.
                EntityMessageContainer container = new EntityMessageContainer();
                if (modeSwitchInterfaceType.ModeDeclarationGroupInterfaceElementsGui.CheckAddInstance(selectedType, container))
                {
                    ModeDeclarationGroupPart modeDeclarationGroup = this.modeSwitchInterfaceType.ModeDeclarationGroupInterfaceElementsGui.AddInstance(selectedType);
                    if (modeDeclarationGroup != null && wrapModeSwitchStructList != null)
                    {
                        WrapModeSwitch wrapModeSwitch = new WrapModeSwitch(modeDeclarationGroup);
                        wrapModeSwitchStructList.Add(wrapModeSwitch);
                        gvwModeDeclarationGroups.FocusedRowHandle = gvwModeDeclarationGroups.RowCount - 1;
                        gvwModeDeclarationGroups.RefreshData();
                    }
                }
            }
        }

        #endregion

        #region Fill Grid
        /// <summary>
        /// Rebuilds the wrapper list from scratch in the enumeration order of the interface's
        /// groups. When no data objects are set, the previous list is kept.
        /// </summary>
        void FillGrid()
        {
            if (objectList != null)
            {
                wrapModeSwitchStructList = new List<WrapModeSwitch>();
                foreach (ModeDeclarationGroupPart item in modeSwitchInterfaceType.ModeDeclarationGroupInterfaceElementsGui)
                {
                    WrapModeSwitch modeDeclarationGroup = new WrapModeSwitch(item);
                    wrapModeSwitchStructList.Add(modeDeclarationGroup);
                }
            }
        }

        #endregion

        #region Delete

        /// <summary>
        /// Converts the focused row handle to a data source index, because grid sorting makes the
        /// two differ. The part is removed from the interface's list, deleted, and its wrapper
        /// removed at the same index, keeping list and grid in step.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (gvwModeDeclarationGroups.FocusedRowHandle < 0 || gvwModeDeclarationGroups.FocusedRowHandle > gvwModeDeclarationGroups.RowCount - 1 || modeSwitchInterfaceType == null)
                return;
            int firstRow = gvwModeDeclarationGroups.FocusedRowHandle;
            int index = gvwModeDeclarationGroups.GetDataSourceRowIndex(gvwModeDeclarationGroups.FocusedRowHandle);
            if (index < 0)
                return;
            ModeSwitchInterfaceType.ModeDeclarationGroupList modeDeclarationGroupList = modeSwitchInterfaceType.ModeDeclarationGroupInterfaceElementsGui;
            if (modeDeclarationGroupList != null && wrapModeSwitchStructList != null)
            {
                modeDeclarationGroupList.Remove(wrapModeSwitchStructList[index].WrapModeDeclarationGroupPart);
                wrapModeSwitchStructList[index].WrapModeDeclarationGroupPart.Delete();
                wrapModeSwitchStructList.RemoveAt(index);
                gvwModeDeclarationGroups.RefreshData();
                if (gvwModeDeclarationGroups.RowCount > 0)
                {
                    // Keeps focus near the deleted row. With three rows, deleting the last one
                    // (handle 2) leaves RowCount 2, so focus moves to handle 1; deleting handle 1
                    // keeps focus on handle 1, which now shows the following row.
                    if (firstRow == 0)
                        gvwModeDeclarationGroups.FocusedRowHandle = 0;
                    else if (firstRow == gvwModeDeclarationGroups.RowCount)
                        gvwModeDeclarationGroups.FocusedRowHandle = firstRow - 1;
                    else
                        gvwModeDeclarationGroups.FocusedRowHandle = firstRow;
                }
            }
        }

        /// <summary>
        /// The context menu items reuse the button handlers, so both paths run the same checks.
        /// </summary>
        private void stripAdd_Click(object sender, EventArgs e)
        {
            btnAdd_Click(sender, e);
        }

        private void stripNew_Click(object sender, EventArgs e)
        {
            btnNew_Click(sender, e);
        }

        private void stripRemove_Click(object sender, EventArgs e)
        {
            btnDelete_Click(sender, e);
        }
        #endregion

        #region Grid Handling Methods

        /// <summary>
        /// A negative handle means no data row has focus, so all row commands are disabled. Delete
        /// stays disabled on a read-only interface, while both property items remain available for
        /// viewing.
        /// </summary>
        private void gvwModeDeclarationGroups_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gvwModeDeclarationGroups.FocusedRowHandle > -1)
            {
                this.btnDelete.Enabled = true;
                this.stripRemove.Enabled = true;
                if (writable == false)
                {
                    this.btnDelete.Enabled = false;
                    this.stripRemove.Enabled = false;
                }

                this.stripProperties.Enabled = true;
                this.typePropertiesToolStripMenuItem.Enabled = true;            
            }               
            else
            {
                this.btnDelete.Enabled= false;
                this.stripRemove.Enabled= false;
                this.stripProperties.Enabled= false;
                this.typePropertiesToolStripMenuItem.Enabled = false;
            }
        }
        /// <summary>
        /// Opens the dialog for the part's group type, not the part, and only when the type can be
        /// resolved and is a local type or a library reference. The grid is refreshed in every
        /// case.
        /// </summary>
        private void typePropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gvwModeDeclarationGroups.FocusedRowHandle < 0)
                return;
            ModeDeclarationGroupPart focusedItem = wrapModeSwitchStructList[gvwModeDeclarationGroups.GetDataSourceRowIndex
                    (gvwModeDeclarationGroups.FocusedRowHandle)].WrapModeDeclarationGroupPart;
            if (focusedItem.CheckGetEntityType())
            {
                EntityMessageContainer container = new EntityMessageContainer();                
                if (focusedItem.CheckGetModeDeclarationGroupEntityType(container))
                {
                    if (focusedItem.EntityTypeAccess == EntityTypeAccessKind.LocalType ||
                            focusedItem.EntityTypeAccess == EntityTypeAccessKind.LibraryReference)
                    {
                        ModeDeclarationGroupType modeDeclarationGroupType = focusedItem.ModeDeclarationGroupEntityType;
                        ShowPropertyDialog(modeDeclarationGroupType);
                    }
                }
            }
            gvwModeDeclarationGroups.RefreshData();
        }

        /// <summary>
        /// Faulty parts get no dialog. The subscription lets changes made in the dialog reach
        /// DataChanged.
        /// </summary>
        private void stripProperties_Click(object sender, EventArgs e)
        {
            if (gvwModeDeclarationGroups.FocusedRowHandle >= 0)
            {
                int index = gvwModeDeclarationGroups.GetDataSourceRowIndex(gvwModeDeclarationGroups.FocusedRowHandle);
                if (index >= 0)
                {
                    ModeDeclarationGroupPart modeDeclarationGroup = wrapModeSwitchStructList[index].WrapModeDeclarationGroupPart;
                    if (modeDeclarationGroup != null && modeDeclarationGroup.IsFaulty)
                        return;

                    modeDeclarationGroup.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.modeDeclarationGroup_PropertyChanged);
                    ShowPropertyDialog(modeDeclarationGroup);
                    gvwModeDeclarationGroups.RefreshData();
                }
            }
        }

        private void modeDeclarationGroup_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (dataChanged != null)
            {
                this.dataChanged(sender, e);
            }
        }

        /// <summary>
        /// Returns Cancel without showing anything when there is no container, no item or no dialog
        /// manager; otherwise returns the dialog manager's result for a one-item list.
        /// </summary>
        DialogResult ShowPropertyDialog(NamedEntity item)
        {
            if (containerObject == null || item == null)
                return DialogResult.Cancel;

            IServiceProvider sp = containerObject as System.IServiceProvider;
            dialog.IDialogManager dialogManager = sp.GetService(typeof(dialog.IDialogManager)) as dialog.IDialogManager;
            if (dialogManager == null)
                return DialogResult.Cancel;
            List<object> itemList = new List<object>(1);
            itemList.Add(item);
            return dialogManager.ShowDialog(itemList);
        }
        #endregion

        private void grdModeDeclarationGroups_DoubleClick(object sender, EventArgs e)
        {
            if (mousePostion)
            {
                stripProperties_Click(sender, e);
            }
        }

        #region IPropertyUserControl Members

        /// <summary>
        /// Null is ignored and the previous state kept. Only the first object is used; if it is not
        /// a ModeSwitchInterfaceType, binding stops. An empty list keeps any interface type set
        /// earlier and rebinds its groups.
        /// </summary>
        public it DataObjects
        {
            get { return objectList; }
            set
            {
                if (value == null)
                    return;
                objectList = value;
                if (objectList != null && objectList.Count > 0)
                {
                    modeSwitchInterfaceType = objectList[0] as ModeSwitchInterfaceType;
                    // Read-only interfaces lose grid editing, the New and Add buttons and the
                    // first three menu items; btnDelete is handled in FocusedRowChanged.
                    if (modeSwitchInterfaceType != null && !modeSwitchInterfaceType.IsWriteable)
                    {
                        writable = false;
                        gvwModeDeclarationGroups.OptionsBehavior.Editable = writable;
                        // Items 0 to 2 are Add, New and Delete in the designer's order; the
                        // properties items stay usable.
                        cmnuMode.Items[0].Enabled = writable;
                        cmnuMode.Items[1].Enabled = writable;
                        cmnuMode.Items[2].Enabled = writable;
                        btnNew.Enabled = writable;
                        btnAdd.Enabled = writable;
                    }
                    try
                    {
                        // If reading the root project throws, the setter returns before the grid
                        // is filled or bound.
                        projects = Project.RootProject;
                    }
                    catch(Exception)
                    {
                        return;
                    }

                }
                if (modeSwitchInterfaceType == null)
                    return;
                ModeSwitchInterfaceType.ModeDeclarationGroupList modeDeclarationGroupList = modeSwitchInterfaceType.ModeDeclarationGroupInterfaceElementsGui;
                FillGrid();
                // The wrapper list becomes the data source only after FillGrid has rebuilt it.
                grdModeDeclarationGroups.DataSource = wrapModeSwitchStructList;
                if (modeDeclarationGroupList != null)
                    modeDeclarationGroupList.ListChanged += new System.ComponentModel.ListChangedEventHandler(modeDeclarationGroupList_ListChanged);
            }
        }

        /// <summary>
        /// Forwards any change to the interface's group list, including those made by add and
        /// delete.
        /// </summary>
        private void modeDeclarationGroupList_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (dataChanged != null)
            {
                this.dataChanged(sender, e);
            }
        }

        /// <summary>
        /// Reports an edit while it is being typed, before the cell value is committed.
        /// </summary>
        private void gvwModeDeclarationGroups_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (dataChanged != null)
            {
                this.dataChanged(sender, e);
            }
        }

        /// <summary>
        /// Validity is decided by EntityBaseWrapper over the current wrapper list.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return EntityBaseWrapper.IsValid(wrapModeSwitchStructList);
            }
        }

        /// <summary>
        /// False because only the first data object is ever shown.
        /// </summary>
        public bool SupportsMultiEdit
        {
            get { return false; }
        }
        #endregion

        #region ContextMenu Prototype

        /// <summary>
        /// Enables or disables the property menu items for the focused row.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">ViewMenu parameters.</param>
        private void ShowContextMenu(object sender, DevExpress.XtraGrid.Views.Grid.GridMenuEventArgs e)
        {
            int row = gvwModeDeclarationGroups.FocusedRowHandle;
            if (row< 0 || row >= this.gvwModeDeclarationGroups.RowCount)
                return;
            // The focused row handle is used directly as the wrapper index here.
            ModeDeclarationGroupPart modeDeclarationGroup = wrapModeSwitchStructList[row].WrapModeDeclarationGroupPart;
            if (modeDeclarationGroup != null)
            {
                // A faulty part disables both property items so no dialog opens from the menu; any
                // other part re-enables them for this menu.
                if (modeDeclarationGroup.IsFaulty)
                {                    
                    stripProperties.Enabled = false;
                    typePropertiesToolStripMenuItem.Enabled = false;
                    return;
                }
                else
                {                    
                    stripProperties.Enabled = true;
                    typePropertiesToolStripMenuItem.Enabled = true;
                } 
            }                   
            return;          
        } 
        #endregion
    }
}
