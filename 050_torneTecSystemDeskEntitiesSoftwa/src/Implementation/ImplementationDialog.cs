#region namespaces
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Components;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
#endregion

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Implementation
{
    /// <summary>Dialog class for accessing and editing properties of a software implementation.</summary>
    [EntityType(typeof(ImplementationEntity))]
    public class ImplementationDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        /// <summary>
        /// Dialog class for accessing and editing properties of a software implementation.
        /// </summary>
        public ImplementationDialog()
        {
            // This call is required by the Windows Form Designer.
            isValid = true;
            InitializeComponent();

            this.CausesValidation = false;

            // Add additional 'MenuItem' for 'FileDependency' GridBaseControl's context menu
            if (gridButtonControlFileDependencies.GridBaseControl != null &&
                gridButtonControlFileDependencies.GridBaseControl.ContextMenuStrip != null &&
                gridButtonControlFileDependencies.GridBaseControl.ContextMenuStrip is MenuStripControl)
            {
                // Create menu item "Open"
                openFileMenuItem = gridButtonControlFileDependencies.menuStripControl.AddNewItem("Ope&n", true, true);
                // Add ClickEvent
                openFileMenuItem.Click += new EventHandler(this.OnOpenFileDependencyClicked);
            }

            // Add additional 'MenuItem' for 'LibraryDependency' GridBaseControl's context menu
            if (gridButtonControlLibraryDependencies.GridBaseControl != null &&
                gridButtonControlLibraryDependencies.GridBaseControl.ContextMenuStrip != null &&
                gridButtonControlLibraryDependencies.GridBaseControl.ContextMenuStrip is MenuStripControl)
            {
                // Create menu item "Open"
                openFileMenuItem = gridButtonControlLibraryDependencies.menuStripControl.AddNewItem("Ope&n", true, true);
                // Add ClickEvent
                openFileMenuItem.Click += new EventHandler(this.OnOpenLibraryDependencyClicked);
            }

            gridButtonControlCodeDescriptions.NewClicked += new EventHandler(this.OnCodeDescriptionNewClicked);
            gridButtonControlCodeDescriptions.DeleteClicked += new EventHandler(this.OnCodeDescriptionDeleteClicked);
            gridButtonControlCodeDescriptions.PropertiesClicked += new EventHandler(this.OnCodeDescriptionPropertiesClicked);

            gridButtonControlCompilers.NewClicked += new EventHandler(this.OnCompilerNewClicked);
            gridButtonControlCompilers.DeleteClicked += new EventHandler(this.OnCompilerDeleteClicked);
            gridButtonControlCompilers.PropertiesClicked += new EventHandler(this.OnCompilerPropertiesClicked);

            gridButtonControlFileDependencies.NewClicked += new EventHandler(this.OnFileDependencyAddClicked);
            gridButtonControlFileDependencies.DeleteClicked += new EventHandler(this.OnFileDependencyDeleteClicked);
            gridButtonControlFileDependencies.PropertiesClicked += new EventHandler(this.OnFileDependencyPropertiesClicked);

            gridButtonControlLibraryDependencies.NewClicked += new EventHandler(this.OnLibraryDependencyAddClicked);
            gridButtonControlLibraryDependencies.DeleteClicked += new EventHandler(this.OnLibraryDependencyDeleteClicked);
            gridButtonControlLibraryDependencies.PropertiesClicked += new EventHandler(this.OnLibraryDependencyPropertiesClicked);

            //Adjusts the position of the Error provider indicator icon
            this.commonErrorProvider.SetIconAlignment(this.textCodeGenerator, ErrorIconAlignment.MiddleRight);
            this.commonErrorProvider.SetIconPadding(this.textCodeGenerator, -18);

            //Adjusts the position of the Error provider indicator icon
            this.commonErrorProvider.SetIconAlignment(this.textRequiredRteVendor, ErrorIconAlignment.MiddleRight);
            this.commonErrorProvider.SetIconPadding(this.textRequiredRteVendor, -18);
        }

        bool isValid;
        ///<summary>Set the dialog's <see cref="BaseElement"/>.</summary>
        public override object DataObject
        {
            set
            {
                if (value is ImplementationEntity)
                {
                    entityCopy = BaseElement.Pool.OpenDialog(value as BaseElement, null) as BaseElement;
                    InitDialog();
                }                
            }
        }

        private void InitDialog()
        {
            editableEntity = new ImplementationEntityWrapper(entityCopy as ImplementationEntity);
            SetDataBinding();
            base.DataObject = editableEntity;
        }

        private void SetDataBinding()
        {
            if (editableEntity != null)
            {
                if (this.commonBindingSource.DataSource != editableEntity)
                {
                    this.commonBindingSource.DataSource = editableEntity;
                }

                if (this.textControlWorkingDirectory.DataBindings.Count == 0)
                {
                    this.textControlWorkingDirectory.DataBindings.Add("Text", this.commonBindingSource, "WorkingDirectory", true, DataSourceUpdateMode.OnPropertyChanged);
                }
                textControlWorkingDirectory.TextChanged += new EventHandler(ActivateApply);

                if (this.textCodeGenerator.DataBindings.Count == 0)
                {
                    this.textCodeGenerator.DataBindings.Add("Text", this.commonBindingSource, "CodeGenerator", true, DataSourceUpdateMode.OnPropertyChanged);
                }
                textCodeGenerator.TextChanged += new EventHandler(ActivateApply);

                if (this.textRequiredRteVendor.DataBindings.Count == 0)
                {
                    this.textRequiredRteVendor.DataBindings.Add("Text", this.commonBindingSource, "RequiredRTEVendor", true, DataSourceUpdateMode.OnPropertyChanged);
                }
                textRequiredRteVendor.TextChanged += new EventHandler(ActivateApply);

                // Set the Textbox text.
                if (editableEntity.EditableEntity.ResourceConsumption != null )
                {
                    this.textButtonResourceConsumption.Text = editableEntity.EditableEntity.ResourceConsumption.Name;
                    this.textButtonResourceConsumption.ButtonDelete.Enabled = true;
                }

                this.dropDownProgrammingLanguage.Items.Clear();

                this.dropDownProgrammingLanguage.AddRange(Enum.GetValues(typeof(ProgrammingLanguageEnum)));

                if (this.dropDownProgrammingLanguage.DataBindings.Count == 0)
                {
                    this.dropDownProgrammingLanguage.DataBindings.Add("Text", this.commonBindingSource, "ProgrammingLanguage", true, DataSourceUpdateMode.OnPropertyChanged);
                }
                dropDownProgrammingLanguage.DataChanged += new EventHandler(ActivateApply);

                SetDatabindingsGrids();
            }
            return;
        }

        
        private void SetDatabindingsGrids()
        {
            if (this.commonBindingSourceCodeDescriptions.DataSource != editableEntity.CodeDescriptions)
            {
                this.commonBindingSourceCodeDescriptions.DataSource = editableEntity.CodeDescriptions;
            }
            this.gridButtonControlCodeDescriptions.GridBaseControl.DataSource = this.commonBindingSourceCodeDescriptions;
            

            if (this.commonBindingSourceCompilers.DataSource != editableEntity.CompilerDescription)
            {
                this.commonBindingSourceCompilers.DataSource = editableEntity.CompilerDescription;
            }
            this.gridButtonControlCompilers.GridBaseControl.DataSource = this.commonBindingSourceCompilers;
            
            if (this.commonBindingSourceFileDependencies.DataSource != editableEntity.FileDependencies)
            {
                this.commonBindingSourceFileDependencies.DataSource = editableEntity.FileDependencies;
            }
            this.gridButtonControlFileDependencies.GridBaseControl.DataSource = this.commonBindingSourceFileDependencies;
            
            if (this.commonBindingSourceLibraryDependencies.DataSource != editableEntity.LibraryDependencies)
            {
                this.commonBindingSourceLibraryDependencies.DataSource = editableEntity.LibraryDependencies;
            }
            this.gridButtonControlLibraryDependencies.GridBaseControl.DataSource = this.commonBindingSourceLibraryDependencies;
        }

        public override bool IsValid
        {
            get { return isValid; }
        }

        private string GetRootPath()
        {
            string rootPath = string.Empty;
            if (editableEntity != null
                && entityCopy is ImplementationEntity)
            {
                rootPath = (entityCopy as ImplementationEntity).WorkingDirectory;
            }

            return rootPath;
        }

        IDialogManager dialogManager;
        /// <summary>Returns or sets the <see cref="IDialogManager"/> to be used.</summary>
        public IDialogManager DialogManager
        {
            get
            {
                return dialogManager;
            }
            set
            {
                dialogManager = value;
            }

        }

        IValidationManager validationManager;
        /// <summary>
        /// Returns or sets the <see cref="IValidationManager"/> to be used.
        /// </summary>
        public IValidationManager ValidationManager
        {
            get
            {
                return validationManager;
            }
            set
            {
                validationManager = value;
            }
        }

        /// <summary>
        /// Shows a modal dialog for the passed entity and returns the DialogResult.
        /// </summary>
        /// <returns> Returns DialogResult.OK if the dialog was canceled with the OK button, DialogResult.Cancel otherwise.
        /// </returns>
        /// <param name="entity"> The entity, for which a dialog should be opened.
        /// </param>
        public override DialogResult ShowSubDialog(object entity)
        {
            if (DialogManager != null)
            {
                return dialogManager.ShowDialog(entity, this);
            }
            return DialogResult.Cancel;
        }

        /// <summary>
        /// Handles the click on the Cancel button.
        /// </summary>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            BaseElement.Pool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// Handles the click on the OK button.
        /// </summary>
        /// <returns> Returns true if the application was performed successfully, false otherwise.</returns>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            bool result = base.OnButtonAcceptClicked(sender, e);
            if (result)
            {
                BaseElement.Pool.CancelDialog();
            }
            return result;
        }

        /// <summary>
        /// Handles the click on the Apply button.
        /// This Method is overridden because the Properties dialog works with a local copy of 
        /// the entity. The Method BaseElement.Pool.ApplyDialog() is called, to write back the 
        /// entity copy to the real entity.
        /// </summary>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            if (!(editableEntity as ImplementationEntityWrapper).IsValid)
            {
                isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }
            try
            {
                isValid = true;
                #region Cursordesign
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                #endregion Cursordesign
                BaseElement.Pool.ApplyDialog();
                this.ButtonApply.Enabled = false;
                this.Text = this.editableEntity.DialogCaption;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Handles clicks on the help button related to the current tab.
        /// </summary>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            //show help related to the current tab
            int iD = 101;
            int iD_Form = 730;
            int topicID = 0;

            if (this.tabControlInternal.SelectedTab == this.tabPageGeneral)
            {
                topicID = 520; //general tab
            }
            else if (this.tabControlInternal.SelectedTab == this.tabPageCodeDescriptions)
            {
                topicID = 521; //code descriptions tab
            }
            else if (this.tabControlInternal.SelectedTab == this.tabPageDependencies)
            {
                topicID = 522; //dependencies tab
            }
            else if (this.tabControlInternal.SelectedTab == this.tabPageCompilers)
            {
                topicID = 523; //compilers tab
            }
            else
            {
                iD_Form = 130; //SoftwareModule Properties
                topicID = 361; //Implementation Configuration
            }

            this.helpContext = HelpManager.CreateHelpContext(iD, iD_Form, topicID);
            if (helpContext != null)
            {
                this.helpContext.Show();
            }

        }

        #region Code Description

        /// <summary>
        /// Occures when user clicks on the New-Button in the Code Description (gridButtonControlCodeDescriptions) tab.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCodeDescriptionNewClicked(object sender, EventArgs e)
        {
            if (this.editableEntity != null)
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.CodeDescriptor item = this.editableEntity.AddNewCodeDescriptor();

                if (item != null)
                {
                    this.ShowSubDialog(item);
                }

                this.gridButtonControlCodeDescriptions.View.RefreshData();
            }
        }

        /// <summary>
        /// Occures when user clicks on the Delete-Button in the Code Description (gridButtonControlCodeDescriptions) tab.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCodeDescriptionDeleteClicked(object sender, EventArgs e)
        {
            if (this.gridButtonControlCodeDescriptions.View.SelectedRowsCount == 1 && this.editableEntity != null)
            {
                if (this.editableEntity.RemoveCodeDescriptorAt(this.gridButtonControlCodeDescriptions.SelectedDataSourceIndex))
                {
                    this.ActivateApply(null, null);
                }

                this.gridButtonControlCodeDescriptions.View.RefreshData();
            }
        }

        /// <summary>
        /// Occures when user clicks on the Properties-Button in the Code Description (gridButtonControlCodeDescriptions) tab.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCodeDescriptionPropertiesClicked(object sender, EventArgs e)
        {
            if (this.gridButtonControlCodeDescriptions.View.SelectedRowsCount == 1 && this.editableEntity != null)
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.CodeDescriptor item = this.editableEntity.GetCodeDescriptorAt(this.gridButtonControlCodeDescriptions.SelectedDataSourceIndex);

                if (item != null)
                {
                    this.ShowSubDialog(item);
                }

                this.gridButtonControlCodeDescriptions.View.RefreshData();
            }
        }

        #endregion Code Description

        #region Compiler

        /// <summary>
        /// Occures when user clicks on the New-Button in the Compilers (gridButtonControlCompilers) tab.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCompilerNewClicked(object sender, EventArgs e)
        {
            if (this.editableEntity != null)
            {
                CompilerDescription item = this.editableEntity.AddNewCompilerDescription();

                if (item != null)
                {
                    this.ShowSubDialog(item);
                }

                this.gridButtonControlCompilers.View.RefreshData();
            }
        }

        /// <summary>
        /// Occures when user clicks on the Delete-Button in the Compilers (gridButtonControlCompilers) tab.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCompilerDeleteClicked(object sender, EventArgs e)
        {
            if (this.gridButtonControlCompilers.View.SelectedRowsCount == 1 && this.editableEntity != null)
            {
                if (this.editableEntity.RemoveCompilerDescriptionAt(this.gridButtonControlCompilers.SelectedDataSourceIndex))
                {
                    this.ActivateApply(null, null);
                }

                this.gridButtonControlCompilers.View.RefreshData();
            }
        }

        /// <summary>
        /// Occures when user clicks on the Properties-Button in the Compilers (gridButtonControlCompilers) tab.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCompilerPropertiesClicked(object sender, EventArgs e)
        {
            if (this.gridButtonControlCompilers.View.SelectedRowsCount == 1 && this.editableEntity != null)
            {
                CompilerDescription item = this.editableEntity.GetCompilerDescriptionAt(this.gridButtonControlCompilers.SelectedDataSourceIndex);

                if (item != null)
                {
                    this.ShowSubDialog(item);
                }

                this.gridButtonControlCompilers.View.RefreshData();
            }
        }

        #endregion Compiler

        #region File Dependency

        /// <summary>
        /// Occures when user clicks on the New-Button in the Dependencies (gridButtonControlFileDependencies) tab.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnFileDependencyAddClicked(object sender, EventArgs e)
        {
            if (this.editableEntity != null)
            {
                // if a new file is added, the initial directory for the search must be the working directory of the 'SoftwareModule'
                // so getting the root path of 'FileURI's
                string rootPath = GetRootPath();

                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.Filter = "All files (*.*)|*.*";
                    openFileDialog.FilterIndex = 1;
                    openFileDialog.RestoreDirectory = false;
                    openFileDialog.Multiselect = true;
                    openFileDialog.InitialDirectory = rootPath;
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        Uri rootURI = UriTools.GetFileUri(rootPath + "\\");
                        foreach (string fileName in openFileDialog.FileNames)
                        {
                            FileDependency item = this.editableEntity.AddNewFileDependency();
                            item.SetNewFileURI();
                            if (item.FileURI != null)
                            {
                                item.FileURI.URIdentifier = UriTools.GetRelativeUri(rootURI, fileName);
                            }
                        }

                        ActivateApply(null, null);
                        this.gridButtonControlFileDependencies.View.RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// Occures when user clicks on the Delete-Button in the Dependencies (gridButtonControlFileDependencies) tab.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnFileDependencyDeleteClicked(object sender, EventArgs e)
        {
            if (this.gridButtonControlFileDependencies.View.SelectedRowsCount == 1 && this.editableEntity != null)
            {
                if (this.editableEntity.RemoveFileDependencyAt(this.gridButtonControlFileDependencies.SelectedDataSourceIndex))
                {
                    this.ActivateApply(null, null);
                }

                this.gridButtonControlFileDependencies.View.RefreshData();
            }
        }

        /// <summary>
        /// Occures when user clicks on the Properties-Button in the Dependencies (gridButtonControlFileDependencies) tab.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnFileDependencyPropertiesClicked(object sender, EventArgs e)
        {
            if (this.gridButtonControlFileDependencies.View.SelectedRowsCount == 1 && this.editableEntity != null)
            {
                FileDependency item = this.editableEntity.GetFileDependencyAt(this.gridButtonControlFileDependencies.SelectedDataSourceIndex);

                if (item != null)
                {
                    this.ShowSubDialog(item);
                }

                this.gridButtonControlFileDependencies.View.RefreshData();
            }
        }

        /// <summary>
        /// Occures when user clicks on the Open-Button in the Dependencies (gridButtonControlFileDependencies) tab.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnOpenFileDependencyClicked(object sender, EventArgs e)
        {
            if (this.editableEntity != null)
            {
                int selectedIndex = this.gridButtonControlFileDependencies.SelectedDataSourceIndex;

                FileDependency item = this.editableEntity.GetFileDependencyAt(this.gridButtonControlFileDependencies.SelectedDataSourceIndex);

                if (item != null)
                {
                    if (item.FileURI != null)
                    {
                        FileHelper.OpenFileOrUri(UriTools.GetAbsoluteFileName(UriTools.GetFileUri(GetRootPath() + "\\"), item.FileURI.URIdentifier));
                    }
                }
            }
        }

        #endregion

        #region Library Dependency

        /// <summary>
        /// Occures when user clicks on the New-Button in the Dependencies (gridButtonControlLibraryDependencies) tab.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnLibraryDependencyAddClicked(object sender, EventArgs e)
        {
            if (this.editableEntity != null)
            {
                // if a new file is added, the initial directory for the search must be the working directory of the 'SoftwareModule'
                // so getting the root path of 'FileURI's
                string rootPath = GetRootPath();

                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.Filter = "All files (*.*)|*.*";
                    openFileDialog.FilterIndex = 1;
                    openFileDialog.RestoreDirectory = false;
                    openFileDialog.Multiselect = true;
                    openFileDialog.InitialDirectory = rootPath;
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        Uri rootURI = UriTools.GetFileUri(rootPath + "\\");
                        foreach (string fileName in openFileDialog.FileNames)
                        {
                            LibraryDependency item = this.editableEntity.AddNewLibraryDependency();
                            item.SetNewFileURI();
                            if (item.FileURI != null)
                            {
                                item.FileURI.URIdentifier = UriTools.GetRelativeUri(rootURI, fileName);
                            }
                        }

                        ActivateApply(null, null);
                        this.gridButtonControlLibraryDependencies.View.RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// Occures when user clicks on the Delete-Button in the Dependencies (gridButtonControlLibraryDependencies) tab.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnLibraryDependencyDeleteClicked(object sender, EventArgs e)
        {
            if (this.gridButtonControlLibraryDependencies.View.SelectedRowsCount == 1 && this.editableEntity != null)
            {
                if (this.editableEntity.RemoveLibraryDependencyAt(this.gridButtonControlLibraryDependencies.SelectedDataSourceIndex))
                {
                    this.ActivateApply(null, null);
                }

                this.gridButtonControlLibraryDependencies.View.RefreshData();
            }
        }

        /// <summary>
        /// Occures when user clicks on the Properties-Button in the Dependencies (gridButtonControlLibraryDependencies) tab.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnLibraryDependencyPropertiesClicked(object sender, EventArgs e)
        {
            if (this.gridButtonControlLibraryDependencies.View.SelectedRowsCount == 1 && this.editableEntity != null)
            {
                LibraryDependency item = this.editableEntity.GetLibraryDependencyAt(this.gridButtonControlLibraryDependencies.SelectedDataSourceIndex);

                if (item != null)
                {
                    this.ShowSubDialog(item);
                }

                this.gridButtonControlLibraryDependencies.View.RefreshData();
            }
        }

        /// <summary>
        /// Occures when user clicks on the Open-Button in the Dependencies (gridButtonControlLibraryDependencies) tab.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnOpenLibraryDependencyClicked(object sender, EventArgs e)
        {
            if (this.editableEntity != null)
            {
                int selectedIndex = this.gridButtonControlLibraryDependencies.SelectedDataSourceIndex;

                LibraryDependency item = this.editableEntity.GetLibraryDependencyAt(this.gridButtonControlLibraryDependencies.SelectedDataSourceIndex);

                if (item != null)
                {
                    if (item.FileURI != null)
                    {
                        FileHelper.OpenFileOrUri(UriTools.GetAbsoluteFileName(UriTools.GetFileUri(GetRootPath() + "\\"), item.FileURI.URIdentifier));
                    }
                }
            }
        }

        #endregion Library Dependency

        #region Tooltips

        /// <summary>
        /// Show cell content for file dependencies as tool tip.
        /// </summary>
        /// <param name="sender"> Object that trigger the event</param>
        /// <param name="e"> EventParameter with the ObjectInfoGridControl like GridView</param>
        private void ShowWorkingDirectoryFile(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            DevExpress.XtraGrid.GridControl ctrl = e.SelectedControl as DevExpress.XtraGrid.GridControl;
            if (ctrl != null)
            {	//grid
                DevExpress.Utils.ToolTipControlInfo newInfo = e.Info;
                try
                {
                    DevExpress.XtraGrid.Views.Grid.GridView view = ctrl.GetViewAt(e.ControlMousePosition) as DevExpress.XtraGrid.Views.Grid.GridView;

                    if (view == null)
                    {
                        return;
                    }

                    DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = view.CalcHitInfo(e.ControlMousePosition);
                    DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest hitTest = hi.HitTest;

                    if (hitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell && hi.Column.ColumnHandle == 0)
                    {
                        newInfo = new DevExpress.Utils.ToolTipControlInfo(new DevExpress.XtraGrid.Views.Base.CellToolTipInfo(hi.RowHandle, hi.Column, @"cell"), GetCellHintTextFile(hi.RowHandle));
                    }
                }
                finally
                {
                    e.Info = newInfo;
                }
            }
            return;
        }

        /// <summary>
        /// Show file path as string for file dependencies.
        /// </summary>
        /// <param name="selectedRow"> Select a row in the GridView.</param>
        /// <returns> Returns the absolut files path for the selected line.</returns>
        private string GetCellHintTextFile(int selectedRow)
        {
            string path = string.Empty;
            if (selectedRow < 0 || selectedRow >= this.gridButtonControlFileDependencies.GridMainView.RowCount)
            {
                return path;
            }

            FileDependency fdep = this.editableEntity.GetFileDependencyAt(selectedRow);
            if (fdep != null)
            {	// get file path and edit it for SystemDesk specified root segment...
                if (fdep.FileURI != null && fdep.FileURI.URIdentifier != null)
                {   //check if URI comes from File system or is web resource...
                    if (!(fdep.FileURI.URIdentifier.ToString().StartsWith("http://") || fdep.FileURI.URIdentifier.ToString().StartsWith("ftp://")))
                    { //System file system...
                        //path variable with absolute path to file for selected line
                        path = UriTools.GetAbsoluteFileName(
                                UriTools.GetFileUri(GetRootPath() + "\\"),
                                fdep.FileURI.URIdentifier);
                    }
                    else
                    {   //web resource
                        path = fdep.FileURI.URIdentifier.ToString();
                    }
                }
            }
            return path;
        }

        /// <summary>
        /// Show cell content for library dependencies as tool tip
        /// </summary>
        /// <param name="sender"> Object that trigger the event</param>
        /// <param name="e"> EventParameter with the ObjectInfoGridControl like GridView</param>
        private void ShowWorkingDirectoryLibrary(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            DevExpress.XtraGrid.GridControl ctrl = e.SelectedControl as DevExpress.XtraGrid.GridControl;
            if (ctrl != null)
            {	//grid
                DevExpress.Utils.ToolTipControlInfo newInfo = e.Info;
                try
                {
                    DevExpress.XtraGrid.Views.Grid.GridView view = ctrl.GetViewAt(e.ControlMousePosition) as DevExpress.XtraGrid.Views.Grid.GridView;

                    if (view == null)
                    {
                        return;
                    }

                    DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = view.CalcHitInfo(e.ControlMousePosition);
                    DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest hitTest = hi.HitTest;

                    if (hitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell && hi.Column.ColumnHandle == 0)
                    {
                        newInfo = new DevExpress.Utils.ToolTipControlInfo(new DevExpress.XtraGrid.Views.Base.CellToolTipInfo(hi.RowHandle, hi.Column, @"cell"), GetCellHintTextLibrary(hi.RowHandle));
                    }
                }
                finally
                {
                    e.Info = newInfo;
                }
            }

        }

        /// <summary>
        /// Show filder as string for library dependencies
        /// </summary>
        /// <param name="selectedRow"> Select a row in the GridView.</param>
        /// <returns> Returns the absolut files path for the selected line.</returns>
        private string GetCellHintTextLibrary(int selectedRow)
        {
            string path = string.Empty;
            if (selectedRow < 0 || selectedRow >= this.gridButtonControlLibraryDependencies.GridMainView.RowCount)
            {
                return path;
            }

            LibraryDependency ldep = this.editableEntity.GetLibraryDependencyAt(selectedRow);
            if (ldep != null)
            {	// get file path and edit it for SystemDesk specified root segment...
                if (ldep.FileURI != null && ldep.FileURI.URIdentifier != null)
                {   //check if URI comes from File system or is web resource...
                    if (!(ldep.FileURI.URIdentifier.ToString().StartsWith("http://") || ldep.FileURI.URIdentifier.ToString().StartsWith("ftp://")))
                    { //System file system...
                        //path variable with absolute path to file for selected line
                        path = UriTools.GetAbsoluteFileName(
                                UriTools.GetFileUri(GetRootPath() + "\\"),
                                ldep.FileURI.URIdentifier);
                    }
                    else
                    {   //web resource
                        path = ldep.FileURI.URIdentifier.ToString();
                    }
                }
            }
            return path;
        }

        #endregion Tooltips

        /// <summary>
        /// This method is called when the 'ButtonDelete' is clicked of textButtonResourceConsumption.
        /// </summary>
        private void TextButtonResourceConsumptionButtonDeleteClick()
        {
            this.editableEntity.EditableEntity.ResourceConsumption.Delete();
            this.textButtonResourceConsumption.Text = null;
            this.textButtonResourceConsumption.ButtonDelete.Enabled = false;
        }

        /// <summary>
        /// This method is called when the 'ButtonEllipsis' is clicked of textButtonResourceConsumption.
        /// </summary>
        private void TextButtonResourceConsumptionButtonEllipsisClick()
        {
            if (this.editableEntity.EditableEntity.ResourceConsumption == null)
            {
                this.editableEntity.EditableEntity.SetNewResourceConsumption();
            }

            this.textButtonResourceConsumption.ButtonDelete.Enabled = true;
            this.dialogManager.ShowDialog(this.editableEntity.EditableEntity.ResourceConsumption);
            this.textButtonResourceConsumption.Text = this.editableEntity.EditableEntity.ResourceConsumption.Name;
        }

        /// <summary>
        /// Set used resources to null, free memory.
        /// </summary>
        /// <param name="disposing">Bool us true if resource has to be set to null</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /*************************************************************************/
        //                   DO NOT EDIT THIS METHOD'S CONTENTS!				     /
        /*************************************************************************/
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textButtonResourceConsumption = new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl();
            this.tabPageCodeDescriptions = new System.Windows.Forms.TabPage();
            this.gridButtonControlCodeDescriptions = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.commonBindingSourceCodeDescriptions = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageDependencies = new System.Windows.Forms.TabPage();
            this.splitContainerDependencies = new System.Windows.Forms.SplitContainer();
            this.gridButtonControlFileDependencies = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.commonBindingSourceFileDependencies = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.toolTipFileDependencies = new DevExpress.Utils.ToolTipController(this.components);
            this.gridButtonControlLibraryDependencies = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.commonBindingSourceLibraryDependencies = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.toolTipLibraryDependency = new DevExpress.Utils.ToolTipController(this.components);
            this.tabPageCompilers = new System.Windows.Forms.TabPage();
            this.gridButtonControlCompilers = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.commonBindingSourceCompilers = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.gridColumn0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textControlWorkingDirectory = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.dropDownProgrammingLanguage = new torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl();
            this.textCodeGenerator = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.textRequiredRteVendor = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.commonBindingSource = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.commonErrorProvider = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider(this.components);
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelWorkingDirectory = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelBaseProgrammingLanguage = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelBaseCodeGenerator = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelRequiredRteVendor = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelBaseControl1 = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.tabPageCodeDescriptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlCodeDescriptions.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlCodeDescriptions.View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceCodeDescriptions)).BeginInit();
            this.tabPageDependencies.SuspendLayout();
            this.splitContainerDependencies.Panel1.SuspendLayout();
            this.splitContainerDependencies.Panel2.SuspendLayout();
            this.splitContainerDependencies.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlFileDependencies.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlFileDependencies.View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceFileDependencies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlLibraryDependencies.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlLibraryDependencies.View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceLibraryDependencies)).BeginInit();
            this.tabPageCompilers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlCompilers.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlCompilers.View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceCompilers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.textButtonResourceConsumption);
            this.tabPageGeneral.Controls.Add(labelBaseControl1);
            this.tabPageGeneral.Controls.Add(labelRequiredRteVendor);
            this.tabPageGeneral.Controls.Add(this.textRequiredRteVendor);
            this.tabPageGeneral.Controls.Add(this.textCodeGenerator);
            this.tabPageGeneral.Controls.Add(labelBaseCodeGenerator);
            this.tabPageGeneral.Controls.Add(this.dropDownProgrammingLanguage);
            this.tabPageGeneral.Controls.Add(labelBaseProgrammingLanguage);
            this.tabPageGeneral.Controls.Add(this.textControlWorkingDirectory);
            this.tabPageGeneral.Controls.Add(labelWorkingDirectory);
            this.toolTipLibraryDependency.SetSuperTip(this.tabPageGeneral, null);
            this.toolTipFileDependencies.SetSuperTip(this.tabPageGeneral, null);
            this.tabPageGeneral.Controls.SetChildIndex(labelWorkingDirectory, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.textControlWorkingDirectory, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(labelBaseProgrammingLanguage, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.dropDownProgrammingLanguage, 0);
            this.tabPageGeneral.Controls.SetChildIndex(labelBaseCodeGenerator, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.textCodeGenerator, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.textRequiredRteVendor, 0);
            this.tabPageGeneral.Controls.SetChildIndex(labelRequiredRteVendor, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.textButtonResourceConsumption, 0);
            this.tabPageGeneral.Controls.SetChildIndex(labelBaseControl1, 1);
            // 
            // nameDescriptionControl
            // 
            this.toolTipFileDependencies.SetSuperTip(this.nameDescriptionControl, null);
            this.toolTipLibraryDependency.SetSuperTip(this.nameDescriptionControl, null);
            // 
            // tabControlInternal
            // 
            this.tabControlInternal.Controls.Add(this.tabPageCodeDescriptions);
            this.tabControlInternal.Controls.Add(this.tabPageDependencies);
            this.tabControlInternal.Controls.Add(this.tabPageCompilers);
            this.toolTipLibraryDependency.SetSuperTip(this.tabControlInternal, null);
            this.toolTipFileDependencies.SetSuperTip(this.tabControlInternal, null);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageCompilers, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageDependencies, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageCodeDescriptions, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
            // 
            // panelMain
            // 
            this.toolTipFileDependencies.SetSuperTip(this.panelMain, null);
            this.toolTipLibraryDependency.SetSuperTip(this.panelMain, null);
            // 
            // panelContents
            // 
            this.toolTipFileDependencies.SetSuperTip(this.panelContents, null);
            this.toolTipLibraryDependency.SetSuperTip(this.panelContents, null);
            // 
            // labelWorkingDirectory
            // 
            labelWorkingDirectory.AccessibleName = "dsLabel";
            labelWorkingDirectory.Location = new System.Drawing.Point(6, 109);
            labelWorkingDirectory.Name = "labelWorkingDirectory";
            labelWorkingDirectory.Size = new System.Drawing.Size(93, 13);
            this.toolTipFileDependencies.SetSuperTip(labelWorkingDirectory, null);
            this.toolTipLibraryDependency.SetSuperTip(labelWorkingDirectory, null);
            labelWorkingDirectory.TabIndex = 2;
            labelWorkingDirectory.Text = "Working directory:";
            // 
            // textButtonResourceConsumption
            // 
            this.textButtonResourceConsumption.AccessibleName = "dsTextButton";
            this.textButtonResourceConsumption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textButtonResourceConsumption.AutoSize = false;
            this.textButtonResourceConsumption.ButtonCaption = Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonResourceConsumption.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            this.textButtonResourceConsumption.ButtonLocalElementCaption = Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonResourceConsumption.Location = new System.Drawing.Point(129, 209);
            this.textButtonResourceConsumption.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textButtonResourceConsumption.Name = "textButtonResourceConsumption";
            this.textButtonResourceConsumption.ReadOnly = true;
            this.textButtonResourceConsumption.ShowDeleteButton = true;
            this.textButtonResourceConsumption.ShowLocalElementButton = false;
            this.textButtonResourceConsumption.ButtonDelete.Enabled = false;
            this.textButtonResourceConsumption.Size = new System.Drawing.Size(198, 20);
            this.textButtonResourceConsumption.TabIndex = 10;
            this.textButtonResourceConsumption.ToolTip = Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonResourceConsumption.ToolTipForButtonDelete = Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonResourceConsumption.ToolTipForButtonEllipsis = Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonResourceConsumption.ToolTipForButtonLocalElement = Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonResourceConsumption.ButtonDeleteClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.TextButtonResourceConsumptionButtonDeleteClick);
            this.textButtonResourceConsumption.ButtonEllipsisClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.TextButtonResourceConsumptionButtonEllipsisClick);
            // 
            // labelBaseControl1
            // 
            labelBaseControl1.AccessibleName = "dsLabel";
            labelBaseControl1.Location = new System.Drawing.Point(6, 213);
            labelBaseControl1.Name = "labelBaseControl1";
            labelBaseControl1.Size = new System.Drawing.Size(120, 13);
            labelBaseControl1.TabIndex = 9;
            labelBaseControl1.Text = "Resource Consumption:";
            // 
            // labelRequiredRteVendor
            // 
            labelRequiredRteVendor.AccessibleName = "dsLabel";
            labelRequiredRteVendor.Location = new System.Drawing.Point(6, 187);
            labelRequiredRteVendor.Name = "labelRequiredRteVendor";
            labelRequiredRteVendor.Size = new System.Drawing.Size(114, 13);
            this.toolTipFileDependencies.SetSuperTip(labelRequiredRteVendor, null);
            this.toolTipLibraryDependency.SetSuperTip(labelRequiredRteVendor, null);
            labelRequiredRteVendor.TabIndex = 8;
            labelRequiredRteVendor.Text = "Required RTE vendor:";
            // 
            // labelBaseCodeGenerator
            // 
            labelBaseCodeGenerator.AccessibleName = "dsLabel";
            labelBaseCodeGenerator.Location = new System.Drawing.Point(6, 161);
            labelBaseCodeGenerator.Name = "labelBaseCodeGenerator";
            labelBaseCodeGenerator.Size = new System.Drawing.Size(83, 13);
            this.toolTipFileDependencies.SetSuperTip(labelBaseCodeGenerator, null);
            this.toolTipLibraryDependency.SetSuperTip(labelBaseCodeGenerator, null);
            labelBaseCodeGenerator.TabIndex = 5;
            labelBaseCodeGenerator.Text = "Code generator:";
            // 
            // labelBaseProgrammingLanguage
            // 
            labelBaseProgrammingLanguage.AccessibleName = "dsLabel";
            labelBaseProgrammingLanguage.Location = new System.Drawing.Point(6, 135);
            labelBaseProgrammingLanguage.Name = "labelBaseProgrammingLanguage";
            labelBaseProgrammingLanguage.Size = new System.Drawing.Size(118, 13);
            this.toolTipFileDependencies.SetSuperTip(labelBaseProgrammingLanguage, null);
            this.toolTipLibraryDependency.SetSuperTip(labelBaseProgrammingLanguage, null);
            labelBaseProgrammingLanguage.TabIndex = 3;
            labelBaseProgrammingLanguage.Text = "Programming language:";
            // 
            // tabPageCodeDescriptions
            // 
            this.tabPageCodeDescriptions.Controls.Add(this.gridButtonControlCodeDescriptions);
            this.tabPageCodeDescriptions.Location = new System.Drawing.Point(4, 22);
            this.tabPageCodeDescriptions.Name = "tabPageCodeDescriptions";
            this.tabPageCodeDescriptions.Size = new System.Drawing.Size(534, 333);
            this.toolTipFileDependencies.SetSuperTip(this.tabPageCodeDescriptions, null);
            this.toolTipLibraryDependency.SetSuperTip(this.tabPageCodeDescriptions, null);
            this.tabPageCodeDescriptions.TabIndex = 2;
            this.tabPageCodeDescriptions.Text = "Code Descriptions";
            this.tabPageCodeDescriptions.UseVisualStyleBackColor = true;
            // 
            // gridButtonControlCodeDescriptions
            // 
            this.gridButtonControlCodeDescriptions.AutoSize = false;
            this.gridButtonControlCodeDescriptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlCodeDescriptions.EnableGridMenu = true;
            // 
            // gridButtonControlCodeDescriptions.GridBaseControl
            // 
            this.gridButtonControlCodeDescriptions.Grid.DataSource = this.commonBindingSourceCodeDescriptions;
            this.gridButtonControlCodeDescriptions.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlCodeDescriptions.Grid.EmbeddedNavigator.Name = Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.gridButtonControlCodeDescriptions.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlCodeDescriptions.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridButtonControlCodeDescriptions.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridButtonControlCodeDescriptions.Grid.Name = "GridBaseControl";
            this.gridButtonControlCodeDescriptions.Grid.ShowOnlyPredefinedDetails = true;
            this.gridButtonControlCodeDescriptions.Grid.Size = new System.Drawing.Size(534, 304);
            this.gridButtonControlCodeDescriptions.Grid.TabIndex = 0;
            this.gridButtonControlCodeDescriptions.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlCodeDescriptions.Name = "gridButtonControlCodeDescriptions";
            this.gridButtonControlCodeDescriptions.ShowMenuItemDelete = true;
            this.gridButtonControlCodeDescriptions.ShowMenuItemNew = true;
            this.gridButtonControlCodeDescriptions.ShowMenuItemProperties = true;
            this.gridButtonControlCodeDescriptions.ShowMenuItemTypeProperties = false;
            this.gridButtonControlCodeDescriptions.Size = new System.Drawing.Size(534, 333);
            this.toolTipFileDependencies.SetSuperTip(this.gridButtonControlCodeDescriptions, null);
            this.toolTipLibraryDependency.SetSuperTip(this.gridButtonControlCodeDescriptions, null);
            this.gridButtonControlCodeDescriptions.TabIndex = 0;
            // 
            // gridButtonControlCodeDescriptions.View
            // 
            this.gridButtonControlCodeDescriptions.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3}
            );
            this.gridButtonControlCodeDescriptions.View.GridControl = this.gridButtonControlCodeDescriptions.Grid;
            this.gridButtonControlCodeDescriptions.View.Name = "GridMainView";
            this.gridButtonControlCodeDescriptions.View.OptionsBehavior.Editable = false;
            this.gridButtonControlCodeDescriptions.View.OptionsCustomization.AllowFilter = false;
            this.gridButtonControlCodeDescriptions.View.OptionsMenu.EnableColumnMenu = false;
            this.gridButtonControlCodeDescriptions.View.OptionsNavigation.UseTabKey = false;
            this.gridButtonControlCodeDescriptions.View.OptionsView.ShowGroupPanel = false;
            this.gridButtonControlCodeDescriptions.View.OptionsView.ShowIndicator = false;
            this.commonBindingSourceCodeDescriptions.DataSource = typeof(Entities.SoftwareSystems.EntityWrappers.CodeDescriptorEntityWrapper);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Name";
            this.gridColumn1.FieldName = "EntityName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn2.Caption = "Type";
            this.gridColumn2.FieldName = "CodeType";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Description";
            this.gridColumn3.FieldName = "Description";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // tabPageDependencies
            // 
            this.tabPageDependencies.Controls.Add(this.splitContainerDependencies);
            this.tabPageDependencies.Location = new System.Drawing.Point(4, 22);
            this.tabPageDependencies.Name = "tabPageDependencies";
            this.tabPageDependencies.Size = new System.Drawing.Size(534, 333);
            this.toolTipLibraryDependency.SetSuperTip(this.tabPageDependencies, null);
            this.toolTipFileDependencies.SetSuperTip(this.tabPageDependencies, null);
            this.tabPageDependencies.TabIndex = 3;
            this.tabPageDependencies.Text = "Dependencies";
            this.tabPageDependencies.UseVisualStyleBackColor = true;
            // 
            // splitContainerDependencies
            // 
            this.splitContainerDependencies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerDependencies.Location = new System.Drawing.Point(0, 0);
            this.splitContainerDependencies.Name = "splitContainerDependencies";
            this.splitContainerDependencies.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerDependencies.Panel1
            // 
            this.splitContainerDependencies.Panel1.Controls.Add(this.gridButtonControlFileDependencies);
            this.toolTipLibraryDependency.SetSuperTip(this.splitContainerDependencies.Panel1, null);
            this.toolTipFileDependencies.SetSuperTip(this.splitContainerDependencies.Panel1, null);
            // 
            // splitContainerDependencies.Panel2
            // 
            this.splitContainerDependencies.Panel2.Controls.Add(this.gridButtonControlLibraryDependencies);
            this.toolTipLibraryDependency.SetSuperTip(this.splitContainerDependencies.Panel2, null);
            this.toolTipFileDependencies.SetSuperTip(this.splitContainerDependencies.Panel2, null);
            this.splitContainerDependencies.Size = new System.Drawing.Size(534, 333);
            this.splitContainerDependencies.SplitterDistance = 165;
            this.toolTipFileDependencies.SetSuperTip(this.splitContainerDependencies, null);
            this.toolTipLibraryDependency.SetSuperTip(this.splitContainerDependencies, null);
            this.splitContainerDependencies.TabIndex = 0;
            // 
            // gridButtonControlFileDependencies
            // 
            this.gridButtonControlFileDependencies.AutoSize = false;
            this.gridButtonControlFileDependencies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlFileDependencies.EnableGridMenu = true;
            // 
            // gridButtonControlFileDependencies.GridBaseControl
            // 
            this.gridButtonControlFileDependencies.Grid.DataSource = this.commonBindingSourceFileDependencies;
            this.gridButtonControlFileDependencies.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlFileDependencies.Grid.EmbeddedNavigator.Name = Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.gridButtonControlFileDependencies.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlFileDependencies.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridButtonControlFileDependencies.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridButtonControlFileDependencies.Grid.Name = "GridBaseControl";
            this.gridButtonControlFileDependencies.Grid.ShowOnlyPredefinedDetails = true;
            this.gridButtonControlFileDependencies.Grid.Size = new System.Drawing.Size(534, 136);
            this.gridButtonControlFileDependencies.Grid.TabIndex = 0;
            // 
            // toolTipFileDependencies
            // 
            this.toolTipFileDependencies.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.ShowWorkingDirectoryFile);
            ((DevExpress.XtraEditors.Container.EditorContainer)(this.gridButtonControlFileDependencies.Grid)).ToolTipController = this.toolTipFileDependencies;
            this.gridButtonControlFileDependencies.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlFileDependencies.Name = "gridButtonControlFileDependencies";
            this.gridButtonControlFileDependencies.ShowMenuItemDelete = true;
            this.gridButtonControlFileDependencies.ShowMenuItemNew = true;
            this.gridButtonControlFileDependencies.ShowMenuItemProperties = true;
            this.gridButtonControlFileDependencies.ShowMenuItemTypeProperties = false;
            this.gridButtonControlFileDependencies.Size = new System.Drawing.Size(534, 165);
            this.toolTipFileDependencies.SetSuperTip(this.gridButtonControlFileDependencies, null);
            this.toolTipLibraryDependency.SetSuperTip(this.gridButtonControlFileDependencies, null);
            this.gridButtonControlFileDependencies.TabIndex = 0;
            // 
            // gridButtonControlFileDependencies.View
            // 
            this.gridButtonControlFileDependencies.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn7});
            this.gridButtonControlFileDependencies.View.GridControl = this.gridButtonControlFileDependencies.Grid;
            this.gridButtonControlFileDependencies.View.Name = "GridMainView";
            this.gridButtonControlFileDependencies.View.OptionsBehavior.Editable = false;
            this.gridButtonControlFileDependencies.View.OptionsCustomization.AllowFilter = false;
            this.gridButtonControlFileDependencies.View.OptionsMenu.EnableColumnMenu = false;
            this.gridButtonControlFileDependencies.View.OptionsNavigation.UseTabKey = false;
            this.gridButtonControlFileDependencies.View.OptionsView.ShowGroupPanel = false;
            this.gridButtonControlFileDependencies.View.OptionsView.ShowIndicator = false;
            this.commonBindingSourceFileDependencies.DataSource = typeof(Entities.SoftwareSystems.EntityWrappers.FileDependencyWrapper);
            // 
            // gridButtonControlLibraryDependencies
            // 
            this.gridButtonControlLibraryDependencies.AutoSize = false;
            this.gridButtonControlLibraryDependencies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlLibraryDependencies.EnableGridMenu = true;
            // 
            // gridButtonControlLibraryDependencies.GridBaseControl
            // 
            this.gridButtonControlLibraryDependencies.Grid.DataSource = this.commonBindingSourceLibraryDependencies;
            this.gridButtonControlLibraryDependencies.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlLibraryDependencies.Grid.EmbeddedNavigator.Name = Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.gridButtonControlLibraryDependencies.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlLibraryDependencies.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridButtonControlLibraryDependencies.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridButtonControlLibraryDependencies.Grid.Name = "GridBaseControl";
            this.gridButtonControlLibraryDependencies.Grid.ShowOnlyPredefinedDetails = true;
            this.gridButtonControlLibraryDependencies.Grid.Size = new System.Drawing.Size(534, 135);
            this.gridButtonControlLibraryDependencies.Grid.TabIndex = 0;
            // 
            // toolTipLibraryDependency
            // 
            this.toolTipLibraryDependency.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.ShowWorkingDirectoryLibrary);
            ((DevExpress.XtraEditors.Container.EditorContainer)(this.gridButtonControlLibraryDependencies.Grid)).ToolTipController = this.toolTipLibraryDependency;
            this.gridButtonControlLibraryDependencies.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlLibraryDependencies.Name = "gridButtonControlLibraryDependencies";
            this.gridButtonControlLibraryDependencies.ShowMenuItemDelete = true;
            this.gridButtonControlLibraryDependencies.ShowMenuItemNew = true;
            this.gridButtonControlLibraryDependencies.ShowMenuItemProperties = true;
            this.gridButtonControlLibraryDependencies.ShowMenuItemTypeProperties = false;
            this.gridButtonControlLibraryDependencies.Size = new System.Drawing.Size(534, 164);
            this.toolTipFileDependencies.SetSuperTip(this.gridButtonControlLibraryDependencies, null);
            this.toolTipLibraryDependency.SetSuperTip(this.gridButtonControlLibraryDependencies, null);
            this.gridButtonControlLibraryDependencies.TabIndex = 0;
            // 
            // gridButtonControlLibraryDependencies.View
            // 
            this.gridButtonControlLibraryDependencies.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn25,
            this.gridColumn26});
            this.gridButtonControlLibraryDependencies.View.GridControl = this.gridButtonControlLibraryDependencies.Grid;
            this.gridButtonControlLibraryDependencies.View.Name = "GridMainView";
            this.gridButtonControlLibraryDependencies.View.OptionsBehavior.Editable = false;
            this.gridButtonControlLibraryDependencies.View.OptionsCustomization.AllowFilter = false;
            this.gridButtonControlLibraryDependencies.View.OptionsMenu.EnableColumnMenu = false;
            this.gridButtonControlLibraryDependencies.View.OptionsNavigation.UseTabKey = false;
            this.gridButtonControlLibraryDependencies.View.OptionsView.ShowGroupPanel = false;
            this.gridButtonControlLibraryDependencies.View.OptionsView.ShowIndicator = false;
            this.commonBindingSourceLibraryDependencies.DataSource = typeof(Entities.SoftwareSystems.EntityWrappers.LibraryDependencyWrapper);
            // 
            // tabPageCompilers
            // 
            this.tabPageCompilers.Controls.Add(this.gridButtonControlCompilers);
            this.tabPageCompilers.Location = new System.Drawing.Point(4, 22);
            this.tabPageCompilers.Name = "tabPageCompilers";
            this.tabPageCompilers.Size = new System.Drawing.Size(534, 333);
            this.toolTipFileDependencies.SetSuperTip(this.tabPageCompilers, null);
            this.toolTipLibraryDependency.SetSuperTip(this.tabPageCompilers, null);
            this.tabPageCompilers.TabIndex = 4;
            this.tabPageCompilers.Text = "Compilers";
            this.tabPageCompilers.UseVisualStyleBackColor = true;
            // 
            // gridButtonControlCompilers
            // 
            this.gridButtonControlCompilers.AutoSize = false;
            this.gridButtonControlCompilers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlCompilers.EnableGridMenu = true;
            // 
            // gridButtonControlCompilers.GridBaseControl
            // 
            this.gridButtonControlCompilers.Grid.DataSource = this.commonBindingSourceCompilers;
            this.gridButtonControlCompilers.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlCompilers.Grid.EmbeddedNavigator.Name = Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.gridButtonControlCompilers.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlCompilers.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridButtonControlCompilers.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridButtonControlCompilers.Grid.Name = "GridBaseControl";
            this.gridButtonControlCompilers.Grid.ShowOnlyPredefinedDetails = true;
            this.gridButtonControlCompilers.Grid.Size = new System.Drawing.Size(534, 304);
            this.gridButtonControlCompilers.Grid.TabIndex = 0;
            this.gridButtonControlCompilers.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlCompilers.Name = "gridButtonControlCompilers";
            this.gridButtonControlCompilers.ShowMenuItemDelete = true;
            this.gridButtonControlCompilers.ShowMenuItemNew = true;
            this.gridButtonControlCompilers.ShowMenuItemProperties = true;
            this.gridButtonControlCompilers.ShowMenuItemTypeProperties = false;
            this.gridButtonControlCompilers.Size = new System.Drawing.Size(534, 333);
            this.toolTipFileDependencies.SetSuperTip(this.gridButtonControlCompilers, null);
            this.toolTipLibraryDependency.SetSuperTip(this.gridButtonControlCompilers, null);
            this.gridButtonControlCompilers.TabIndex = 0;
            // 
            // gridButtonControlCompilers.View
            // 
            this.gridButtonControlCompilers.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn0,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
            this.gridButtonControlCompilers.View.GridControl = this.gridButtonControlCompilers.Grid;
            this.gridButtonControlCompilers.View.Name = "GridMainView";
            this.gridButtonControlCompilers.View.OptionsBehavior.Editable = false;
            this.gridButtonControlCompilers.View.OptionsCustomization.AllowFilter = false;
            this.gridButtonControlCompilers.View.OptionsMenu.EnableColumnMenu = false;
            this.gridButtonControlCompilers.View.OptionsNavigation.UseTabKey = false;
            this.gridButtonControlCompilers.View.OptionsView.ShowGroupPanel = false;
            this.gridButtonControlCompilers.View.OptionsView.ShowIndicator = false;
            this.commonBindingSourceCompilers.DataSource = typeof(Entities.SoftwareSystems.EntityWrappers.CompilerDescriptionWrapper);
            // 
            // gridColumn0
            // 
            this.gridColumn0.Caption = "Name";
            this.gridColumn0.FieldName = "EntityName";
            this.gridColumn0.Name = "gridColumn0";
            this.gridColumn0.Visible = true;
            this.gridColumn0.VisibleIndex = 0;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Vendor";
            this.gridColumn4.FieldName = "Vendor";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Version";
            this.gridColumn5.FieldName = "Version";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Description";
            this.gridColumn6.FieldName = "Description";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            // 
            // textControlWorkingDirectory
            // 
            this.textControlWorkingDirectory.AccessibleName = "dsText";
            this.textControlWorkingDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textControlWorkingDirectory.AutoSize = false;
            this.textControlWorkingDirectory.Location = new System.Drawing.Point(129, 105);
            this.textControlWorkingDirectory.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textControlWorkingDirectory.Name = "textControlWorkingDirectory";
            this.textControlWorkingDirectory.ReadOnly = true;
            this.textControlWorkingDirectory.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textControlWorkingDirectory.Size = new System.Drawing.Size(396, 20);
            this.toolTipFileDependencies.SetSuperTip(this.textControlWorkingDirectory, null);
            this.toolTipLibraryDependency.SetSuperTip(this.textControlWorkingDirectory, null);
            this.textControlWorkingDirectory.TabIndex = 1;
            this.textControlWorkingDirectory.ToolTip = Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textControlWorkingDirectory.ToolTipTitle = Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // dropDownProgrammingLanguage
            // 
            this.dropDownProgrammingLanguage.AccessibleName = "dsDropDown";
            this.dropDownProgrammingLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDownProgrammingLanguage.AutoSize = false;
            this.dropDownProgrammingLanguage.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dropDownProgrammingLanguage.Location = new System.Drawing.Point(129, 131);
            this.dropDownProgrammingLanguage.MaximumSize = new System.Drawing.Size(10000, 20);
            this.dropDownProgrammingLanguage.MinimumSize = new System.Drawing.Size(30, 20);
            this.dropDownProgrammingLanguage.Name = "dropDownProgrammingLanguage";
            this.dropDownProgrammingLanguage.ReadOnly = false;
            this.dropDownProgrammingLanguage.RegExMask = Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownProgrammingLanguage.SelectedIndex = -1;
            this.dropDownProgrammingLanguage.SelectedItem = Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownProgrammingLanguage.SelectedValue = Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownProgrammingLanguage.Size = new System.Drawing.Size(198, 20);
            this.toolTipFileDependencies.SetSuperTip(this.dropDownProgrammingLanguage, null);
            this.toolTipLibraryDependency.SetSuperTip(this.dropDownProgrammingLanguage, null);
            this.dropDownProgrammingLanguage.TabIndex = 2;
            // 
            // textCodeGenerator
            // 
            this.textCodeGenerator.AccessibleName = "dsText";
            this.textCodeGenerator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textCodeGenerator.AutoSize = false;
            this.textCodeGenerator.Location = new System.Drawing.Point(129, 157);
            this.textCodeGenerator.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textCodeGenerator.Name = "textCodeGenerator";
            this.textCodeGenerator.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textCodeGenerator.Size = new System.Drawing.Size(198, 20);
            this.toolTipFileDependencies.SetSuperTip(this.textCodeGenerator, null);
            this.toolTipLibraryDependency.SetSuperTip(this.textCodeGenerator, null);
            this.textCodeGenerator.TabIndex = 3;
            this.textCodeGenerator.ToolTip = Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textCodeGenerator.ToolTipTitle = Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // textRequiredRteVendor
            // 
            this.textRequiredRteVendor.AccessibleName = "dsText";
            this.textRequiredRteVendor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textRequiredRteVendor.AutoSize = false;
            this.textRequiredRteVendor.Location = new System.Drawing.Point(129, 183);
            this.textRequiredRteVendor.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textRequiredRteVendor.Name = "textRequiredRteVendor";
            this.textRequiredRteVendor.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textRequiredRteVendor.Size = new System.Drawing.Size(198, 20);
            this.toolTipFileDependencies.SetSuperTip(this.textRequiredRteVendor, null);
            this.toolTipLibraryDependency.SetSuperTip(this.textRequiredRteVendor, null);
            this.textRequiredRteVendor.TabIndex = 4;
            this.textRequiredRteVendor.ToolTip = Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textRequiredRteVendor.ToolTipTitle = Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // gridColumn20
            // 
            this.gridColumn20.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn20.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn20.Caption = "Usage";
            this.gridColumn20.FieldName = "Usage";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 1;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Library";
            this.gridColumn21.FieldName = "File";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.ReadOnly = true;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 0;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Min. Version";
            this.gridColumn25.FieldName = "MinVersion";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 2;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Max. Version";
            this.gridColumn26.FieldName = "MaxVersion";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 3;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "File";
            this.gridColumn8.FieldName = "File";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn7.Caption = "Usage";
            this.gridColumn7.FieldName = "Usage";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;

            // 
            // ImplementationDialog
            // 
            this.commonErrorProvider.ContainerControl = this;
            this.commonErrorProvider.DataSource = this.commonBindingSource;
            this.ClientSize = new System.Drawing.Size(542, 421);
            this.Name = "ImplementationDialog";
            this.toolTipLibraryDependency.SetSuperTip(this, null);
            this.toolTipFileDependencies.SetSuperTip(this, null);
            this.Text = "ImplementationDialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.tabPageCodeDescriptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlCodeDescriptions.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlCodeDescriptions.View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceCodeDescriptions)).EndInit();
            this.tabPageDependencies.ResumeLayout(false);
            this.splitContainerDependencies.Panel1.ResumeLayout(false);
            this.splitContainerDependencies.Panel2.ResumeLayout(false);
            this.splitContainerDependencies.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlFileDependencies.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlFileDependencies.View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceFileDependencies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlLibraryDependencies.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlLibraryDependencies.View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceLibraryDependencies)).EndInit();
            this.tabPageCompilers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlCompilers.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlCompilers.View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceCompilers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private IHelpContext helpContext;
        private ToolStripMenuItem openFileMenuItem;
        private System.ComponentModel.IContainer components;

        private torneTec.SystemDesk.DialogFoundation.Controls.TextControl textControlWorkingDirectory;
        private torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl dropDownProgrammingLanguage;
        private torneTec.SystemDesk.DialogFoundation.Controls.TextControl textRequiredRteVendor;
        private torneTec.SystemDesk.DialogFoundation.Controls.TextControl textCodeGenerator;

        private torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement entityCopy;

        private TabPage tabPageCodeDescriptions;
        private TabPage tabPageDependencies;
        private TabPage tabPageCompilers;

        private ImplementationEntityWrapper editableEntity;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSource;

        private torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridButtonControlCodeDescriptions;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceCodeDescriptions;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;

        private torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridButtonControlCompilers;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceCompilers;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn0;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;

        private SplitContainer splitContainerDependencies;
        private torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridButtonControlFileDependencies;
        private torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridButtonControlLibraryDependencies;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceFileDependencies;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceLibraryDependencies;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.Utils.ToolTipController toolTipFileDependencies;
        private DevExpress.Utils.ToolTipController toolTipLibraryDependency;

        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider commonErrorProvider;
        
        private TextButtonControl textButtonResourceConsumption;
    }
}
