/*
 * Edits one implementation entity value in a tabbed dialog with a General tab and grids for code
 * descriptions, compilers, and file and library dependencies. Assigning DataObject asks the
 * element pool to open a dialog session for the value, wraps the element it returns, binds the
 * controls and grids to that wrapper, and then sets read-only states from the entity's writability
 * checks. Grid and button handlers change the wrapper's collections in place, open nested dialogs
 * through the dialog manager and enable Apply. Apply commits through the pool's ApplyDialog only
 * when the wrapper reports itself valid. Cancel, and an OK that succeeds, end the session through
 * the pool's CancelDialog. File paths are stored relative to the entity's working directory and
 * resolved back against it for opening and for tooltips.
 */
using System;
using System.Windows.Forms;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    #region Dialog
    /// <summary>
    /// The EntityType attribute ties this dialog to ImplementationEntityValue, and the DataObject
    /// setter likewise ignores values of any other type.
    /// </summary>
    [EntityType(typeof(ImplementationEntityValue))]
    public class ImplementationValueDialog : GeneralAdvancedTabDialog, torneTec.SystemDesk.Components.IPropertiesDialog
    {
        /// <summary>
        /// Holds the element returned by the pool's OpenDialog, which the dialog edits instead of
        /// the value passed to DataObject; GetRootPath reads the working directory from it.
        /// </summary>
        BaseElement entityCopy;
        /// <summary>
        /// Wrapper over entityCopy through which the binding sources, the grids and every add,
        /// remove and get call go; it stays null until DataObject receives an
        /// ImplementationEntityValue, which is why most handlers check it first.
        /// </summary>
        ImplementationValueEntityWrapper editableEntity;
        /// <summary>
        /// Set from outside through DialogManager; while it is null, ShowSubDialog returns Cancel
        /// and opens nothing.
        /// </summary>
        private IDialogManager dialogManager = null;
        private IValidationManager validationManager = null;
        IHelpContext helpContext;
        /// <summary>
        /// Reported through IsValid; it starts true, is set false when Apply finds the wrapper
        /// invalid, and goes back to true on the next Apply that passes.
        /// </summary>
        bool isValid;
        /// <summary>
        /// Holds the Open context-menu item; when both dependency grids qualify it ends up
        /// referring to the library grid's item, while the file grid's item keeps its own Click
        /// handler.
        /// </summary>
        private ToolStripMenuItem openFileMenuItem;
        
        /// <summary>
        /// Initializes a new instance of the ImplementationDialog class.
        /// </summary>
        public ImplementationValueDialog()
        {
            // IsValid reports true from construction until an Apply finds the entity invalid.
            this.isValid = true;
            
              // Required for Windows Form Designer support
            this.InitializeComponent();

            // Set after InitializeComponent so that no designer setting can override it; validity
            // is checked through the wrapper's IsValid when Apply is pressed.
            base.CausesValidation = false;

            #region context menu
            // The Open item is added only when the grid's context menu is a MenuStripControl,
            // because AddNewItem is called on menuStripControl.
            if (gridButtonControlFileDependencies.GridBaseControl != null && gridButtonControlFileDependencies.GridBaseControl.ContextMenuStrip != null && gridButtonControlFileDependencies.GridBaseControl.ContextMenuStrip is MenuStripControl)
            {
                this.openFileMenuItem = this.gridButtonControlFileDependencies.menuStripControl.AddNewItem("Ope&n", true, true);
                this.openFileMenuItem.Click += new EventHandler(OnOpenFileDependencyClicked);
            }

            // Same check for the library grid; its Open item is wired to the library handler
            // before the shared field is overwritten.
            if (gridButtonControlLibraryDependencies.GridBaseControl != null && gridButtonControlLibraryDependencies.GridBaseControl.ContextMenuStrip != null && gridButtonControlLibraryDependencies.GridBaseControl.ContextMenuStrip is MenuStripControl)
            {
                this.openFileMenuItem = this.gridButtonControlLibraryDependencies.menuStripControl.AddNewItem("Ope&n", true, true);
                this.openFileMenuItem.Click += new EventHandler(OnOpenLibraryDependencyClicked);
            }

            // Each grid's New, Delete and Properties buttons lead to handlers that work on the
            // matching wrapper collection by data-source index.
            gridButtonControlCodeDescriptions.NewClicked += new EventHandler(OnCodeDescriptionNewClicked);
            gridButtonControlCodeDescriptions.DeleteClicked += new EventHandler(OnCodeDescriptionDeleteClicked);
            gridButtonControlCodeDescriptions.PropertiesClicked += new EventHandler(OnCodeDescriptionPropertiesClicked);

            // Compiler descriptions follow the same New, Delete and Properties pattern as code
            // descriptions.
            gridButtonControlCompilers.NewClicked += new EventHandler(OnCompilerNewClicked);
            gridButtonControlCompilers.DeleteClicked += new EventHandler(OnCompilerDeleteClicked);
            gridButtonControlCompilers.PropertiesClicked += new EventHandler(OnCompilerPropertiesClicked);

            // For file dependencies the New button leads to an add handler that asks for files on
            // disk instead of opening an empty sub-dialog.
            gridButtonControlFileDependencies.NewClicked += new EventHandler(OnFileDependencyAddClicked);
            gridButtonControlFileDependencies.DeleteClicked += new EventHandler(OnFileDependencyDeleteClicked);
            gridButtonControlFileDependencies.PropertiesClicked += new EventHandler(OnFileDependencyPropertiesClicked);

            // Library dependencies mirror the file-dependency handlers and use the same
            // working-directory root for relative paths.
            gridButtonControlLibraryDependencies.NewClicked += new EventHandler(OnLibraryDependencyAddClicked);
            gridButtonControlLibraryDependencies.DeleteClicked += new EventHandler(OnLibraryDependencyDeleteClicked);
            gridButtonControlLibraryDependencies.PropertiesClicked += new EventHandler(OnLibraryDependencyPropertiesClicked);
            #endregion

            #region icon alignment textboxes
            // Puts the error icon at the right edge of the two free-text fields; the negative
            // padding of 18 pixels draws it inside the box rather than beside it.
            this.commonErrorProvider.SetIconAlignment(this.textCodeGenerator, ErrorIconAlignment.MiddleRight);
            this.commonErrorProvider.SetIconPadding(this.textCodeGenerator, -18);

            this.commonErrorProvider.SetIconAlignment(this.textRequiredRteVendor, ErrorIconAlignment.MiddleRight);
            this.commonErrorProvider.SetIconPadding(this.textRequiredRteVendor, -18);
            #endregion

        }

        #region Overridden GeneralTabDialog Methods
        /// <summary>
        /// Only the setter is overridden; a value of another type is ignored and leaves the
        /// previous entity and bindings in place.
        /// </summary>
        public override object DataObject
        {
            set
            {
                if (value is ImplementationEntityValue)
                {
                    //create a copy of the entity
                    entityCopy = ((IPoolDialogHelper)BaseElement.Pool).OpenDialog(value as BaseElement, null) as BaseElement;
                    // InitDialog runs only after entityCopy is set, because it converts entityCopy
                    // into the wrapper.
                    InitDialog();
                }
            }
        }

        /// <summary>
        /// The order matters: the wrapper must exist before SetDataBinding hands it to the binding
        /// sources, base.DataObject receives the wrapper and not the raw entity, and
        /// UpdateLibraryLinkStatus runs last so the read-only flags land on controls that already
        /// show data.
        /// </summary>
        void InitDialog()
        {
            // If entityCopy is not an ImplementationEntityValue, the as-cast yields null before
            // the conversion to the wrapper.
            editableEntity = (ImplementationValueEntityWrapper)(entityCopy as ImplementationEntityValue);

            SetDataBinding();

            base.DataObject = editableEntity;

            UpdateLibraryLinkStatus();
        }

        /// <summary>
        /// Does nothing while editableEntity is null. Each DataBindings.Add is guarded by a count
        /// of zero, so a later call for another entity only swaps the binding source's DataSource
        /// and keeps one binding per control.
        /// </summary>
        void SetDataBinding()
        {
            if (editableEntity != null)
            {
                //set entity as databinding
                if (commonBindingSource.DataSource != editableEntity)
                {
                    commonBindingSource.DataSource = editableEntity;
                }

                //Databind textControl to "WorkingDirectory"
                if (textControlWorkingDirectory.DataBindings.Count == 0)
                {
                    // OnPropertyChanged pushes each edit into the wrapper as it is typed, not only
                    // when focus leaves the control.
                    textControlWorkingDirectory.DataBindings.Add("Text", commonBindingSource, "WorkingDirectory", true, DataSourceUpdateMode.OnPropertyChanged);
                }
                textControlWorkingDirectory.TextChanged += new EventHandler(ActivateApply);

                //Databind textControl to "CodeGenerator"
                if (textCodeGenerator.DataBindings.Count == 0)
                {
                    textCodeGenerator.DataBindings.Add("Text", commonBindingSource, "CodeGenerator", true, DataSourceUpdateMode.OnPropertyChanged);
                }
                textCodeGenerator.TextChanged += new EventHandler(ActivateApply);

                //Databind textControl to "RequiredRTEVendor"
                if (textRequiredRteVendor.DataBindings.Count == 0)
                {
                    textRequiredRteVendor.DataBindings.Add("Text", commonBindingSource, "RequiredRTEVendor", true, DataSourceUpdateMode.OnPropertyChanged);
                }
                textRequiredRteVendor.TextChanged += new EventHandler(ActivateApply);

                // Databind textControlResource to property on entityWrapper "resourceConsumption"
                if (editableEntity.EditableEntity.ResourceConsumption != null)
                {
                    // ResourceConsumption has no data binding; its name is copied into the text
                    // button by hand, and the delete and ellipsis handlers keep that text up to
                    // date.
                    textButtonResourceConsumption.Text = editableEntity.EditableEntity.ResourceConsumption.Name;
                    textButtonResourceConsumption.ButtonDelete.Enabled = true;
                }

                // The item list is rebuilt from every ProgrammingLanguageEnum value before
                // binding, so the bound text can match an item; clearing it first keeps repeated
                // calls from duplicating items.
                dropDownProgrammingLanguage.Items.Clear();
                dropDownProgrammingLanguage.AddRange(Enum.GetValues(typeof(ProgrammingLanguageEnum)));

                if (dropDownProgrammingLanguage.DataBindings.Count == 0)
                {
                    // Bound through the Text property with formatting enabled, so the text of the
                    // selected item stands for the enum value.
                    dropDownProgrammingLanguage.DataBindings.Add("Text", commonBindingSource, "ProgrammingLanguage", true, DataSourceUpdateMode.OnPropertyChanged);
                }
                dropDownProgrammingLanguage.DataChanged += new EventHandler(ActivateApply);

                SetDatabindingsGrids();
            }
        }

        /// <summary>
        /// Called only from SetDataBinding after its null check, so editableEntity is set here.
        /// Each grid gets its own binding source pointed at the wrapper's matching collection, and
        /// a DataSource is reassigned only when it differs, so a source that already shows that
        /// collection is not reset.
        /// </summary>
        private void SetDatabindingsGrids()
        {
            //grid codeDescriptions
            if (commonBindingSourceCodeDescriptions.DataSource != editableEntity.CodeDescriptions)
            {
                commonBindingSourceCodeDescriptions.DataSource = editableEntity.CodeDescriptions;
            }
            // The grid is pointed at the binding source even though InitializeComponent already
            // did so, so the view reads through the source that now holds the collection.
            gridButtonControlCodeDescriptions.GridBaseControl.DataSource = commonBindingSourceCodeDescriptions;

            //grid compilerDescription
            if (commonBindingSourceCompilers.DataSource != editableEntity.CompilerDescription)
            {
                commonBindingSourceCompilers.DataSource = editableEntity.CompilerDescription;
            }
            gridButtonControlCompilers.GridBaseControl.DataSource = commonBindingSourceCompilers;

            // grid fileDependency
            if (commonBindingSourceFileDependencies.DataSource != editableEntity.FileDependencies)
            {
                commonBindingSourceFileDependencies.DataSource = editableEntity.FileDependencies;
            }
            gridButtonControlFileDependencies.GridBaseControl.DataSource = commonBindingSourceFileDependencies;

            //grid libraryDependency
            if (commonBindingSourceLibraryDependencies.DataSource != editableEntity.LibraryDependencies)
            {
                commonBindingSourceLibraryDependencies.DataSource = editableEntity.LibraryDependencies;
            }
            gridButtonControlLibraryDependencies.GridBaseControl.DataSource = commonBindingSourceLibraryDependencies;
        }

        /// <summary>
        /// Recomputed from the entity's writability checks on each call; the working-directory box
        /// is left out because InitializeComponent makes it read-only for good.
        /// </summary>
        public override void UpdateLibraryLinkStatus()
        {
            // Disable Controls if editableEntity is not writable / is library entity
            dropDownProgrammingLanguage.ReadOnly = !editableEntity.EditableEntity.CheckIsProgrammingLanguageWriteable();
            textCodeGenerator.ReadOnly = !editableEntity.EditableEntity.CheckIsCodeGeneratorWriteable();
            textRequiredRteVendor.ReadOnly = !editableEntity.EditableEntity.CheckIsRequiredRteVendorWriteable();

            // All three of these grids share one check, CheckAreCodeDependencysWriteable, while
            // compilers have a check of their own.
            gridButtonControlCodeDescriptions.ReadOnlyState(!editableEntity.EditableEntity.CheckAreCodeDependencysWriteable());
            gridButtonControlFileDependencies.ReadOnlyState(!editableEntity.EditableEntity.CheckAreCodeDependencysWriteable());
            gridButtonControlLibraryDependencies.ReadOnlyState(!editableEntity.EditableEntity.CheckAreCodeDependencysWriteable());

            gridButtonControlCompilers.ReadOnlyState(!editableEntity.EditableEntity.CheckAreCompilersWriteable());

            // Delete is possible only when a resource consumption exists and the synchronized
            // property may be written.
            textButtonResourceConsumption.ButtonDelete.Enabled = (editableEntity.EditableEntity.ResourceConsumption != null && editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable());
            // Cases: one exists gives enabled, so it can be viewed; none and writable gives
            // enabled, and a click creates one; none and not writable gives disabled.
            textButtonResourceConsumption.ButtonControl.Enabled = editableEntity.EditableEntity.ResourceConsumption != null || 
                                                                    (editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable() && editableEntity.EditableEntity.ResourceConsumption == null);

            //call base method to check Library Link 
            base.UpdateLibraryLinkStatus();
        }

        /// <summary>
        /// You should return false if the form data is valid, but should not
        /// appear in the Pool - e.g. in an Import dialog.  This way Apply and OK are not called
        /// </summary>
        public override bool IsValid
        {
            // Returns the flag left by the last Apply rather than checking the wrapper again; it
            // stays true until an Apply sees an invalid entity.
            get
            {
                return isValid;
            }
        }

        /// <summary>
        /// Returns the WorkingDirectory of entityCopy when it is an ImplementationEntity and the
        /// wrapper exists, otherwise an empty string. Callers append a backslash, so an empty
        /// result gives a root made of that backslash alone.
        /// </summary>
        string GetRootPath()
        {
            string rootPath = string.Empty;
            if (editableEntity != null && entityCopy is ImplementationEntity)
            {
                rootPath = (entityCopy as ImplementationEntity).WorkingDirectory;
            }
            return rootPath;
        }

        /// <summary>
        /// Supplied by the host; besides ShowSubDialog, the resource-consumption ellipsis handler
        /// uses the backing field directly.
        /// </summary>
        public IDialogManager DialogManager
        {
            get { return dialogManager; }
            set { dialogManager = value; }
        }

        public IValidationManager ValidationManager
        {
            get { return validationManager; }
            set { validationManager = value; }
        }

        // Support for embedded dialogs inside this dialog
        public override DialogResult ShowSubDialog(object entity)
        {
            // Nested dialogs for grid rows all go through here with this dialog as owner; without
            // a dialog manager nothing opens and Cancel comes back, and the grid handlers refresh
            // either way.
            if (DialogManager != null)
            {
                return dialogManager.ShowDialog(entity, this);
            }
            else
            {
                return DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Cancels the pool's dialog session first and then lets the base handler finish its own
        /// Cancel processing.
        /// </summary>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            ((IPoolDialogHelper)BaseElement.Pool).CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// The base accept runs first and decides the result; the pool's CancelDialog is called
        /// only on success, so after a failed accept the session and the edited element stay as
        /// they are for another try.
        /// </summary>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {

            //The dialog data are set inside of the dialog manager
            bool result = base.OnButtonAcceptClicked(sender, e);

            //Validation is done inside of the dialog manager, too
            //OK can only be oerated if the entity is valid
            if (result)
            {
                ((IPoolDialogHelper)BaseElement.Pool).CancelDialog();
            }
            return result;
        }

        /// <summary>
        /// Call the apply method
        /// </summary>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {//The dialog data are set inside of the dialog manager
            // An invalid wrapper stops here: isValid is cleared, the base Apply handler still
            // runs, and the pool's ApplyDialog is not called.
            if(!editableEntity.IsValid)
            {
                isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }

            try
            {
                // Reset before committing so that an earlier failed Apply no longer marks the
                // dialog invalid.
                this.isValid = true;
                // Set cursor as hourglass
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();

                //commit the entity data
                ((IPoolDialogHelper)BaseElement.Pool).ApplyDialog();

                // After a successful commit Apply stays disabled until ActivateApply enables it on
                // the next change, and the caption is taken from the wrapper's DialogCaption.
                ButtonApply.Enabled = false;
                this.Text = editableEntity.DialogCaption;
            }
            finally
            {
                // Restores the default cursor even when ApplyDialog throws.
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        /// <summary>
        /// Calls the Online Help.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void OnButtonHelpClicked(object sender, System.EventArgs e)
        {
            // get hand over parameters 
            int moduleId = 101;
            // The formular id keeps this value for the four known tabs and changes only in the
            // fallback branch, together with the topic id.
            int formularId = 730;
            int topicId = 0;
            // The topic id follows the selected tab; when no known tab matches, both the formular
            // id and the topic id are replaced.
            if (this.tabControlInternal.SelectedTab == tabPageGeneral)
            {
                // Help Texts for Tab "General"
                topicId = 520;
            }
            else if (this.tabControlInternal.SelectedTab == tabPageCodeDescriptions)
            {
                // Help Texts for Tab "CodeDescriptios"
                topicId = 521;
            }
            else if (this.tabControlInternal.SelectedTab == tabPageDependencies)
            {
                // Help Texts for Tab "Dependencies"
                topicId = 522;
            }
            else if (this.tabControlInternal.SelectedTab == tabPageCompilers)
            {
                // Help Texts for Tab "Compilers"
                topicId = 523;
            }
            else
            {
                // Gerneral open Help Text
                formularId = 130; // = SoftwareSystem Dialog
                topicId = 361; // = Implementation
            }

            // HelpManager may return no context, and then no help is shown and no error is raised.
            this.helpContext = HelpManager.CreateHelpContext(moduleId, formularId, topicId);
            if( this.helpContext != null )
            {
                this.helpContext.Show();
            }
        }
        #region grids

        /// <summary>
        /// Adds an empty code descriptor to the wrapper and opens it in a sub-dialog; the grid is
        /// refreshed afterwards even when the add returned null or the sub-dialog was cancelled.
        /// </summary>
        private void OnCodeDescriptionNewClicked(object sender, EventArgs e)
        {
            if (editableEntity != null)
            {
                CodeDescriptor newCodeDescriptor = editableEntity.AddNewCodeDescriptor();
                if (newCodeDescriptor != null)
                {
                    //show dialog for the descriptor
                    ShowSubDialog(newCodeDescriptor);
                }
                gridButtonControlCodeDescriptions.View.RefreshData();
            }
        }

        /// <summary>
        /// Acts only when exactly one row is selected, so a multi-row selection deletes nothing.
        /// Removal uses SelectedDataSourceIndex, the index in the wrapper's collection, and Apply
        /// is enabled only when the wrapper reports that the removal succeeded.
        /// </summary>
        private void OnCodeDescriptionDeleteClicked(object sender, EventArgs e)
        {
            if (gridButtonControlCodeDescriptions.View.SelectedRowsCount == 1)
            {
                if (editableEntity != null)
                {
                    if (editableEntity.RemoveCodeDescriptorAt(gridButtonControlCodeDescriptions.SelectedDataSourceIndex))
                    {
                        ActivateApply(null, null);
                    }

                    gridButtonControlCodeDescriptions.View.RefreshData();
                }
            }
        }

        /// <summary>
        /// Same single-selection rule as delete; the descriptor is fetched by data-source index and
        /// edited in a sub-dialog, and the grid is then refreshed to show changed values.
        /// </summary>
        private void OnCodeDescriptionPropertiesClicked(object sender, EventArgs e)
        {
            if (gridButtonControlCodeDescriptions.View.SelectedRowsCount == 1)
            {
                if (editableEntity != null)
                {
                    CodeDescriptor codeDescriptor = editableEntity.GetCodeDescriptorAt(gridButtonControlCodeDescriptions.SelectedDataSourceIndex);
                    if (codeDescriptor != null)
                    {
                        //show dialog for the descriptor
                        ShowSubDialog(codeDescriptor);
                    }

                    gridButtonControlCodeDescriptions.View.RefreshData();
                }
            }
        }

        /// <summary>
        /// The compiler handlers follow the same add, single-row delete and single-row properties
        /// rules as the code-description handlers above.
        /// </summary>
        private void OnCompilerNewClicked(object sender, EventArgs e)
        {
            if (editableEntity != null)
            {
                CompilerDescription newCompilerDescription = editableEntity.AddNewCompilerDescription();
                if (newCompilerDescription != null)
                {
                    //show dialog for the descriptor
                    ShowSubDialog(newCompilerDescription);
                }
                gridButtonControlCompilers.View.RefreshData();
            }
        }

        private void OnCompilerDeleteClicked(object sender, EventArgs e)
        {
            if (gridButtonControlCompilers.View.SelectedRowsCount == 1)
            {
                if (editableEntity != null)
                {
                    if (editableEntity.RemoveCompilerDescriptionAt(gridButtonControlCompilers.SelectedDataSourceIndex))
                    {
                        ActivateApply(null, null);
                    }

                    gridButtonControlCompilers.View.RefreshData();
                }
            }
        }

        private void OnCompilerPropertiesClicked(object sender, EventArgs e)
        {
            if (gridButtonControlCompilers.View.SelectedRowsCount == 1)
            {
                if (editableEntity != null)
                {
                    CompilerDescription compilerDescription = editableEntity.GetCompilerDescriptionAt(gridButtonControlCompilers.SelectedDataSourceIndex);
                    if (compilerDescription != null)
                    {
                        // show dialog for the descriptor
                        ShowSubDialog(compilerDescription);
                    }

                    gridButtonControlCompilers.View.RefreshData();
                }
            }
        }

        /// <summary>
        /// Lets the user pick any number of files and adds one file dependency per file, each
        /// holding a path relative to the working directory. When the file dialog is cancelled
        /// nothing is added and Apply is left as it was.
        /// </summary>
        private void OnFileDependencyAddClicked(object sender, EventArgs e)
        {
            if (editableEntity != null)
            {
                string rootPath = GetRootPath();
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.Filter = "All files (*.*)|*.*";
                    dialog.FilterIndex = 1;
                    // With RestoreDirectory false the dialog does not restore the process's
                    // current directory after the user browses.
                    dialog.RestoreDirectory = false;
                    dialog.Multiselect = true;
                    dialog.InitialDirectory = rootPath;
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // In URI terms the trailing backslash makes the root name a directory, so
                        // relative identifiers are computed from inside it rather than from its
                        // parent.
                        Uri rootUri = UriTools.GetFileUri(rootPath + @"\");
                        foreach (string file in dialog.FileNames)
                        {
                            FileDependency fileDependency = editableEntity.AddNewFileDependency();
                            // SetNewFileURI must run before FileURI is read; if FileURI is still
                            // null afterwards, the dependency stays in the collection without a
                            // path.
                            fileDependency.SetNewFileURI();
                            if (fileDependency.FileURI != null)
                            {
                                fileDependency.FileURI.URIdentifier = UriTools.GetRelativeUri(rootUri, file);
                            }
                        }

                        // Apply is enabled once for the whole batch, after every selected file has
                        // been added.
                        ActivateApply(null, null);

                        gridButtonControlFileDependencies.View.RefreshData();
                    }
                }
            }
        }

        private void OnFileDependencyDeleteClicked(object sender, EventArgs e)
        {
            if (gridButtonControlFileDependencies.View.SelectedRowsCount == 1)
            {
                if (editableEntity != null)
                {
                    if (editableEntity.RemoveFileDependencyAt(gridButtonControlFileDependencies.SelectedDataSourceIndex))
                    {
                        ActivateApply(null, null);
                    }

                    gridButtonControlFileDependencies.View.RefreshData();
                }
            }
        }

        private void OnFileDependencyPropertiesClicked(object sender, EventArgs e)
        {
            if (gridButtonControlFileDependencies.View.SelectedRowsCount == 1)
            {
                if (editableEntity != null)
                {
                    FileDependency fileDependency = editableEntity.GetFileDependencyAt(gridButtonControlFileDependencies.SelectedDataSourceIndex);
                    if (fileDependency != null)
                    {
                        // show dialog for the descriptor
                        ShowSubDialog(fileDependency);
                    }

                    gridButtonControlFileDependencies.View.RefreshData();
                }
            }
        }

        /// <summary>
        /// Opens the dependency in the selected row by resolving its stored identifier against the
        /// working directory and handing the absolute name to FileHelper; a row without a FileURI
        /// does nothing.
        /// </summary>
        private void OnOpenFileDependencyClicked(object sender, EventArgs e)
        {
            if (editableEntity != null)
            {
                int selectedRow = gridButtonControlFileDependencies.SelectedDataSourceIndex;
                FileDependency fileDependency = editableEntity.GetFileDependencyAt(gridButtonControlFileDependencies.SelectedDataSourceIndex);
                if (fileDependency != null)
                {
                    if (fileDependency.FileURI != null)
                    {
                        FileHelper.OpenFileOrUri(UriTools.GetAbsoluteFileName(UriTools.GetFileUri(GetRootPath() + @"\"), fileDependency.FileURI.URIdentifier));
                    }
                }
            }
        }

        /// <summary>
        /// Repeats the file-dependency add logic on the library collection, with the same
        /// working-directory root for relative paths.
        /// </summary>
        private void OnLibraryDependencyAddClicked(object sender, EventArgs e)
        {
            if (editableEntity != null)
            {
                string rootPath = GetRootPath();
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.Filter = "All files (*.*)|*.*";
                    dialog.FilterIndex = 1;
                    dialog.RestoreDirectory = false;
                    dialog.Multiselect = true;
                    dialog.InitialDirectory = rootPath;
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        Uri rootUri = UriTools.GetFileUri(rootPath + @"\");
                        foreach (string file in dialog.FileNames)
                        {
                            LibraryDependency libraryDependency = editableEntity.AddNewLibraryDependency();
                            libraryDependency.SetNewFileURI();
                            if (libraryDependency.FileURI != null)
                            {
                                libraryDependency.FileURI.URIdentifier = UriTools.GetRelativeUri(rootUri, file);
                            }
                        }

                        ActivateApply(null, null);

                        gridButtonControlLibraryDependencies.View.RefreshData();
                    }
                }
            }
        }

        private void OnLibraryDependencyDeleteClicked(object sender, EventArgs e)
        {
            if (gridButtonControlLibraryDependencies.View.SelectedRowsCount == 1)
            {
                if (editableEntity != null)
                {
                    if (editableEntity.RemoveLibraryDependencyAt(gridButtonControlLibraryDependencies.SelectedDataSourceIndex))
                    {
                        ActivateApply(null, null);
                    }

                    gridButtonControlLibraryDependencies.View.RefreshData();
                }
            }
        }

        private void OnLibraryDependencyPropertiesClicked(object sender, EventArgs e)
        {
            if (gridButtonControlLibraryDependencies.View.SelectedRowsCount == 1)
            {
                if (editableEntity != null)
                {
                    LibraryDependency libraryDependency = editableEntity.GetLibraryDependencyAt(gridButtonControlLibraryDependencies.SelectedDataSourceIndex);
                    if (libraryDependency != null)
                    {
                        // show dialog for the descriptor
                        ShowSubDialog(libraryDependency);
                    }

                    gridButtonControlLibraryDependencies.View.RefreshData();
                }
            }
        }

        /// <summary>
        /// Library counterpart of the Open handler, with the same resolution against the working
        /// directory.
        /// </summary>
        private void OnOpenLibraryDependencyClicked(object sender, EventArgs e)
        {
            if (editableEntity != null)
            {
                int selectedRow = gridButtonControlLibraryDependencies.SelectedDataSourceIndex;
                LibraryDependency libraryDependency = editableEntity.GetLibraryDependencyAt(gridButtonControlLibraryDependencies.SelectedDataSourceIndex);
                if (libraryDependency != null)
                {
                    if (libraryDependency.FileURI != null)
                    {
                        FileHelper.OpenFileOrUri(UriTools.GetAbsoluteFileName(UriTools.GetFileUri(GetRootPath() + @"\"), libraryDependency.FileURI.URIdentifier));
                    }
                }
            }
        }

        /// <summary>
        /// Tooltip provider for the file grid: a hover over a data cell in the column with handle 0
        /// gets a tooltip holding that row's resolved path. The finally block always writes info
        /// back into e.Info, so the early returns leave whatever tooltip info the event came with.
        /// </summary>
        private void ShowWorkingDirectoryFile(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            GridControl grid = e.SelectedControl as GridControl;
            if (grid != null)
            {
                ToolTipControlInfo info = e.Info;
                try
                {
                    GridView view = grid.GetViewAt(e.ControlMousePosition) as GridView;
                    if (view == null)
                    {
                        return; // no grid tip
                    }

                    GridHitInfo hi = view.CalcHitInfo(e.ControlMousePosition);
                    GridHitTest test = hi.HitTest;

                    // Only data cells count; headers, empty space and other hit areas leave the
                    // tooltip unchanged.
                    if (test == GridHitTest.RowCell)
                    {
                        if ((hi.Column.ColumnHandle == 0))
                        {
                            // The row handle is passed on as the index into the wrapper's
                            // file-dependency collection.
                            info = new ToolTipControlInfo(new CellToolTipInfo(hi.RowHandle, hi.Column, "cell"), GetCellHintTextFile(hi.RowHandle));
                        }

                        return;
                    }
                }
                finally
                {
                    e.Info = info;
                }
            }
        }

        /// <summary>
        /// Builds the tooltip text for one file-dependency row. The row handle is checked against
        /// the view's row count and then used as an index into the wrapper's collection.
        /// Identifiers that start with the http or ftp scheme prefix are shown as they are;
        /// anything else is read as relative to the working directory and resolved to an absolute
        /// file name.
        /// </summary>
        private string GetCellHintTextFile(int selectedRow)
        {
            string hint = string.Empty;

            // return no hint if the index is invalid
            if (selectedRow < 0 || selectedRow >= gridButtonControlFileDependencies.GridMainView.RowCount)
            {
                return hint;
            }

            // Check for valid entity
            FileDependency fileDependency = editableEntity.GetFileDependencyAt(selectedRow);
            // A dependency with no URI or no identifier also gives an empty hint.
            if (fileDependency != null && fileDependency.FileURI != null && fileDependency.FileURI.URIdentifier != null)
            {
                if (!(fileDependency.FileURI.URIdentifier.ToString().StartsWith(@"http://") || fileDependency.FileURI.URIdentifier.ToString().StartsWith(@"ftp://")))
                {
                    hint = UriTools.GetAbsoluteFileName(UriTools.GetFileUri(GetRootPath() + @"\"), fileDependency.FileURI.URIdentifier);
                }
                else
                {
                    hint = fileDependency.FileURI.URIdentifier.ToString();
                }
            }

            return hint;
        }

        /// <summary>
        /// Same tooltip logic as for file dependencies, but reading the library grid and its text
        /// builder.
        /// </summary>
        private void ShowWorkingDirectoryLibrary(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            GridControl grid = e.SelectedControl as GridControl;
            if (grid != null)
            {
                ToolTipControlInfo info = e.Info;
                try
                {
                    GridView view = grid.GetViewAt(e.ControlMousePosition) as GridView;
                    if (view == null)
                    {
                        return; // no grid tip
                    }

                    GridHitInfo hi = view.CalcHitInfo(e.ControlMousePosition);
                    GridHitTest test = hi.HitTest;

                    if (test == GridHitTest.RowCell)
                    {
                        if ((hi.Column.ColumnHandle == 0))
                        {
                            info = new ToolTipControlInfo(new CellToolTipInfo(hi.RowHandle, hi.Column, "cell"), GetCellHintTextLibrary(hi.RowHandle));
                        }

                        return;
                    }
                }
                finally
                {
                    e.Info = info;
                }
            }
        }

        /// <summary>
        /// Library counterpart of GetCellHintTextFile, with the same bounds check and the same
        /// scheme handling.
        /// </summary>
        private string GetCellHintTextLibrary(int selectedRow)
        {
            string hint = string.Empty;

            // return no hint if the index is invalid
            if (selectedRow < 0 || selectedRow >= gridButtonControlLibraryDependencies.GridMainView.RowCount)
            {
                return hint;
            }

            // Check for valid entity
            LibraryDependency libraryDependency = editableEntity.GetLibraryDependencyAt(selectedRow);
            if (libraryDependency != null && libraryDependency.FileURI != null && libraryDependency.FileURI.URIdentifier != null)
            {
                if (!(libraryDependency.FileURI.URIdentifier.ToString().StartsWith(@"http://") || libraryDependency.FileURI.URIdentifier.ToString().StartsWith(@"ftp://")))
                {
                    hint = UriTools.GetAbsoluteFileName(UriTools.GetFileUri(GetRootPath() + @"\"), libraryDependency.FileURI.URIdentifier);
                }
                else
                {
                    hint = libraryDependency.FileURI.URIdentifier.ToString();
                }
            }

            return hint;
        }
        #endregion grids

        #region Textbutton ResourceConsumption foo 
        /// <summary>
        /// Deletes the current ResourceConsumption through its own Delete call, then clears the
        /// text and disables the delete button; UpdateLibraryLinkStatus enables that button only
        /// while a resource consumption exists.
        /// </summary>
        private void TextButtonResourceConsumptionButtonDeleteClick()
        {
            editableEntity.EditableEntity.ResourceConsumption.Delete();
            textButtonResourceConsumption.Text = null;
            textButtonResourceConsumption.ButtonDelete.Enabled = false;
        }

        /// <summary>
        /// Creates a resource consumption first when none exists, then opens it in a dialog and
        /// copies its name back into the text button once the dialog returns. This calls the dialog
        /// manager field directly and passes no owner, unlike ShowSubDialog.
        /// </summary>
        private void TextButtonResourceConsumptionButtonEllipsisClick()
        {
            if (editableEntity.EditableEntity.ResourceConsumption == null)
            {//create and set a new ResourceConsumption
                editableEntity.EditableEntity.SetNewResourceConsumption();                
            }
            // The delete button's state comes from entityCopy's synchronized-property check, so a
            // newly created consumption can be removed only while that property is writable.
            textButtonResourceConsumption.ButtonDelete.Enabled = entityCopy.CheckIsSynchronizedPropertyWritable();
            //show ResourceConsumption dialog
            dialogManager.ShowDialog(editableEntity.EditableEntity.ResourceConsumption);
            textButtonResourceConsumption.Text = editableEntity.EditableEntity.ResourceConsumption.Name;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">If true, managed resources should be
        /// disposed of in addition to unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container, which owns the binding sources, the error provider
            // and the tooltip controllers, before the base cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary></summary>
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
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelBaseControl1 = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelBaseProgrammingLanguage = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelBaseCodeGenerator = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelRequiredRteVendor = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelWorkingDirectory = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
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
            // labelBaseControl1
            // 
            labelBaseControl1.AccessibleName = "dsLabel";
            labelBaseControl1.Location = new System.Drawing.Point(6, 213);
            labelBaseControl1.Name = "labelBaseControl1";
            labelBaseControl1.Size = new System.Drawing.Size(120, 13);
            labelBaseControl1.TabIndex = 9;
            labelBaseControl1.Text = "Resource Consumption:";
            // 
            // labelBaseProgrammingLanguage
            // 
            this.toolTipLibraryDependency.SetSuperTip(labelBaseProgrammingLanguage, null);
            this.toolTipFileDependencies.SetSuperTip(labelBaseProgrammingLanguage, null);
            labelBaseProgrammingLanguage.AccessibleName = "dsLabel";
            labelBaseProgrammingLanguage.Location = new System.Drawing.Point(6, 135);
            labelBaseProgrammingLanguage.Name = "labelBaseProgrammingLanguage";
            labelBaseProgrammingLanguage.Size = new System.Drawing.Size(118, 13);
            labelBaseProgrammingLanguage.TabIndex = 3;
            labelBaseProgrammingLanguage.Text = "Programming language:";
            // 
            // labelBaseCodeGenerator
            // 
            this.toolTipLibraryDependency.SetSuperTip(labelBaseCodeGenerator, null);
            this.toolTipFileDependencies.SetSuperTip(labelBaseCodeGenerator, null);
            labelBaseCodeGenerator.AccessibleName = "dsLabel";
            labelBaseCodeGenerator.Location = new System.Drawing.Point(6, 161);
            labelBaseCodeGenerator.Name = "labelBaseCodeGenerator";
            labelBaseCodeGenerator.Size = new System.Drawing.Size(83, 13);
            labelBaseCodeGenerator.TabIndex = 5;
            labelBaseCodeGenerator.Text = "Code generator:";
            // 
            // labelRequiredRteVendor
            // 
            this.toolTipLibraryDependency.SetSuperTip(labelRequiredRteVendor, null);
            this.toolTipFileDependencies.SetSuperTip(labelRequiredRteVendor, null);
            labelRequiredRteVendor.AccessibleName = "dsLabel";
            labelRequiredRteVendor.Location = new System.Drawing.Point(6, 187);
            labelRequiredRteVendor.Name = "labelRequiredRteVendor";
            labelRequiredRteVendor.Size = new System.Drawing.Size(114, 13);
            labelRequiredRteVendor.TabIndex = 8;
            labelRequiredRteVendor.Text = "Required RTE vendor:";
            // 
            // labelWorkingDirectory
            // 
            this.toolTipLibraryDependency.SetSuperTip(labelWorkingDirectory, null);
            this.toolTipFileDependencies.SetSuperTip(labelWorkingDirectory, null);
            labelWorkingDirectory.AccessibleName = "dsLabel";
            labelWorkingDirectory.Location = new System.Drawing.Point(6, 109);
            labelWorkingDirectory.Name = "labelWorkingDirectory";
            labelWorkingDirectory.Size = new System.Drawing.Size(93, 13);
            labelWorkingDirectory.TabIndex = 2;
            labelWorkingDirectory.Text = "Working directory:";
            // 
            // textButtonResourceConsumption
            // 
            this.textButtonResourceConsumption.AccessibleName = "dsTextButton";
            this.textButtonResourceConsumption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textButtonResourceConsumption.AutoSize = false;
            this.textButtonResourceConsumption.ButtonCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonResourceConsumption.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            this.textButtonResourceConsumption.ButtonLocalElementCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonResourceConsumption.Location = new System.Drawing.Point(129, 209);
            this.textButtonResourceConsumption.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textButtonResourceConsumption.Name = "textButtonResourceConsumption";
            this.textButtonResourceConsumption.ReadOnly = true;
            this.textButtonResourceConsumption.ShowDeleteButton = true;
            this.textButtonResourceConsumption.ShowLocalElementButton = false;
            this.textButtonResourceConsumption.ButtonDelete.Enabled = false;
            this.textButtonResourceConsumption.Size = new System.Drawing.Size(198, 20);
            this.textButtonResourceConsumption.TabIndex = 10;
            this.textButtonResourceConsumption.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonResourceConsumption.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonResourceConsumption.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonResourceConsumption.ToolTipForButtonLocalElement = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonResourceConsumption.ButtonDeleteClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.TextButtonResourceConsumptionButtonDeleteClick);
            this.textButtonResourceConsumption.ButtonEllipsisClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.TextButtonResourceConsumptionButtonEllipsisClick);
            // 
            // tabPageCodeDescriptions
            // 
            this.toolTipLibraryDependency.SetSuperTip(this.tabPageCodeDescriptions, null);
            this.toolTipFileDependencies.SetSuperTip(this.tabPageCodeDescriptions, null);
            this.tabPageCodeDescriptions.Controls.Add(this.gridButtonControlCodeDescriptions);
            this.tabPageCodeDescriptions.Location = new System.Drawing.Point(4, 22);
            this.tabPageCodeDescriptions.Name = "tabPageCodeDescriptions";
            this.tabPageCodeDescriptions.Size = new System.Drawing.Size(534, 333);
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
            // gridButtonControlCodeDescriptions.Grid
            // 
            this.gridButtonControlCodeDescriptions.Grid.DataSource = this.commonBindingSourceCodeDescriptions;
            this.gridButtonControlCodeDescriptions.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlCodeDescriptions.Grid.EmbeddedNavigator.Name = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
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
            this.toolTipLibraryDependency.SetSuperTip(this.gridButtonControlCodeDescriptions, null);
            this.toolTipFileDependencies.SetSuperTip(this.gridButtonControlCodeDescriptions, null);
            this.gridButtonControlCodeDescriptions.TabIndex = 0;
            // 
            // gridButtonControlCodeDescriptions.View
            // 
            this.gridButtonControlCodeDescriptions.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gridButtonControlCodeDescriptions.View.GridControl = this.gridButtonControlCodeDescriptions.Grid;
            this.gridButtonControlCodeDescriptions.View.Name = "GridMainView";
            this.gridButtonControlCodeDescriptions.View.OptionsBehavior.Editable = false;
            this.gridButtonControlCodeDescriptions.View.OptionsCustomization.AllowFilter = false;
            this.gridButtonControlCodeDescriptions.View.OptionsMenu.EnableColumnMenu = false;
            this.gridButtonControlCodeDescriptions.View.OptionsNavigation.UseTabKey = false;
            this.gridButtonControlCodeDescriptions.View.OptionsView.ShowGroupPanel = false;
            this.gridButtonControlCodeDescriptions.View.OptionsView.ShowIndicator = false;
            // 
            // commonBindingSourceCodeDescriptions
            // 
            this.commonBindingSourceCodeDescriptions.DataSource = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.CodeDescriptorEntityWrapper);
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
            this.toolTipLibraryDependency.SetSuperTip(this.tabPageDependencies, null);
            this.toolTipFileDependencies.SetSuperTip(this.tabPageDependencies, null);
            this.tabPageDependencies.Controls.Add(this.splitContainerDependencies);
            this.tabPageDependencies.Location = new System.Drawing.Point(4, 22);
            this.tabPageDependencies.Name = "tabPageDependencies";
            this.tabPageDependencies.Size = new System.Drawing.Size(534, 333);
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
            this.toolTipLibraryDependency.SetSuperTip(this.splitContainerDependencies.Panel1, null);
            this.toolTipFileDependencies.SetSuperTip(this.splitContainerDependencies.Panel1, null);
            this.splitContainerDependencies.Panel1.Controls.Add(this.gridButtonControlFileDependencies);
            // 
            // splitContainerDependencies.Panel2
            // 
            this.toolTipLibraryDependency.SetSuperTip(this.splitContainerDependencies.Panel2, null);
            this.toolTipFileDependencies.SetSuperTip(this.splitContainerDependencies.Panel2, null);
            this.splitContainerDependencies.Panel2.Controls.Add(this.gridButtonControlLibraryDependencies);
            this.splitContainerDependencies.Size = new System.Drawing.Size(534, 333);
            this.splitContainerDependencies.SplitterDistance = 165;
            this.toolTipLibraryDependency.SetSuperTip(this.splitContainerDependencies, null);
            this.toolTipFileDependencies.SetSuperTip(this.splitContainerDependencies, null);
            this.splitContainerDependencies.TabIndex = 0;
            // 
            // gridButtonControlFileDependencies
            // 
            this.gridButtonControlFileDependencies.AutoSize = false;
            this.gridButtonControlFileDependencies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlFileDependencies.EnableGridMenu = true;
            // 
            // gridButtonControlFileDependencies.Grid
            // 
            this.gridButtonControlFileDependencies.Grid.DataSource = this.commonBindingSourceFileDependencies;
            this.gridButtonControlFileDependencies.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlFileDependencies.Grid.EmbeddedNavigator.Name = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.gridButtonControlFileDependencies.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlFileDependencies.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridButtonControlFileDependencies.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridButtonControlFileDependencies.Grid.Name = "GridBaseControl";
            this.gridButtonControlFileDependencies.Grid.ShowOnlyPredefinedDetails = true;
            this.gridButtonControlFileDependencies.Grid.Size = new System.Drawing.Size(534, 136);
            this.gridButtonControlFileDependencies.Grid.TabIndex = 0;
            this.gridButtonControlFileDependencies.Grid.ToolTipController = this.toolTipFileDependencies;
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
            // 
            // commonBindingSourceFileDependencies
            // 
            this.commonBindingSourceFileDependencies.DataSource = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.FileDependencyWrapper);
            // 
            // toolTipFileDependencies
            // 
            this.toolTipFileDependencies.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.ShowWorkingDirectoryFile);
            // 
            // gridButtonControlLibraryDependencies
            // 
            this.gridButtonControlLibraryDependencies.AutoSize = false;
            this.gridButtonControlLibraryDependencies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlLibraryDependencies.EnableGridMenu = true;
            // 
            // gridButtonControlLibraryDependencies.Grid
            // 
            this.gridButtonControlLibraryDependencies.Grid.DataSource = this.commonBindingSourceLibraryDependencies;
            this.gridButtonControlLibraryDependencies.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlLibraryDependencies.Grid.EmbeddedNavigator.Name = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.gridButtonControlLibraryDependencies.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlLibraryDependencies.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridButtonControlLibraryDependencies.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridButtonControlLibraryDependencies.Grid.Name = "GridBaseControl";
            this.gridButtonControlLibraryDependencies.Grid.ShowOnlyPredefinedDetails = true;
            this.gridButtonControlLibraryDependencies.Grid.Size = new System.Drawing.Size(534, 135);
            this.gridButtonControlLibraryDependencies.Grid.TabIndex = 0;
            this.gridButtonControlLibraryDependencies.Grid.ToolTipController = this.toolTipLibraryDependency;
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
            // 
            // commonBindingSourceLibraryDependencies
            // 
            this.commonBindingSourceLibraryDependencies.DataSource = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.LibraryDependencyWrapper);
            // 
            // toolTipLibraryDependency
            // 
            this.toolTipLibraryDependency.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.ShowWorkingDirectoryLibrary);
            // 
            // tabPageCompilers
            // 
            this.toolTipLibraryDependency.SetSuperTip(this.tabPageCompilers, null);
            this.toolTipFileDependencies.SetSuperTip(this.tabPageCompilers, null);
            this.tabPageCompilers.Controls.Add(this.gridButtonControlCompilers);
            this.tabPageCompilers.Location = new System.Drawing.Point(4, 22);
            this.tabPageCompilers.Name = "tabPageCompilers";
            this.tabPageCompilers.Size = new System.Drawing.Size(534, 333);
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
            // gridButtonControlCompilers.Grid
            // 
            this.gridButtonControlCompilers.Grid.DataSource = this.commonBindingSourceCompilers;
            this.gridButtonControlCompilers.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlCompilers.Grid.EmbeddedNavigator.Name = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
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
            this.toolTipLibraryDependency.SetSuperTip(this.gridButtonControlCompilers, null);
            this.toolTipFileDependencies.SetSuperTip(this.gridButtonControlCompilers, null);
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
            // 
            // commonBindingSourceCompilers
            // 
            this.commonBindingSourceCompilers.DataSource = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.CompilerDescriptionWrapper);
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
            this.toolTipLibraryDependency.SetSuperTip(this.textControlWorkingDirectory, null);
            this.toolTipFileDependencies.SetSuperTip(this.textControlWorkingDirectory, null);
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
            this.textControlWorkingDirectory.TabIndex = 1;
            this.textControlWorkingDirectory.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textControlWorkingDirectory.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // dropDownProgrammingLanguage
            // 
            this.dropDownProgrammingLanguage.AccessibleName = "dsDropDown";
            this.dropDownProgrammingLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDownProgrammingLanguage.AutoSize = false;
            this.dropDownProgrammingLanguage.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dropDownProgrammingLanguage.Location = new System.Drawing.Point(129, 131);
            this.dropDownProgrammingLanguage.MaximumSize = new System.Drawing.Size(10000, 20);
            this.dropDownProgrammingLanguage.MinimumSize = new System.Drawing.Size(30, 20);
            this.dropDownProgrammingLanguage.Name = "dropDownProgrammingLanguage";
            this.dropDownProgrammingLanguage.ReadOnly = false;
            this.dropDownProgrammingLanguage.RegExMask = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownProgrammingLanguage.SelectedIndex = -1;
            this.dropDownProgrammingLanguage.SelectedItem = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownProgrammingLanguage.SelectedValue = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownProgrammingLanguage.Size = new System.Drawing.Size(198, 20);
            this.toolTipLibraryDependency.SetSuperTip(this.dropDownProgrammingLanguage, null);
            this.toolTipFileDependencies.SetSuperTip(this.dropDownProgrammingLanguage, null);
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
            this.toolTipLibraryDependency.SetSuperTip(this.textCodeGenerator, null);
            this.toolTipFileDependencies.SetSuperTip(this.textCodeGenerator, null);
            this.textCodeGenerator.TabIndex = 3;
            this.textCodeGenerator.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textCodeGenerator.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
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
            this.toolTipLibraryDependency.SetSuperTip(this.textRequiredRteVendor, null);
            this.toolTipFileDependencies.SetSuperTip(this.textRequiredRteVendor, null);
            this.textRequiredRteVendor.TabIndex = 4;
            this.textRequiredRteVendor.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textRequiredRteVendor.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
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
            // commonErrorProvider
            // 
            this.commonErrorProvider.ContainerControl = this;
            this.commonErrorProvider.DataSource = this.commonBindingSource;
            // 
            // ImplementationDialog
            // 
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

        /// <summary>
        /// Tooltip controllers for the two dependency grids; their GetActiveObjectInfo events feed
        /// ShowWorkingDirectoryFile and ShowWorkingDirectoryLibrary.
        /// </summary>
        private ToolTipController toolTipFileDependencies;
        private ToolTipController toolTipLibraryDependency;

        /// <summary>
        /// Starts empty and is filled with the ProgrammingLanguageEnum values in SetDataBinding.
        /// </summary>
        torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl dropDownProgrammingLanguage;
        torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridButtonControlCodeDescriptions;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        /// <summary>
        /// The binding sources are typed to the wrapper classes in InitializeComponent and receive
        /// the wrapper's actual collections in SetDatabindingsGrids.
        /// </summary>
        torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceCodeDescriptions;
        /// <summary>
        /// Read-only for good; it only shows the working directory that relative dependency paths
        /// are based on.
        /// </summary>
        torneTec.SystemDesk.DialogFoundation.Controls.TextControl textControlWorkingDirectory;
        torneTec.SystemDesk.DialogFoundation.Controls.TextControl textCodeGenerator;
        torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridButtonControlCompilers;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn0;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceCompilers;
        System.Windows.Forms.SplitContainer splitContainerDependencies;
        /// <summary>
        /// Upper half of the Dependencies split; the constructor adds the Open item to its context
        /// menu.
        /// </summary>
        torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridButtonControlFileDependencies;
        torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridButtonControlLibraryDependencies;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        torneTec.SystemDesk.DialogFoundation.Controls.TextControl textRequiredRteVendor;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceFileDependencies;
        torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceLibraryDependencies;
        /// <summary>
        /// Main binding source for the General tab fields; the error provider uses it as its data
        /// source when placing error icons.
        /// </summary>
        torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSource;
        torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider commonErrorProvider;
        private System.Windows.Forms.TabPage tabPageCodeDescriptions;
        private System.Windows.Forms.TabPage tabPageDependencies;
        private System.Windows.Forms.TabPage tabPageCompilers;
        /// <summary>
        /// Container owning the components that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Shows the resource consumption's name; its delete and ellipsis clicks are wired in
        /// InitializeComponent.
        /// </summary>
        private TextButtonControl textButtonResourceConsumption;
     }
    #endregion
}
