using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using DevExpress.XtraGrid.Views.Grid;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    public class ImplementationCodeDescriptors : UserControl, IPropertyUserControl
    {
        List<Object> objectList;
        ImplementationEntity.CodeDescriptorCollection codeDescriptorsList;
        SoftwareSystems.Implementation.CodeDescriptor codeDescriptor;

        ImplementationEntity implementationObject;

        System.Data.DataTable dataTable = new System.Data.DataTable();

        object containerObject;
        EventHandler dataChanged;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnNew;
        private DevExpress.XtraGrid.GridControl grdCodeDescriptors;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwCodeDescriptors;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryButtonEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryComboBox;
        private System.Windows.Forms.ContextMenuStrip cmnuImplementationCodeDescriptor;
        private System.Windows.Forms.ToolStripMenuItem newCodeDescriptorMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteCodeDescriptorMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem propertiesCodeDescriptorMenuItem;

        public ImplementationCodeDescriptors()
        {
            // This call is required by the designer.
            InitializeComponent();
            InitGrid();

            codeDescriptorsList = null;
        }

        public IList DataObjects
        {
            get { return objectList; }
            set
            {
                if (value != null)
                {
                    objectList = value as List<Object>;
                    BindToDataSources();
                }
            }
        }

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
            get { return dataChanged; }
            set
            {
                dataChanged = value;
            }
        }

        public bool IsValid
        {
            get { return String.IsNullOrEmpty(((IDataErrorInfo)this.implementationObject).Error); }
        }

        public bool SupportsMultiEdit
        {
            get { return false; }
        }
        #region Grid implementation
        void InitGrid()
        {
            this.grdCodeDescriptors.DataSource = this.dataTable;
            this.AddVisibleColumn("Name", "Name", 70);
            this.AddVisibleColumn("Type", "Type", 50);
            this.AddVisibleColumn("Description", "Description", 60);

            this.AddInvisibleColumn("ObjectRefrence");
        }

        public void AddVisibleColumn(string columnName, string columnCaption, int columnWidth)
        {
            this.dataTable.Columns.Add(columnName, typeof(string));
            GridColumn column1 = this.gvwCodeDescriptors.Columns.Add();
            column1.Name = columnName;
            column1.FieldName = columnName;
            column1.Caption = columnCaption;
            column1.Width = columnWidth;
            column1.Visible = true;
            column1.UnboundType = DevExpress.Data.UnboundColumnType.Bound;
            column1.OptionsFilter.AllowFilter = false;
            column1.OptionsColumn.AllowEdit = false;
            column1.OptionsColumn.ReadOnly = false;
            column1.OptionsColumn.AllowFocus = false;
        }

        private void AddInvisibleColumn(string columnName)
        {
            this.dataTable.Columns.Add(columnName, typeof(Object));
            GridColumn column1 = this.gvwCodeDescriptors.Columns.Add();
            column1.Name = columnName;
            column1.FieldName = columnName;
            column1.UnboundType = DevExpress.Data.UnboundColumnType.Bound;
            column1.Visible = false;
            column1.OptionsColumn.ShowInCustomizationForm = false;
        }
        #endregion

        private void BindToDataSources()
        {
            if (objectList == null)
            {
                return;
            }

            // cast the object list to the object you want to use for this tab
            implementationObject = objectList[0] as ImplementationEntity;

            if (implementationObject == null)
            {
                return;
            }

            if ((implementationObject.CodeDescriptorsGui != null) && (implementationObject.CodeDescriptorsGui.Count > 0))
            {
                this.codeDescriptorsList = implementationObject.CodeDescriptorsGui;
            }
            else
            {
                this.codeDescriptorsList = null;
            }

            // load the code descriptors list and show them in the grid
            LoadCodeDescriptorsList();

            // if the implementation object is not writeable disable the grid
            if ((implementationObject != null) && (!implementationObject.IsWriteable))
            {
                grdCodeDescriptors.Enabled = false;
            }
            else
            {
                grdCodeDescriptors.Enabled = true;
            }
        }

        private void LoadCodeDescriptorsList()
        {
            // clear all current grid items
            this.dataTable.Clear();

            this.btnDelete.Enabled = false;

            if ((codeDescriptorsList == null) || (codeDescriptorsList.Count == 0))
            {
                return;
            }

            if (implementationObject.IsWriteable)
            {
                this.btnDelete.Enabled = true;
            }

            // show all available code descriptors in the grid
            foreach (SoftwareSystems.Implementation.CodeDescriptor localCodeDescriptor in codeDescriptorsList)
            {
                if (localCodeDescriptor != null)
                {
                    UpdateGrid(localCodeDescriptor, false);
                }
            }
        }

        private void UpdateGrid(SoftwareSystems.Implementation.CodeDescriptor localEntity, bool modify)
        {
            if (!modify)
            {
                // add new grid item
                this.gvwCodeDescriptors.AddNewRow();
            }

            // update grid field values
            if (localEntity != null)
            {
                this.gvwCodeDescriptors.SetRowCellValue(gvwCodeDescriptors.FocusedRowHandle, this.gvwCodeDescriptors.Columns["Name"], localEntity.Name);
                this.gvwCodeDescriptors.SetRowCellValue(gvwCodeDescriptors.FocusedRowHandle, this.gvwCodeDescriptors.Columns["Type"], localEntity.CodeTypeGui);
                this.gvwCodeDescriptors.SetRowCellValue(gvwCodeDescriptors.FocusedRowHandle, this.gvwCodeDescriptors.Columns["Description"], localEntity.Description);
            }

            this.gvwCodeDescriptors.SetRowCellValue(gvwCodeDescriptors.FocusedRowHandle, this.gvwCodeDescriptors.Columns["ObjectRefrence"], localEntity);
            this.gvwCodeDescriptors.UpdateCurrentRow();
        }

        private void Open_CodeDescriptorDialog(SoftwareSystems.Implementation.CodeDescriptor descriptor)
        {
            IServiceProvider sp = containerObject as IServiceProvider;
            if (sp == null) return;

            if (descriptor == null)
            {
                return;
            }
            IDialogManager dialogManager = sp.GetService(typeof(IDialogManager)) as IDialogManager;
            if (dialogManager != null)
            {
                List<object> dataObjects = new List<object>(1);
                dataObjects.Add(descriptor);

                dialogManager.ShowDialog(dataObjects);

                if (dataChanged != null)
                {
                    dataChanged(null, null);
                }
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // implementation isn't defined or isn't writeable
            if ((implementationObject == null) || (!implementationObject.IsWriteable))
            {
                return;
            }

            // create additional code descriptor
            codeDescriptor = new SoftwareSystems.Implementation.CodeDescriptor(String.Empty, this.implementationObject);

            // create a default name for the new code descriptor
            codeDescriptor.NameGui = Namespace.CreateNewDefaultName("CodeDescriptor", String.Empty, implementationObject.CodeDescriptorsGui);

            // open code implementation dialog
            Open_CodeDescriptorDialog(codeDescriptor);

            // add new code descriptor to implementation
            implementationObject.CodeDescriptorsGui.Add(codeDescriptor);

            // reload current code descriptor list
            this.codeDescriptorsList = implementationObject.CodeDescriptorsGui;
            LoadCodeDescriptorsList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // code descriptors list isn't defined
            if ((implementationObject.CodeDescriptorsGui == null) || (implementationObject.CodeDescriptorsGui.Count == 0))
            {
                return;
            }

            // get the code descriptor reference from the object reference field in the focused row
            codeDescriptor = (SoftwareSystems.Implementation.CodeDescriptor)gvwCodeDescriptors.GetRowCellValue(gvwCodeDescriptors.FocusedRowHandle, "ObjectRefrence");

            // code descriptor isn't defined
            if (codeDescriptor == null)
            {
                return;
            }

            // remove code descriptor from implementation
            implementationObject.CodeDescriptorsGui.Remove(codeDescriptor);

            // reload current code descriptor list
            codeDescriptorsList = implementationObject.CodeDescriptorsGui;
            LoadCodeDescriptorsList();

            if (dataChanged != null)
            {
                dataChanged(null, null);
            }
        }

        private void gvwCodeDescriptors_ShowGridMenu(object sender, GridMenuEventArgs e)
        {
            if (e.MenuType == GridMenuType.Group)
            {
                return;
            }

            this.cmnuImplementationCodeDescriptor.Enabled = true;

            if (this.gvwCodeDescriptors.SelectedRowsCount > 0)
            {
                this.cmnuImplementationCodeDescriptor.Items[0].Enabled = true;
                this.cmnuImplementationCodeDescriptor.Items[1].Enabled = true;
                this.cmnuImplementationCodeDescriptor.Items[3].Enabled = true;
            }
            else
            {
                this.cmnuImplementationCodeDescriptor.Items[0].Enabled = true;
                this.cmnuImplementationCodeDescriptor.Items[1].Enabled = false;
                this.cmnuImplementationCodeDescriptor.Items[3].Enabled = false;
            }

            this.cmnuImplementationCodeDescriptor.Show(Cursor.Position);
        }

        private void newCodeDescriptorMenuItem_Click(object sender, EventArgs e)
        {
            // call the new button handler
            btnNew_Click(sender, e);
        }

        private void deleteCodeDescriptorMenuItem_Click(object sender, EventArgs e)
        {
            // call the delete button handler
            btnDelete_Click(sender, e);
        }

        private void propertiesCodeDescriptorMenuItem_Click(object sender, EventArgs e)
        {
            int rowHandle = this.gvwCodeDescriptors.FocusedRowHandle;
            codeDescriptor = (SoftwareSystems.Implementation.CodeDescriptor)gvwCodeDescriptors.GetRowCellValue(rowHandle, "ObjectRefrence");
            Open_CodeDescriptorDialog(codeDescriptor);
            LoadCodeDescriptorsList();
            this.gvwCodeDescriptors.FocusedRowHandle = rowHandle;
        }

        private void KeyDown_Action(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Shift | Keys.Delete))
            {
                // call the delete button handler
                btnDelete_Click(sender, e);
            }
            else if (e.KeyData == (Keys.Alt | Keys.Return))
            {
                // call the properties menu item click handler
                propertiesCodeDescriptorMenuItem_Click(sender, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.grdCodeDescriptors = new DevExpress.XtraGrid.GridControl();
            this.gvwCodeDescriptors = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.cmnuImplementationCodeDescriptor = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newCodeDescriptorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteCodeDescriptorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.propertiesCodeDescriptorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.grdCodeDescriptors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwCodeDescriptors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryComboBox)).BeginInit();
            this.cmnuImplementationCodeDescriptor.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new System.Drawing.Point(430, 299);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.Location = new System.Drawing.Point(350, 299);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 4;
            this.btnNew.Text = "Ne&w...";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // grdCodeDescriptors
            // 
            this.grdCodeDescriptors.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdCodeDescriptors.EmbeddedNavigator.Name = "";
            this.grdCodeDescriptors.Location = new System.Drawing.Point(3, 3);
            this.grdCodeDescriptors.MainView = this.gvwCodeDescriptors;
            this.grdCodeDescriptors.Name = "grdCodeDescriptors";
            this.grdCodeDescriptors.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryButtonEdit,
            this.repositoryComboBox});
            this.grdCodeDescriptors.ShowOnlyPredefinedDetails = true;
            this.grdCodeDescriptors.Size = new System.Drawing.Size(502, 290);
            this.grdCodeDescriptors.TabIndex = 3;
            this.grdCodeDescriptors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwCodeDescriptors});
            this.grdCodeDescriptors.DoubleClick += new System.EventHandler(this.propertiesCodeDescriptorMenuItem_Click);
            // 
            // gvwCodeDescriptors
            // 
            this.gvwCodeDescriptors.GridControl = this.grdCodeDescriptors;
            this.gvwCodeDescriptors.Name = "gvwCodeDescriptors";
            this.gvwCodeDescriptors.OptionsCustomization.AllowFilter = false;
            this.gvwCodeDescriptors.OptionsNavigation.UseTabKey = false;
            this.gvwCodeDescriptors.OptionsView.ShowGroupPanel = false;
            this.gvwCodeDescriptors.OptionsView.ShowIndicator = false;
            this.gvwCodeDescriptors.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.gvwCodeDescriptors_ShowGridMenu);
            this.gvwCodeDescriptors.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Action);
            // 
            // repositoryButtonEdit
            // 
            this.repositoryButtonEdit.AccessibleName = "...";
            this.repositoryButtonEdit.AutoHeight = false;
            this.repositoryButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryButtonEdit.Name = "repositoryButtonEdit";
            // 
            // repositoryComboBox
            // 
            this.repositoryComboBox.AutoHeight = false;
            this.repositoryComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryComboBox.Items.AddRange(new object[] {
            "SourceCode",
            "ObjectCode"});
            this.repositoryComboBox.Name = "repositoryComboBox";
            // 
            // cmnuImplementationCodeDescriptor
            // 
            this.cmnuImplementationCodeDescriptor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newCodeDescriptorMenuItem,
            this.deleteCodeDescriptorMenuItem,
            this.toolStripSeparator1,
            this.propertiesCodeDescriptorMenuItem});
            this.cmnuImplementationCodeDescriptor.Name = "cmnuImplementationCodeDescriptor";
            this.cmnuImplementationCodeDescriptor.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.cmnuImplementationCodeDescriptor.Size = new System.Drawing.Size(219, 98);
            // 
            // newCodeDescriptorMenuItem
            // 
            this.newCodeDescriptorMenuItem.Name = "newCodeDescriptorMenuItem";
            this.newCodeDescriptorMenuItem.Size = new System.Drawing.Size(218, 22);
            this.newCodeDescriptorMenuItem.Text = "Ne&w...";
            this.newCodeDescriptorMenuItem.Click += new System.EventHandler(this.newCodeDescriptorMenuItem_Click);
            // 
            // deleteCodeDescriptorMenuItem
            // 
            this.deleteCodeDescriptorMenuItem.Name = "deleteCodeDescriptorMenuItem";
            this.deleteCodeDescriptorMenuItem.ShortcutKeyDisplayString = "Shift+Del";
            this.deleteCodeDescriptorMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Delete)));
            this.deleteCodeDescriptorMenuItem.Size = new System.Drawing.Size(218, 22);
            this.deleteCodeDescriptorMenuItem.Text = "&Delete";
            this.deleteCodeDescriptorMenuItem.Click += new System.EventHandler(this.deleteCodeDescriptorMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(215, 6);
            // 
            // propertiesCodeDescriptorMenuItem
            // 
            this.propertiesCodeDescriptorMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.propertiesCodeDescriptorMenuItem.Name = "propertiesCodeDescriptorMenuItem";
            this.propertiesCodeDescriptorMenuItem.ShortcutKeyDisplayString = "Alt+Enter";
            this.propertiesCodeDescriptorMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Return)));
            this.propertiesCodeDescriptorMenuItem.Size = new System.Drawing.Size(218, 22);
            this.propertiesCodeDescriptorMenuItem.Text = "P&roperties...";
            this.propertiesCodeDescriptorMenuItem.Click += new System.EventHandler(this.propertiesCodeDescriptorMenuItem_Click);
            // 
            // ImplementationCodeDescriptors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.grdCodeDescriptors);
            this.Name = "ImplementationCodeDescriptors";
            this.Size = new System.Drawing.Size(508, 325);
            ((System.ComponentModel.ISupportInitialize)(this.grdCodeDescriptors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwCodeDescriptors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryComboBox)).EndInit();
            this.cmnuImplementationCodeDescriptor.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
