/*
 * Shows the library dependencies of one implementation entity in a grid and lets the user add,
 * delete, edit and open them. The host sets ContainerObject, an IServiceProvider used to find the
 * dialog manager, and DataObjects, whose first item is taken as the implementation.
 * BindToDataSources filters that implementation's dependency collection down to library
 * dependencies, and LoadLibraryDependencyList rebuilds the backing DataTable one row per entity
 * through UpdateGrid. Each row also carries the entity itself in a hidden column, which the
 * button, menu, key and double-click handlers read from the focused row. Every change goes to the
 * implementation's collection first, then the filtered list is rebuilt and the grid reloaded.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using DevExpress.Data;
using System.Data;
using System.Diagnostics;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Components;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    public partial class ImplementationLibraryDependencyControl : UserControl, IPropertyUserControl
    {
        #region Private fields
        /// <summary>
        /// Host object used as an IServiceProvider to find the dialog manager; while it is unset,
        /// dialogs silently do nothing.
        /// </summary>
        private object containerObject;

        /// <summary>
        /// Callback supplied by the host, raised after a dialog closes and on property changes.
        /// </summary>
        private EventHandler dataChanged;
        /// <summary>
        /// Objects handed in through DataObjects; only the first one is used.
        /// </summary>
        private List<object> objectList;
        /// <summary>
        /// Implementation whose dependencies are shown; it is null until a binding succeeds.
        /// </summary>
        private ImplementationEntity implementationObject = null;
        /// <summary>
        /// Last entity that was created, deleted, edited or opened by a handler.
        /// </summary>
        private LibraryDependency libraryDependency = null;
        /// <summary>
        /// Filtered copy of the implementation's dependencies holding only LibraryDependency items;
        /// it is null when the implementation has none.
        /// </summary>
        private EntityList<LibraryDependency> libraryDependecyList = null;
        /// <summary>
        /// Backing table of the grid; its columns are created once in InitGrid.
        /// </summary>
        private DataTable dataTable = new DataTable();
        #endregion private fields

        #region Constructor
        public ImplementationLibraryDependencyControl()
        {
            InitializeComponent();

            // The grid columns and table columns must exist before any binding adds rows.
            InitGrid();
            libraryDependecyList = null;
        }
        #endregion Constructor

        #region Public properties

        /// <summary>
        /// Setting a list binds immediately, while null is ignored; a list that is not a
        /// List&lt;object&gt; leaves objectList null, so the binding returns without showing
        /// anything.
        /// </summary>
        public System.Collections.IList DataObjects
        {
            get
            {
                return objectList;
            }
            set
            {
                if (value != null)
                {
                    objectList = value as List<object>;
                    BindToDataSources();
                }
            }
        }

        /// <summary>
        /// Write-only; null is ignored, so an earlier container stays in place.
        /// </summary>
        public object ContainerObject
        {
            set
            {
                if (value != null)
                {
                    containerObject = value;
                }
            }
        }

        public EventHandler DataChanged
        {
            get
            {
                return dataChanged;
            }
            set
            {
                dataChanged = value;
            }
        }

        /// <summary>
        /// Valid when the implementation reports no error text through IDataErrorInfo.
        /// </summary>
        public bool IsValid
        {
            get { return string.IsNullOrEmpty(((IDataErrorInfo)implementationObject).Error); }
        }

        /// <summary>
        /// Only a single implementation is edited at a time, matching the use of the first data
        /// object alone.
        /// </summary>
        public bool SupportsMultiEdit
        {
            get { return false; }
        }

        #endregion Public properties

        #region Event Handling

        /// <summary>
        /// Forwards the change to the host and then reloads the grid, but both happen only when a
        /// DataChanged callback is set.
        /// </summary>
        public void properties_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (dataChanged != null)
            {
                dataChanged.Invoke(sender, e);
                LoadLibraryDependencyList();
            }
        }

        #endregion Event Handling

        #region Private Methods
        /// <summary>
        /// Init the library-version data GridControl
        /// </summary>
        private void InitGrid()
        {
            // The table is bound before its columns are added, so the grid and the table pick up
            // the same column names.
            grdLibraryDependency.DataSource = dataTable;

            AddVisibleColumn("Library", "Library", 100);
            AddVisibleColumn("Usage", "Usage", 30);
            AddVisibleColumn("MinVersion", "Min. Version", 30);
            AddVisibleColumn("MaxVersion", "Max. Version", 30);
            // Holds the LibraryDependency entity of each row so that handlers can get the entity
            // back from a row.
            AddInvisibleColumn("ObjectRefrence");
        }

        /// <summary>
        /// Adds a string column to the table and a matching grid column with the same field name;
        /// the column can be neither focused, edited in the cell nor filtered.
        /// </summary>
        public void AddVisibleColumn(string columnName, string columnCaption, int columnWidth)
        {

            dataTable.Columns.Add(columnName, typeof(string));
            DevExpress.XtraGrid.Columns.GridColumn gridColumn = gvwLibraryDependency.Columns.Add();
            gridColumn.Name = columnName;
            gridColumn.FieldName = columnName;
            gridColumn.Caption = columnCaption;
            gridColumn.Width = columnWidth;
            gridColumn.Visible = true;
            gridColumn.UnboundType = UnboundColumnType.Bound;
            gridColumn.OptionsFilter.AllowFilter = false;
            gridColumn.OptionsColumn.AllowEdit = false;
            gridColumn.OptionsColumn.ReadOnly = false;
            gridColumn.OptionsColumn.AllowFocus = false;
        }

        /// <summary>
        /// Adds an object-typed table column with a hidden grid column that is also kept out of the
        /// customization form.
        /// </summary>
        private void AddInvisibleColumn(string columnName)
        {
            dataTable.Columns.Add(columnName, typeof(Object));
            DevExpress.XtraGrid.Columns.GridColumn gridColumn = gvwLibraryDependency.Columns.Add();
            gridColumn.Name = columnName;
            gridColumn.FieldName = columnName;
            gridColumn.UnboundType = UnboundColumnType.Bound;
            gridColumn.Visible = false;
            gridColumn.OptionsColumn.ShowInCustomizationForm = false;
        }
        /// <summary>
        /// Get Data  
        /// </summary>
        private void BindToDataSources()
        {
            if (objectList == null)
                return;

            // Only the first data object is bound; anything that is not an ImplementationEntity
            // leaves the grid unchanged.
            implementationObject = objectList[0] as ImplementationEntity;
            if (implementationObject == null)
                return;

            // With no dependencies the list is cleared, so the grid shows no rows.
            if (implementationObject.ImplementationDependencyGui != null && implementationObject.ImplementationDependencyGui.Count != 0)
                libraryDependecyList = GetLibraryDepenedencyList();
            else
                libraryDependecyList = null;

            // Runs even when the list is null, so that rows left over from an earlier binding are
            // cleared.
            LoadLibraryDependencyList();

            // A read-only implementation disables the whole grid, which also blocks the context
            // menu and double-click.
            if ((implementationObject != null) && (!(implementationObject.IsWriteable)))
                grdLibraryDependency.Enabled = false;
            else
                grdLibraryDependency.Enabled = true;
        }
        /// <summary>
        /// Get the list of library depenedency of the specific implementation of the app
        /// </summary>
        /// <returns></returns>
        private EntityList<LibraryDependency> GetLibraryDepenedencyList()
        {
            // Keeps only the LibraryDependency items of the implementation's mixed dependency
            // collection, in their original order; other dependency types are skipped.
            EntityList<LibraryDependency> libraryDependencyList = new EntityList<LibraryDependency>();
            for (int i = 0; i < implementationObject.ImplementationDependencyGui.Count; i++)
            {
                if (implementationObject.ImplementationDependencyGui[i] is LibraryDependency)
                {
                    libraryDependencyList.Add((LibraryDependency)implementationObject.ImplementationDependencyGui[i]);
                }
            }
            return libraryDependencyList;
        }
        /// <summary>
        /// Update the version table information 
        /// </summary>
        private void LoadLibraryDependencyList()
        {
            // Every reload starts from an empty table and the Delete button disabled.
            this.dataTable.Clear();
            btnDelete.Enabled = false;

            if (libraryDependecyList == null)
                return;
            if (libraryDependecyList.Count == 0)
                return;

            // Delete is enabled only when there is at least one row and the implementation is
            // writeable.
            if (implementationObject.IsWriteable)
                btnDelete.Enabled = true;

            foreach (LibraryDependency locallibraryDependency in libraryDependecyList)
            {
                if (locallibraryDependency != null)
                    this.UpdateGrid(locallibraryDependency, false);
            }
        }
        /// <summary>
        /// Update the with new added version of the library
        /// </summary>
        /// <param name="localEntity"></param>
        /// <param name="modify"></param>
        private void UpdateGrid(LibraryDependency localEntity, bool modify)
        {
            // In add mode a new grid row is created and becomes the focused row, so the following
            // cell writes go to it; with modify true they overwrite whatever row is focused.
            if (!(modify))
                gvwLibraryDependency.AddNewRow();

            if (localEntity != null)
            {
                if (localEntity.FileURI != null)
                {
                    if (localEntity.FileURI.URIdentifierGui != null)
                    {
                        // Columns whose source value is null are left empty instead of being
                        // filled with a placeholder.
                        gvwLibraryDependency.SetRowCellValue(gvwLibraryDependency.FocusedRowHandle,
                            gvwLibraryDependency.Columns["Library"], localEntity.FileURI.URIdentifierGui.ToString());
                    }
                }

                gvwLibraryDependency.SetRowCellValue(gvwLibraryDependency.FocusedRowHandle,
                   gvwLibraryDependency.Columns["Usage"], localEntity.Usages);

                if (localEntity.MaxVersionGui != null)
                {
                    gvwLibraryDependency.SetRowCellValue(gvwLibraryDependency.FocusedRowHandle,
               gvwLibraryDependency.Columns["MaxVersion"], localEntity.MaxVersionGui.ToString());
                }

                if (localEntity.MinVersionGui != null)
                {
                    gvwLibraryDependency.SetRowCellValue(gvwLibraryDependency.FocusedRowHandle,
              gvwLibraryDependency.Columns["MinVersion"], localEntity.MinVersionGui.ToString());
                }
            }

            // The entity reference is stored last, so the hidden column is filled even when its
            // URI and versions are missing.
            gvwLibraryDependency.SetRowCellValue(gvwLibraryDependency.FocusedRowHandle,
                gvwLibraryDependency.Columns["ObjectRefrence"], localEntity);
            // Commits the edited row to the data table before the next row is added.
            gvwLibraryDependency.UpdateCurrentRow();
        }

        /// <summary>
        /// Open existing or new library dependecny in details that can be modigied for both
        /// </summary>
        /// <param name="library"></param>
        private void Open_LibraryDependencyDialog(CodeDependency library)
        {
            //get the Application from the parent object that was passed in 
            IServiceProvider application = this.containerObject as IServiceProvider;

            // Without a service provider or an entity there is nothing to show, so the method
            // returns without raising DataChanged.
            if (application == null)
                return;

            if (library == null)
                return;

            // get the DialogManager from the application
            IDialogManager dialogManager = application.GetService(typeof(IDialogManager)) as IDialogManager;

            // Open a dialog for a components
            if (dialogManager != null)
            {
                // The dialog manager takes a list, so the single entity is wrapped in a one-item
                // list.
                List<object> libraryDependencyList = new List<object>(1);
                libraryDependencyList.Add(library);
                dialogManager.ShowDialog(libraryDependencyList);

                // Raised with null sender and arguments after every dialog, whether or not
                // anything was edited.
                if (dataChanged != null)
                    dataChanged.Invoke(null, null);
            }

        }

        #endregion Private Methods

        #region For events of GUI control
        /// <summary>
        /// Add a new library dependency for a specific app-implementation 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if ((implementationObject == null) || (!implementationObject.IsWriteable))
                return;

            // The new entity is added to the implementation before the dialog opens, so the dialog
            // edits an entity that is already part of the collection.
            libraryDependency = new LibraryDependency();
            implementationObject.ImplementationDependencyGui.Add(libraryDependency);
            libraryDependecyList = GetLibraryDepenedencyList();

            // The first reload shows the new, still empty row; the reload after the dialog shows
            // the values edited in it, which works because the list holds the same entity objects.
            LoadLibraryDependencyList();
            Open_LibraryDependencyDialog(libraryDependency);
            LoadLibraryDependencyList();
        }

        /// <summary>
        /// Delete one library dependency for a specific app-implementation 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (implementationObject.ImplementationDependencyGui != null
                && implementationObject.ImplementationDependencyGui.Count != 0)
            {
                // The focused row's hidden column gives the entity to remove; with no focused row
                // the value is null and nothing is removed.
                libraryDependency =
                    (LibraryDependency)gvwLibraryDependency.GetRowCellValue(gvwLibraryDependency.FocusedRowHandle, "ObjectRefrence");

                if (libraryDependency != null)
                {
                    implementationObject.ImplementationDependencyGui.Remove(libraryDependency);
                    // The filtered list is rebuilt from the collection rather than edited
                    // directly, so the two stay in step.
                    libraryDependecyList = GetLibraryDepenedencyList();
                    LoadLibraryDependencyList();
                }
            }
        }
        /// <summary>
        /// Event of gridnit on focus(mouse right click)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LibraryDependency_ShowGridMenu(object sender, GridMenuEventArgs e)
        {
            if (e.MenuType == GridMenuType.Group) //do not show popup menu on the group panel
                return;

            //Item Arragement- New - 0
            //               - Delete - 1
            //               - Seperator - 2
            //               - Properties - 3
            //               - seperator - 4
            //               - Open - 5

            libraryMenuStrip.Enabled = true;
            // Item indices follow the order in which the designer added the menu items.
            if (gvwLibraryDependency.SelectedRowsCount > 0)
            {
                libraryMenuStrip.Items[1].Enabled = true;
                libraryMenuStrip.Items[3].Enabled = true;
                // Open starts disabled and is enabled only when the focused entity has a file URI.
                libraryMenuStrip.Items[5].Enabled = false;

                if (libraryDependecyList != null && libraryDependecyList.Count > 0)
                {
                    // The entity is read from the row's hidden column, so grid order does not matter.
                    LibraryDependency focusedDependency = gvwLibraryDependency.GetRowCellValue(gvwLibraryDependency.FocusedRowHandle, "ObjectRefrence") as LibraryDependency;
                    if (focusedDependency != null)
                    {
                        if (focusedDependency.FileURI != null)
                        {
                            if (focusedDependency.FileURI.URIdentifierGui != null)
                                libraryMenuStrip.Items[5].Enabled = true;
                        }
                    }
                }

            }
            else
            {
                // With nothing selected, only New stays usable.
                libraryMenuStrip.Items[0].Enabled = true;
                libraryMenuStrip.Items[1].Enabled = false;
                libraryMenuStrip.Items[3].Enabled = false;
                libraryMenuStrip.Items[5].Enabled = false;

            }
            // The menu opens at the screen position of the mouse pointer, not at a grid location.
            libraryMenuStrip.Show(Cursor.Position);
        }
        /// <summary>
        /// For Create new library dependeny on right click menu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void newLibraryDependencyMenuItem_Click(object sender, EventArgs e)
        {
            // Shares its checks with the button, so the implementation must be set and writeable.
            btnNew_Click(sender, e);
        }
        /// <summary>
        /// For delete library dependency on right click menu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deleteLibraryDependencyMenuItem_Click(object sender, EventArgs e)
        {
            btnDelete_Click(sender, e);
        }
        /// <summary>
        /// For showing properties of a library depenedency
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void propertiesLibraryDependencyMenuItem_Click(object sender, EventArgs e)
        {
            // The entity is taken from the focused row; the cast throws if the hidden cell holds
            // something other than a LibraryDependency.
            libraryDependency = (LibraryDependency)gvwLibraryDependency.GetRowCellValue(gvwLibraryDependency.FocusedRowHandle, "ObjectRefrence");
            Open_LibraryDependencyDialog(libraryDependency);
            libraryDependecyList = GetLibraryDepenedencyList();
            LoadLibraryDependencyList();
        }
        /// <summary>
        /// For Open the file on double click and right click menu 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenFile(object sender, EventArgs e)
        {
            // Negative handles, such as those of group rows or the new-item row, and handles past
            // the last data row are skipped.
            int nIndex = gvwLibraryDependency.FocusedRowHandle;
            if ((nIndex >= 0) && (nIndex < gvwLibraryDependency.RowCount))
            {
                // The entity is read from the row's hidden column, so grid order does not matter.
                libraryDependency = gvwLibraryDependency.GetRowCellValue(nIndex, "ObjectRefrence") as LibraryDependency;

                if (libraryDependency != null)
                {
                    if (libraryDependency.FileURI != null)
                    {
                        if (libraryDependency.FileURI.URIdentifierGui != null)
                        {
                            try
                            {
                                // Relative URIs are resolved against the folder of the root
                                // project file; for a project file in folder P and a relative URI
                                // lib/x.dll, the path opened is P combined with lib/x.dll.
                                string rootProjectDirectory = System.IO.Path.GetDirectoryName(Project.RootProject.File);
                                string filePath = libraryDependency.FileURI.URIdentifierGui.ToString();
                                if (!libraryDependency.FileURI.URIdentifierGui.IsAbsoluteUri)
                                    filePath = System.IO.Path.Combine(rootProjectDirectory, filePath);

                                // Opens the file through the shell, so its registered application
                                // handles it.
                                Process.Start(filePath);
                            }
                            catch (System.ComponentModel.Win32Exception ex)
                            {
                                // Only Win32 error 2, file not found, and error 5, access denied,
                                // are reported to the user; other Win32 errors are caught and
                                // dropped without a message.
                                if (ex.NativeErrorCode == 2) //System can't find the specified file..so show the prompt
                                    MessageBox.Show(ex.Message + ": \n" + libraryDependency.FileURI.URIdentifierGui.ToString(), "FILE NOT FOUND ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                else if (ex.NativeErrorCode == 5) //system denied the access to the file
                                    MessageBox.Show(ex.Message + ": \n" + libraryDependency.FileURI.URIdentifierGui.ToString(), "ACCESS DENIED ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For Deleteing the library dependeny on Shift+Del and for opening the properties form on alt+Enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KeyDown_Action(object sender, KeyEventArgs e)
        {
            // KeyData must match exactly, so the shortcut does not fire if any other modifier is
            // held down.
            if (e.KeyData == (Keys.Shift | Keys.Delete))
            {
                btnDelete_Click(sender, e);
                return;
            }

            if (e.KeyData == (Keys.Alt | Keys.Enter))
            {
                // Passes no event arguments, because the properties handler does not read them.
                propertiesLibraryDependencyMenuItem_Click(sender, null);
                return;
            }

        }
        #endregion For events from GUI control

    }
}
