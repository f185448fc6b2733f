using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using DevExpress.XtraGrid.Views.Grid;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	/// <summary>
	/// This Control class is used to manage the <see cref="FileDependency"/> list for Implementation entity.
    /// It displays the FileName and Usage in a Grid.This control does NOT support multi-edit.
    /// This class implements the <see cref="IPropertyUserControl"/> Interface to inform whether the current local 
    /// data is valid or not. If the implementation object has non valid data the property dialog ok button
	/// (if available) will be set as disabled.
	/// </summary>
	public class ImplementationFileDependencyControl : UserControl, IPropertyUserControl
	{
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl grdFileDependency;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwFileDependency;
        private DataTable dataTable = new DataTable();
        private Button btnDelete;
        private Button btnNew;
        private ContextMenuStrip fileMenuStrip;
        private ToolStripMenuItem newFileMenuItem;
        private ToolStripMenuItem deleteFileMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem filePropertiesMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem executeMenuItem;
        //containerObject that implemetents IServiceProvider interface.
        private object containerObject;
        
        //the event that should be fired if data changed.
        private EventHandler dataChanged;

        // the instances of the current implementation object and file dependency object
        private ImplementationEntity implementationObject;
        private FileDependency fileDependency;
        // the instances of the entity list to be displayed
        private EntityList<FileDependency> fileDependecyList;
        // list of the data objects
        private List<object> objectList;

        #region constructor

        /// <summary>
        /// Initializes the <see cref="ImplementationFileDependencyControl"/>.
        /// </summary>
		public ImplementationFileDependencyControl()
		{
            InitializeComponent();
			InitGrid();
            fileDependecyList = null;
		}
        #endregion

        #region Interface IPropertyUserControl

        /// <summary>
        /// Gets or sets the list of implementation objects to be edited.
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
                    // A list that is not a List<object> becomes null here and BindToDataSources
                    // then returns without loading.
                    objectList = value as List<object>;
                    BindToDataSources();
                }
            }
        }

        /// <summary>
        /// The property to set the container object that implements <see cref="System.IServiceProvider"/> interface.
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

        /// <summary>
        /// This property should be linked with an event.
        /// The event will be fired if there are any changes on any Implementation object to inform
        /// the configuration data editor that it's content has changed.
        /// </summary>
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
        /// The property to be used to determine if the current data is correct or not.
        /// </summary>
        public bool IsValid
        {
            get
            {
                // Validity comes from the implementation's IDataErrorInfo.Error; an empty or null
                // error string means valid.
                return string.IsNullOrEmpty(((IDataErrorInfo)implementationObject).Error);
            }
        }

        /// <summary>
        /// The property to be used to determine if the control can handle multi edit.
        /// </summary>
        public bool SupportsMultiEdit
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// This function is just to take the input from the user and inform the base property user
        /// control that there was a change. It just forwards the event parameters to the 
        /// upper <see cref="IPropertyUserControl.DataChanged"/> event. 
        /// REMARKS: You need to link 'this' with <see cref="UITemplatePropertiesNotify.PropertyChanged"/> handler to call this function.
        /// </summary>
        public void properties_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (dataChanged != null)
            {
                dataChanged(sender, e);
                // The grid is reloaded after notifying, so it reflects changes made through the
                // property dialog; without a listener nothing is reloaded.
                LoadFileDependencyList();
            }
        }
        #endregion

        #region utility methods

                  // initialize the grid and the corresponding DataTable.
        private void InitGrid()   
        {
            grdFileDependency.DataSource = dataTable;

            AddVisibleColumn("File", "File", 100);
            AddVisibleColumn("Usage", "Usage", 50);
            AddInvisibleColumn("ObjectRefrence");

        }
        public void AddVisibleColumn(string columnName,string columnCaption,int columnWidth)
        {
            dataTable.Columns.Add(columnName,typeof(string));
            DevExpress.XtraGrid.Columns.GridColumn column = gvwFileDependency.Columns.Add();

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

        private void AddInvisibleColumn(string columnName)
        {
            dataTable.Columns.Add(columnName, typeof(object));
            DevExpress.XtraGrid.Columns.GridColumn column = gvwFileDependency.Columns.Add();

            column.Name = columnName;
            column.FieldName = columnName;
            column.UnboundType = DevExpress.Data.UnboundColumnType.Bound;
            column.Visible = false;
            column.OptionsColumn.ShowInCustomizationForm = false;
        }

        // set the properties of the controls to the values 
        // of the implementation objects (from objectList)
        private void BindToDataSources()
        {
            if (objectList == null) return;
            // hold the Implementation object and initialize the file list.
            implementationObject = objectList[0] as ImplementationEntity;
            if (implementationObject == null) return;

            // With no dependencies the list is set to null, so the grid stays empty.
            if((implementationObject.ImplementationDependencyGui!=null)
                && (implementationObject.ImplementationDependencyGui.Count!=0 ))
                fileDependecyList = GetFileDepenedencyList();
            else
                fileDependecyList = null;


            LoadFileDependencyList();

            // Read-only implementations get a disabled grid, which also blocks the context menu,
            // double-click open and key shortcuts.
            if (implementationObject != null && !implementationObject.IsWriteable)
            {
                grdFileDependency.Enabled = false;
            }
            else
            {
                grdFileDependency.Enabled = true;
            }

        }

        // get the file dependent list from the collections of EntityDependency objects.
        private EntityList<FileDependency> GetFileDepenedencyList()
        {
            EntityList<FileDependency> entityList = new EntityList<FileDependency>();
            for (int i = 0; i < implementationObject.ImplementationDependencyGui.Count; i++)
            {
                // Library dependencies are excluded first, so only entries that are FileDependency
                // but not LibraryDependency are listed.
                if (!(implementationObject.ImplementationDependencyGui[i] is LibraryDependency))
                {
                    if (implementationObject.ImplementationDependencyGui[i] is FileDependency)
                    {
                        entityList.Add(implementationObject.ImplementationDependencyGui[i] as FileDependency);
                    }
                }
            }
            return entityList;
        }

        //load the File Dependency list from the EntityDependency(that is from the list of all dependencies
        private void LoadFileDependencyList()
        {
            // Rows are rebuilt from fileDependecyList on every load, so the grid never holds
            // entries that are no longer in the list.
            dataTable.Clear();
            // Delete starts disabled and is only re-enabled for a non-empty list on a writeable
            // implementation.
            btnDelete.Enabled = false;
            if (fileDependecyList == null||fileDependecyList.Count==0)
            {
                return;
            }

            if (implementationObject.IsWriteable)
            {
                btnDelete.Enabled = true;
            }
            foreach (FileDependency entity in fileDependecyList)
            {
                if (entity != null)
                {
                    UpdateGrid(entity, false);
                }
            }
        }

        // Update the grid based on the New/modify/existing/loading functionality.
        // 
        // 1) if modify is false,then add a new row else the current row will be updated
        // 2) if local entity is not null, then update the corresponding grid cells.
        // 3) grid object holds the EntityDependency corresponding to that row
        
        private void UpdateGrid(FileDependency localEntity,bool modify)
        {
            // AddNewRow focuses the new row, which is why every SetRowCellValue below targets
            // FocusedRowHandle; with modify true the currently focused row is overwritten instead.
            if (modify == false)
                gvwFileDependency.AddNewRow();
            if (localEntity != null)
            {
                if (localEntity.FileURI != null)
                {
                    if (localEntity.FileURI.URIdentifierGui != null)

                        gvwFileDependency.SetRowCellValue(gvwFileDependency.FocusedRowHandle,
                        gvwFileDependency.Columns["File"], localEntity.FileURI.URIdentifierGui.ToString());
                    
                }

                // Cast assumes every entity here is a CodeDependency; the Usage column shows the
                // Usages value as given.
                gvwFileDependency.SetRowCellValue(gvwFileDependency.FocusedRowHandle,
                    gvwFileDependency.Columns["Usage"], (localEntity as CodeDependency).Usages);
            }

            // The entity itself is stored in the hidden column so delete, properties and open can
            // recover it from the focused row without a lookup.
            gvwFileDependency.SetRowCellValue(gvwFileDependency.FocusedRowHandle,gvwFileDependency.Columns["ObjectRefrence"],localEntity);
            // Commits the edits to the DataTable row; without it the new row stays pending and the
            // next AddNewRow would act on it.
            gvwFileDependency.UpdateCurrentRow();
                         
        }

        //open the File Dependency Dialog.
        private void Open_FileDependencyDialog(CodeDependency file)
        {
            // The dialog manager is resolved through the container; without an IServiceProvider
            // container the dialog never opens.
            if (!(containerObject is IServiceProvider)) return;
    
            if (file == null) return;

            IDialogManager dlgManager = (containerObject as IServiceProvider).GetService(typeof(IDialogManager)) as IDialogManager;
            if (dlgManager != null)
            {
                List<object> objList = new List<object>(1);
                objList.Add(file);
                dlgManager.ShowDialog(objList);
                if (dataChanged != null)
                {
                    // DataChanged fires after the dialog closes whatever the user chose, since
                    // ShowDialog's result is not checked.
                    dataChanged(null, null);
                }
            }

        }
        #endregion

        #region event handlers

        // handler for new button
        // 
        // add a new file denpendency object to the grid.Open the file dependency Dialog.
        // Invoke the datachanged to prompt the user with the changed in the configurationdata editor.
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (implementationObject == null || !implementationObject.IsWriteable) return;
            // The new entity is added to the implementation before the dialog opens, so it stays
            // in the list even if the dialog is dismissed.
            fileDependency = new FileDependency();
            //add a new entity to the list.
            implementationObject.ImplementationDependencyGui.Add(fileDependency);
            fileDependecyList = GetFileDepenedencyList();
            // Loading before the dialog makes the new, still empty row visible; the second load
            // shows the values entered in the dialog.
            LoadFileDependencyList();
            Open_FileDependencyDialog(fileDependency);
            LoadFileDependencyList();
        }

        // handler for delete button
        // 
        //  Delete the selected file Denpendency object from the grid.
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The entity to remove is taken from the focused row's hidden column; a row without a
            // FileDependency does nothing.
            if ((implementationObject.ImplementationDependencyGui != null)
                               && (implementationObject.ImplementationDependencyGui.Count != 0))
            {
                // Get the current entity object to be deleted.
                // remove the file deoendency from the list of all dependencies.

                fileDependency = gvwFileDependency.GetRowCellValue(gvwFileDependency.FocusedRowHandle, "ObjectRefrence") as FileDependency;
                if (fileDependency != null)
                {
                    implementationObject.ImplementationDependencyGui.Remove(fileDependency);
                    // The list is rebuilt from the implementation's dependencies rather than
                    // edited in place, keeping both in step.
                    fileDependecyList = GetFileDepenedencyList();
                    LoadFileDependencyList();

                    if (dataChanged != null)
                    {
                        dataChanged(null, null);
                    }
                }
            }
        }

        // Handler for context menu;
        // Disable some of the options in the context menu accoding to availability of data.
        // Implementation is editable.
        private void FileDependency_ShowGridMenu(object sender, GridMenuEventArgs e)
        {
            // Column header menus are left to the grid; only row and empty-area clicks show this
            // menu.
            if (e.MenuType == GridMenuType.Column) return;
            fileMenuStrip.Enabled = true;
            if (gvwFileDependency.SelectedRowsCount > 0)
            {
                // Indexes 0, 1, 3 and 5 are New, Delete, Properties and Open; indexes 2 and 4 are
                // separators, so reordering the menu items breaks these lines.
                fileMenuStrip.Items[0].Enabled = true;
                fileMenuStrip.Items[1].Enabled = true;
                fileMenuStrip.Items[3].Enabled = true;                
                // Open stays disabled unless the focused entity has a file identifier to start.
                fileMenuStrip.Items[5].Enabled = false; 
        
                if (fileDependecyList != null && fileDependecyList.Count > 0)
                {
                    FileDependency focusedDependency = gvwFileDependency.GetRowCellValue(gvwFileDependency.FocusedRowHandle, "ObjectRefrence") as FileDependency;
                    if (focusedDependency != null)
                    {
                        if (focusedDependency.FileURI != null)
                        {
                            if (focusedDependency.FileURI.URIdentifierGui != null)
                            {
                                fileMenuStrip.Items[5].Enabled = true;
                            }


                        }
                    }

                }

            }
            else
            {
                // if the row is not selected then disable all menus
                // except the new menu item.    
                    fileMenuStrip.Items[0].Enabled = true;
                    fileMenuStrip.Items[1].Enabled = false;
                    fileMenuStrip.Items[3].Enabled = false;
                    fileMenuStrip.Items[5].Enabled = false;        
            }

            fileMenuStrip.Show(Cursor.Position);
        }

        // new menu item click handler.
        private void newFileDependencyMenuItem_Click(object sender, EventArgs e)
        {
            btnNew_Click(sender, e);
        }

        // delete menu item click handler.
        private void deleteFileDependencyMenuItem_Click(object sender, EventArgs e)
        {
            btnDelete_Click(sender, e);
        }

        // properties menu item click handler.
        // Open the Dependency dialog.
        private void propertiesFileDependencyMenuItem_Click(object sender, EventArgs e)
        {

            fileDependency = gvwFileDependency.GetRowCellValue(gvwFileDependency.FocusedRowHandle, "ObjectRefrence") as FileDependency;
            Open_FileDependencyDialog(fileDependency);
            fileDependecyList = GetFileDepenedencyList();
            LoadFileDependencyList();
        }

        // Open menu item click handler.
        // Execute the .exe or invoke the respective application to display the file content.
        private void OpenFile(object sender, System.EventArgs e)
        {
            int index = this.gvwFileDependency.FocusedRowHandle;

            // A negative handle covers no focused row and group or new-item rows; anything past
            // RowCount is not a data row.
            if (index < 0 || index >= this.gvwFileDependency.RowCount)
            {
                return;
            }

            fileDependency = gvwFileDependency.GetRowCellValue(index, "ObjectRefrence") as FileDependency;

            if (fileDependency != null)
            {
                if (fileDependency.FileURI != null)
                {
                    if (fileDependency.FileURI.URIdentifierGui != null )
                    {
                        try
                        {
                            // Relative identifiers are resolved against the root project file's
                            // folder, so a relative entry "lib\a.dll" in a project at C:\P\x.prj
                            // opens C:\P\lib\a.dll.
                            string projectFilePath = Path.GetDirectoryName(Project.RootProject.File);
                            string fileAbsolutePath = fileDependency.FileURI.URIdentifierGui.ToString();
                         
                            if (!fileDependency.FileURI.URIdentifierGui.IsAbsoluteUri)
                            {
                                fileAbsolutePath = Path.Combine(projectFilePath, fileAbsolutePath);
                            }
                            // Process.Start uses the shell, so documents open in their associated
                            // application and executables run.
                            System.Diagnostics.Process.Start(fileAbsolutePath);
                        }
                        catch (System.ComponentModel.Win32Exception we)
                        {
                            // Only native errors 2 and 5 are reported to the user; other Win32
                            // errors are caught and ignored silently.
                            if (we.NativeErrorCode == 2)
                            {
                                MessageBox.Show(we.Message + ": \n" + fileDependency.FileURI.URIdentifierGui.ToString(), "FILE NOT FOUND ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else if (we.NativeErrorCode == 5)
                            {
                                MessageBox.Show(we.Message + ": \n" + fileDependency.FileURI.URIdentifierGui.ToString(), "ACCESS DENIED ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }

                     }

                }
            }
            
        }



        // handler to handle the key action
        //  Shift+Del => to delete the current entity and update the grid.
        //  Alt+Enter => to open the file dependency dialog.
        private void KeyDown_Action(object sender, KeyEventArgs e)
        {

            // These shortcuts duplicate the menu items' ShortcutKeys, which only act while the
            // menu strip has focus.
            if (e.KeyData == (Keys.Delete | Keys.Shift))
            {
                btnDelete_Click(sender, e);
            }
            else if (e.KeyData == (Keys.Enter | Keys.Alt))
            {
                // Null arguments are passed because the properties handler uses neither sender nor
                // event arguments.
                propertiesFileDependencyMenuItem_Click(sender, null);
            }

        }
        #endregion

        #region windows code
        // The hook up code for the buttons,grid controls and  the handlers 
        // for the IPropertyUserControlBase...
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grdFileDependency = new DevExpress.XtraGrid.GridControl();
            this.gvwFileDependency = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.fileMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.filePropertiesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.executeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.grdFileDependency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwFileDependency)).BeginInit();
            this.fileMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdFileDependency
            // 
            this.grdFileDependency.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdFileDependency.EmbeddedNavigator.Name = "";
            this.grdFileDependency.Location = new System.Drawing.Point(3, 3);
            this.grdFileDependency.MainView = this.gvwFileDependency;
            this.grdFileDependency.Name = "grdFileDependency";
            this.grdFileDependency.Size = new System.Drawing.Size(502, 157);
            this.grdFileDependency.TabIndex = 0;
            this.grdFileDependency.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwFileDependency});
            // 
            // gvwFileDependency
            // 
            this.gvwFileDependency.GridControl = this.grdFileDependency;
            this.gvwFileDependency.Name = "gvwFileDependency";
            this.gvwFileDependency.OptionsNavigation.UseTabKey = false;
            this.gvwFileDependency.OptionsView.ShowGroupPanel = false;
            this.gvwFileDependency.OptionsView.ShowIndicator = false;
            this.gvwFileDependency.DoubleClick += new System.EventHandler(this.OpenFile);
            this.gvwFileDependency.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.FileDependency_ShowGridMenu);
            this.gvwFileDependency.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Action);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new System.Drawing.Point(430, 163);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.Location = new System.Drawing.Point(349, 163);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 1;
            this.btnNew.Text = "Ne&w...";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // libraryVersionMenuStrip
            // 
            this.fileMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newFileMenuItem,
            this.deleteFileMenuItem,
            this.toolStripSeparator2,
            this.filePropertiesMenuItem,
            this.toolStripSeparator1,
            this.executeMenuItem});
            this.fileMenuStrip.Name = "libraryVersionMenuStrip";
            this.fileMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.fileMenuStrip.Size = new System.Drawing.Size(221, 126);
            // 
            // newFileMenuItem
            // 
            this.newFileMenuItem.Name = "newFileMenuItem";
            this.newFileMenuItem.Size = new System.Drawing.Size(220, 22);
            this.newFileMenuItem.Text = "Ne&w...";
            this.newFileMenuItem.Click += new System.EventHandler(this.newFileDependencyMenuItem_Click);
            // 
            // deleteFileMenuItem
            // 
            this.deleteFileMenuItem.Name = "deleteFileMenuItem";
            this.deleteFileMenuItem.ShortcutKeyDisplayString = "Shift+Del";
            this.deleteFileMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Delete)));
            this.deleteFileMenuItem.Size = new System.Drawing.Size(220, 22);
            this.deleteFileMenuItem.Text = "&Delete";
            this.deleteFileMenuItem.Click += new System.EventHandler(this.deleteFileDependencyMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(217, 6);
            // 
            // filePropertiesMenuItem
            // 
            this.filePropertiesMenuItem.Name = "filePropertiesMenuItem";
            this.filePropertiesMenuItem.ShortcutKeyDisplayString = "Alt+Enter";
            this.filePropertiesMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Enter)));
            this.filePropertiesMenuItem.Size = new System.Drawing.Size(220, 22);
            this.filePropertiesMenuItem.Text = "P&roperties...";
            this.filePropertiesMenuItem.Click += new System.EventHandler(this.propertiesFileDependencyMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(217, 6);
            // 
            // executeMenuItem
            // 
            this.executeMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.executeMenuItem.Name = "executeMenuItem";
            this.executeMenuItem.Size = new System.Drawing.Size(220, 22);
            this.executeMenuItem.Text = "Ope&n";
            this.executeMenuItem.Click += new System.EventHandler(this.OpenFile);
            // 
            // ImplementationFileDependencyControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.grdFileDependency);
            this.Name = "ImplementationFileDependencyControl";
            this.Size = new System.Drawing.Size(508, 189);
            ((System.ComponentModel.ISupportInitialize)(this.grdFileDependency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwFileDependency)).EndInit();
            this.fileMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
