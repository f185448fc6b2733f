/*
 * Shows the code files of a bound CodeDescriptor in a DevExpress grid and lets the user add,
 * remove, edit and open them. The host sets DataObjects, and the first element becomes the
 * descriptor whose CodeFileURIsGui list is copied into a private DataTable. LoadCodeFilesList and
 * UpdateGrid build one row per non-null entry and keep the entity itself in a hidden column.
 * Buttons, context menu items and shortcut keys change the descriptor's list and then rebuild the
 * whole table. Edits go through an IDialogManager taken from ContainerObject, and DataChanged is
 * raised after a dialog or a removal. The grid's focused row handle is used directly as an index
 * into CodeFileURIsGui, so grid rows must stay in list order.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms.VisualStyles;

using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Components;


using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;





namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    public class CodeFilesControl : UserControl, IPropertyUserControl
    {
        /// <summary>
        /// Set from DataObjects through an "as" cast, so an IList that is not a List&lt;object&gt;
        /// leaves this null and nothing is bound.
        /// </summary>
        private List<object> objectList = null;
        /// <summary>
        /// Backing store of the grid; its columns are created once in InitGrid and its rows are
        /// cleared and rebuilt on every load.
        /// </summary>
        private DataTable dataTable = new DataTable();
        /// <summary>
        /// Host callback, invoked with null sender and null arguments after a dialog or a removal.
        /// </summary>
        private EventHandler dataChanged;
        /// <summary>
        /// Only used when it is an IServiceProvider that can supply an IDialogManager; otherwise
        /// dialogs are not shown.
        /// </summary>
        private object containerObject = null;
        /// <summary>
        /// First element of DataObjects; IsValid and every handler read and change its
        /// CodeFileURIsGui list.
        /// </summary>
        private CodeDescriptor codeDescriptor;
        /// <summary>
        /// Reassigned to codeDescriptor.CodeFileURIsGui after each change so LoadCodeFilesList
        /// reads the current list.
        /// </summary>
        private IEntityList codeFilesList = null;
        /// <summary>
        /// Shared between handlers and holds the entry most recently added, removed, edited or
        /// opened.
        /// </summary>
        private XSoftwareSystemFile file = null;
        private SoftwareSystemToolDescription toolDescription = null;



        /// <summary>
        /// InitializeComponent has to run first because InitGrid uses the grid and view it creates.
        /// </summary>
        public CodeFilesControl()
        {
            this.InitializeComponent();
            this.InitGrid();
            this.codeFilesList = null;
        }




        #region IPropertyUserControl Members

        /// <summary>
        /// A null assignment is ignored, so the previous binding and rows stay in place.
        /// </summary>
        public IList DataObjects
        {
            get { return this.objectList; }
            set
            {
                if (value != null)
                {
                    this.objectList = value as List<object>;
                    this.BindToDataSources();
                }
            }
        }

        public EventHandler DataChanged
        {
            get { return this.dataChanged; }
            set { this.dataChanged = value; }
        }

        public object ContainerObject
        {
            set { this.containerObject = value; }
        }

        /// <summary>
        /// Valid when the descriptor's IDataErrorInfo.Error is null or empty.
        /// </summary>
        public bool IsValid
        {
            get 
            {
                return string.IsNullOrEmpty(((IDataErrorInfo)codeDescriptor).Error);
            }
        }

        /// <summary>
        /// False because only the first element of DataObjects is ever bound.
        /// </summary>
        public bool SupportsMultiEdit
        {
            get { return false; }
        }

        #endregion


        #region General Functions

        /// <summary>
        /// The field names here must match the Columns["..."] lookups in UpdateGrid, including the
        /// spelling "ObjectRefrence".
        /// </summary>
        private void InitGrid()
        {
            this.grdCodeFiles.DataSource = dataTable;
            // Add Columns.
            AddVisibleColumn("File", "File", 100);
            AddVisibleColumn("Tool", "Tool", 50);
            AddVisibleColumn("Notation", "Notation", 50);
            AddInvisibleColumn("ObjectRefrence");
        }

        /// <summary>
        /// Adds a string column to the DataTable and a grid column bound to it under the same name;
        /// cells cannot be edited or focused, so changes go only through the dialog.
        /// </summary>
        public void AddVisibleColumn(string columnName, string columnCaption, int columnWidth)
        {
            dataTable.Columns.Add(columnName, typeof(string));
            GridColumn column = this.gvwCodeFiles.Columns.Add();
            column.Name = columnName;
            column.FieldName = columnName;
            column.Caption = columnCaption;
            column.Width = columnWidth;
            column.Visible = true;
            column.UnboundType = DevExpress.Data.UnboundColumnType.Bound;
            column.OptionsFilter.AllowFilter = false;
            column.OptionsColumn.AllowEdit = false;
            column.OptionsColumn.ReadOnly = false;
            column.OptionsColumn.AllowFocus = false;
        }


        /// <summary>
        /// Typed object so the cell can hold the XSoftwareSystemFile entity; it is also hidden from
        /// the column customization form.
        /// </summary>
        private void AddInvisibleColumn(string columnName)
        {
            dataTable.Columns.Add(columnName, typeof(object));
            GridColumn column = this.gvwCodeFiles.Columns.Add();
            column.Name = columnName;
            column.FieldName = columnName;
            column.UnboundType = DevExpress.Data.UnboundColumnType.Bound;
            column.Visible = false;
            column.OptionsColumn.ShowInCustomizationForm = false;
        }

        /// <summary>
        /// codeDescriptor is assigned before the null check, so a first element that is not a
        /// CodeDescriptor clears it while the grid keeps its old rows.
        /// </summary>
        private void BindToDataSources()
        {
            if (this.objectList == null) return;

            this.codeDescriptor = this.objectList[0] as CodeDescriptor;

            if (this.codeDescriptor == null) return;

            // codeFilesList always follows the bound descriptor, even when its collection is
            // empty or null.
            this.codeFilesList = this.codeDescriptor.CodeFileURIsGui;

            LoadCodeFilesList();
        }


        /// <summary>
        /// Clears all rows, then enables Delete only when the list has at least one entry; for
        /// example, a list of three with one null entry gives two rows with Delete enabled.
        /// </summary>
        private void LoadCodeFilesList()
        {
            dataTable.Clear();
            if (this.codeFilesList == null || 0 == this.codeFilesList.Count)
            {
                this.removeCodeFileButton.Enabled = false;
                return;
            }
            else
            {
                this.removeCodeFileButton.Enabled = true;
            }
            foreach (XSoftwareSystemFile ModelFile in this.codeFilesList)
            {
                // Null entries get no row.
                if (null != ModelFile) UpdateGrid(ModelFile, false);
            }
        }


        /// <summary>
        /// With modify false, AddNewRow appends a row and focuses it, so every SetRowCellValue
        /// below writes to that new row; with modify true they write into whichever row is already
        /// focused. A file with no URI or no tool leaves that cell empty.
        /// </summary>
        private void UpdateGrid(XSoftwareSystemFile localEntity, bool modify)
        {
            if (!modify)
            {
                gvwCodeFiles.AddNewRow();
            }
            if (localEntity != null)
            {
                if (localEntity.URIdentifierGui != null)
                {
                    gvwCodeFiles.SetRowCellValue(gvwCodeFiles.FocusedRowHandle, gvwCodeFiles.Columns["File"], localEntity.URIdentifierGui.ToString());
                }

                if (localEntity.ToolGui != null)
                {
                    gvwCodeFiles.SetRowCellValue(gvwCodeFiles.FocusedRowHandle, gvwCodeFiles.Columns["Tool"], localEntity.ToolGui.NameGui);
                }

                gvwCodeFiles.SetRowCellValue(gvwCodeFiles.FocusedRowHandle, gvwCodeFiles.Columns["Notation"], localEntity.NotationGui);
            }

            // Set 'ObjectReference', in the invsibile column
            gvwCodeFiles.SetRowCellValue(gvwCodeFiles.FocusedRowHandle, gvwCodeFiles.Columns["ObjectRefrence"], localEntity);
            // Commits the edited row to the DataTable.
            gvwCodeFiles.UpdateCurrentRow();
        }


        /// <summary>
        /// Open the dialog for the given xSoftwareSystemFile
        /// </summary>
        /// <param name="file">XSoftwareSystemFile to edit in a dialog</param>
        private void Open_XSoftwareSystemFileDialog(XSoftwareSystemFile file)
        {
            // Returns without showing anything or raising DataChanged when there is no service
            // provider, no file or no dialog manager.
            IServiceProvider provider = this.containerObject as IServiceProvider;

            if (provider == null) return;
            if (file == null) return;
            IDialogManager manager = provider.GetService(typeof(IDialogManager)) as IDialogManager;

            if (manager != null)
            {
                // ShowDialog takes a list, so the single file is wrapped in one.
                List<object> fileList = new List<object>(1);
                fileList.Add(file);

                manager.ShowDialog(fileList);

                // Raised after any shown dialog, since the code does not check what the dialog
                // returned.
                if (dataChanged != null)
                {
                    dataChanged.Invoke(null, null);
                }

            }

        }


        #endregion



        #region EventHandling (Button)

        /// <summary>
        /// Event for new button bin the GUI
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void addCodeFileButton_Click(object sender, EventArgs e)
        {
            // The new file gets its owner and is appended to the descriptor's list before the
            // dialog, so the first reload shows an empty row and the second shows the values
            // entered. The entry stays in the list whatever the dialog returns.
            if (codeDescriptor != null)
            {
                this.file = new XSoftwareSystemFile();
                this.file.CheckSetOwner(this.codeDescriptor);
                this.codeDescriptor.CodeFileURIsGui.Add(this.file);
                this.codeFilesList = this.codeDescriptor.CodeFileURIsGui;
                LoadCodeFilesList();
                Open_XSoftwareSystemFileDialog(this.file);
                LoadCodeFilesList();

            }
        }

        /// <summary>
        /// Event for delete button in the GUI
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void removeCodeFileButton_Click(object sender, EventArgs e)
        {
            if (codeDescriptor != null && this.codeDescriptor.CodeFileURIsGui.Count != 0)
            {
                // The focused row handle is used as a list index, which only matches while grid
                // rows follow list order.
                int selectedRow = gvwCodeFiles.FocusedRowHandle;
                file = this.codeDescriptor.CodeFileURIsGui[selectedRow];

                if (file != null)
                {
                    // After removal the table is rebuilt from the list, so remaining rows shift up
                    // to match their new indexes.
                    this.codeDescriptor.CodeFileURIsGui.Remove(file);
                    this.codeFilesList = this.codeDescriptor.CodeFileURIsGui;
                    LoadCodeFilesList();

                    if (dataChanged != null)
                    {
                        dataChanged.Invoke(null, null);
                    }
                }
            }
        }

        #endregion


        #region EventHandling (Menu)

        /// <summary>
        /// Event for context sensistiv menu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void File_ShowGridMenu(object sender, GridMenuEventArgs e)
        {
            // No custom menu for the summary footer.
            if (e.MenuType == GridMenuType.Summary)
            {
                return;
            }

            // Item indexes follow the AddRange order in InitializeComponent: 0 New, 1 Delete, 2
            // separator, 3 Properties, 4 separator, 5 Open; reordering the items there requires
            // changing these indexes.
            this.codeFilesToolMenuStrip.Enabled = true;
            if (this.gvwCodeFiles.SelectedRowsCount > 0)
            {
                this.codeFilesToolMenuStrip.Items[0].Enabled = true;	// new
                this.codeFilesToolMenuStrip.Items[1].Enabled = true;	// delete
                this.codeFilesToolMenuStrip.Items[3].Enabled = true;	// properties
                this.codeFilesToolMenuStrip.Items[5].Enabled = false;	// execute

                // Open is enabled only when the focused entry exists and has a URI, which is what
                // OpenFile needs.
                if (this.codeDescriptor != null &&
                    0 < this.codeDescriptor.CodeFileURIsGui.Count &&
                    this.codeDescriptor.CodeFileURIsGui[this.gvwCodeFiles.FocusedRowHandle] != null &&
                    this.codeDescriptor.CodeFileURIsGui[this.gvwCodeFiles.FocusedRowHandle].URIdentifierGui != null)
                {

                    this.codeFilesToolMenuStrip.Items[5].Enabled = true;	// execute
                }
            }
            else
            {
                this.codeFilesToolMenuStrip.Items[0].Enabled = true;	// new
                this.codeFilesToolMenuStrip.Items[1].Enabled = false;	// delete
                this.codeFilesToolMenuStrip.Items[3].Enabled = false;	// properties
                this.codeFilesToolMenuStrip.Items[5].Enabled = false;	// execute
            }
            // Shown at the mouse position rather than at the grid's suggested point.
            this.codeFilesToolMenuStrip.Show(Cursor.Position);
        }



        /// <summary>
        /// Event for new menu item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void newMenuItem_Click(object sender, EventArgs e)
        {
            addCodeFileButton_Click(sender, e);
        }

        /// <summary>
        /// Event for delete menu item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deleteMenuItem_Click(object sender, EventArgs e)
        {
            removeCodeFileButton_Click(sender, e);
        }

        /// <summary>
        /// Event for the properties menu item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void propetiesMenuItem_Click(object sender, EventArgs e)
        {
            // The table is reloaded whether or not a dialog was shown, so it reflects any changes
            // the dialog made.
            if (codeDescriptor != null && this.codeDescriptor.CodeFileURIsGui.Count != 0)
            {
                int selectedRow = this.gvwCodeFiles.FocusedRowHandle;
                file = this.codeDescriptor.CodeFileURIsGui[selectedRow];

                if (file != null)
                {
                    Open_XSoftwareSystemFileDialog(file);

                }

                this.codeFilesList = this.codeDescriptor.CodeFileURIsGui;
                LoadCodeFilesList();
            }
        }

        /// <summary>
        /// Wired to both the grid's double-click and the Open menu item; a focused handle outside 0
        /// to RowCount-1 does nothing.
        /// </summary>
        private void OpenFile(object sender, EventArgs e)
        {
            int selectedRowIndex = -1;

            /// selecting rows through keyboard up or down key
            selectedRowIndex = this.gvwCodeFiles.FocusedRowHandle;

            // selecting rows on mouse click
            // if not any of the selected rows then return
            if (selectedRowIndex < 0 || selectedRowIndex >= this.gvwCodeFiles.RowCount) return;

            file = this.codeDescriptor.CodeFileURIsGui[selectedRowIndex];

            if (file != null && file.URIdentifierGui != null)
            {
                try
                {
                    // Relative URIs are resolved against the folder of the root project file, e.g.
                    // project C:\p\a.proj and URI src\x.c give C:\p\src\x.c; absolute URIs are
                    // used as their string form.
                    string directory = Path.GetDirectoryName(Project.RootProject.File);
                    string filePath = file.URIdentifierGui.ToString();
                    if (!file.URIdentifierGui.IsAbsoluteUri)
                    {
                        filePath = Path.Combine(directory, filePath);
                    }
                    // Hands the path to the shell, which opens it with the associated program.
                    Process.Start(filePath);
                }
                catch (Win32Exception win32Ex)
                {
                    // Windows error 2 means the file was not found and 5 means access was denied;
                    // any other Win32 error code is ignored without a message, and other exception
                    // types are not caught.
                    if (win32Ex.NativeErrorCode == 2)
                    {
                        MessageBox.Show(win32Ex.Message + ": \n" + file.URIdentifierGui.ToString(), "FILE NOT FOUND ERROR",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (win32Ex.NativeErrorCode == 5)
                    {
                        MessageBox.Show(win32Ex.Message + ": \n" + file.URIdentifierGui.ToString(), "ACCESS DENIED ERROR",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

        }

        #endregion

        #region EventHandling (KeyDown)

        /// <summary>
        /// Event handler fro tool list view to handle key events
        /// 
        /// Short cut key for Delete : Shift + Del
        /// Short cut key for properties : Alt + Enter
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KeyDown_Action(object sender, KeyEventArgs e)
        {
            // Shift+Del removes and Alt+Enter opens properties, matching the shortcuts shown in
            // the context menu; both pass null event arguments, which the called handlers never
            // read.
            if (e.KeyData == (Keys.Delete | Keys.Shift))
            {
                removeCodeFileButton_Click(sender, null);
            }
            else if (e.KeyData == (Keys.Enter | Keys.Alt))
            {
                propetiesMenuItem_Click(sender, null);
            }
        }


        #endregion

        #region InitializeComponent

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the context menu and the error provider.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.removeCodeFileButton = new System.Windows.Forms.Button();
            this.addCodeFileButton = new System.Windows.Forms.Button();
            this.grdCodeFiles = new DevExpress.XtraGrid.GridControl();
            this.gvwCodeFiles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.codeFilesToolMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newFileToolMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteFileToolMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.fileToolPropertiesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.executeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.codeFilesErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdCodeFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwCodeFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.codeFilesToolMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.codeFilesErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // removeCodeFileButton
            // 
            this.removeCodeFileButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.removeCodeFileButton.Location = new System.Drawing.Point(430, 299);
            this.removeCodeFileButton.Name = "removeCodeFileButton";
            this.removeCodeFileButton.Size = new System.Drawing.Size(75, 23);
            this.removeCodeFileButton.TabIndex = 2;
            this.removeCodeFileButton.Text = "&Delete";
            this.removeCodeFileButton.UseVisualStyleBackColor = true;
            this.removeCodeFileButton.Click += new System.EventHandler(this.removeCodeFileButton_Click);
            // 
            // addCodeFileButton
            // 
            this.addCodeFileButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.addCodeFileButton.Location = new System.Drawing.Point(350, 299);
            this.addCodeFileButton.Name = "addCodeFileButton";
            this.addCodeFileButton.Size = new System.Drawing.Size(75, 23);
            this.addCodeFileButton.TabIndex = 1;
            this.addCodeFileButton.Text = "Ne&w...";
            this.addCodeFileButton.UseVisualStyleBackColor = true;
            this.addCodeFileButton.Click += new System.EventHandler(this.addCodeFileButton_Click);
            // 
            // grdCodeFiles
            // 
            this.grdCodeFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdCodeFiles.DataMember = "CodeFileURIsGui";
            // 
            // 
            // 
            this.grdCodeFiles.EmbeddedNavigator.Name = "";
            this.grdCodeFiles.Location = new System.Drawing.Point(3, 3);
            this.grdCodeFiles.MainView = this.gvwCodeFiles;
            this.grdCodeFiles.Name = "grdCodeFiles";
            this.grdCodeFiles.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.grdCodeFiles.ShowOnlyPredefinedDetails = true;
            this.grdCodeFiles.Size = new System.Drawing.Size(502, 290);
            this.grdCodeFiles.TabIndex = 0;
            this.grdCodeFiles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwCodeFiles});
            // 
            // gvwCodeFiles
            // 
            this.gvwCodeFiles.GridControl = this.grdCodeFiles;
            this.gvwCodeFiles.Name = "gvwCodeFiles";
            this.gvwCodeFiles.OptionsCustomization.AllowFilter = false;
            this.gvwCodeFiles.OptionsNavigation.UseTabKey = false;
            this.gvwCodeFiles.OptionsView.ShowGroupPanel = false;
            this.gvwCodeFiles.OptionsView.ShowIndicator = false;
            this.gvwCodeFiles.DoubleClick += new System.EventHandler(this.OpenFile);
            this.gvwCodeFiles.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.File_ShowGridMenu);
            this.gvwCodeFiles.KeyDown += new KeyEventHandler(this.KeyDown_Action);
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // codeFilesToolMenuStrip
            // 
            this.codeFilesToolMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newFileToolMenuItem,
            this.deleteFileToolMenuItem,
            this.toolStripSeparator1,
            this.fileToolPropertiesMenuItem,
            this.toolStripSeparator2,
            this.executeMenuItem});
            this.codeFilesToolMenuStrip.Name = "codeFilesToolMenuStrip";
            this.codeFilesToolMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.codeFilesToolMenuStrip.Size = new System.Drawing.Size(208, 126);
            // 
            // newFileToolMenuItem
            // 
            this.newFileToolMenuItem.Name = "newFileToolMenuItem";
            this.newFileToolMenuItem.Size = new System.Drawing.Size(207, 22);
            this.newFileToolMenuItem.Text = "Ne&w...";
            this.newFileToolMenuItem.Click += new System.EventHandler(this.newMenuItem_Click);
            // 
            // deleteFileToolMenuItem
            // 
            this.deleteFileToolMenuItem.Name = "deleteFileToolMenuItem";
            this.deleteFileToolMenuItem.ShortcutKeyDisplayString = "Del+Shift";
            this.deleteFileToolMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift
                        | System.Windows.Forms.Keys.Delete)));
            this.deleteFileToolMenuItem.Size = new System.Drawing.Size(207, 22);
            this.deleteFileToolMenuItem.Text = "&Delete";
            this.deleteFileToolMenuItem.Click += new System.EventHandler(this.deleteMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(204, 6);
            // 
            // fileToolPropertiesMenuItem
            // 
            this.fileToolPropertiesMenuItem.Name = "fileToolPropertiesMenuItem";
            this.fileToolPropertiesMenuItem.ShortcutKeyDisplayString = "Alt+Return";
            this.fileToolPropertiesMenuItem.Size = new System.Drawing.Size(207, 22);
            this.fileToolPropertiesMenuItem.Text = "P&roperties...";
            this.fileToolPropertiesMenuItem.Click += new System.EventHandler(this.propetiesMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(204, 6);
            // 
            // executeMenuItem
            // 
            this.executeMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.executeMenuItem.Name = "executeMenuItem";
            this.executeMenuItem.Size = new System.Drawing.Size(207, 22);
            this.executeMenuItem.Text = "Ope&n";
            this.executeMenuItem.Click += new System.EventHandler(this.OpenFile);
            // 
            // codeFilesErrorProvider
            // 
            this.codeFilesErrorProvider.ContainerControl = this;
            // 
            // CodeFilesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdCodeFiles);
            this.Controls.Add(this.removeCodeFileButton);
            this.Controls.Add(this.addCodeFileButton);
            this.Name = "CodeFilesControl";
            this.Size = new System.Drawing.Size(508, 325);
            ((System.ComponentModel.ISupportInitialize)(this.grdCodeFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwCodeFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.codeFilesToolMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.codeFilesErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        #endregion
        /// <summary>
        /// Designer container created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private IContainer components;
        private Button removeCodeFileButton;
        private Button addCodeFileButton;
        private GridControl grdCodeFiles;
        private GridView gvwCodeFiles;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        /// <summary>
        /// Context menu whose items File_ShowGridMenu enables by position before showing it.
        /// </summary>
        private ContextMenuStrip codeFilesToolMenuStrip;
        private ToolStripMenuItem newFileToolMenuItem;
        private ToolStripMenuItem deleteFileToolMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem fileToolPropertiesMenuItem;
        private ErrorProvider codeFilesErrorProvider;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem executeMenuItem;




    }
}
