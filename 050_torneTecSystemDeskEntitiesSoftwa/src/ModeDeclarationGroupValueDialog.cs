/*
 * Edits a ModeDeclarationGroupValue in a tabbed properties dialog. Setting DataObject asks the
 * pool's dialog helper for a working copy, wraps it in
 * ModeDeclarationGroupProvidedValueEntityWrapper, and binds that wrapper to the mode grid and to
 * the ComSpec tab. The grid's New, Delete and Properties buttons change the wrapper's mode list
 * and open sub-dialogs through DialogManager. Ticking Initial Parameter on one row clears it on
 * the others. Apply commits the copy through the pool only when the wrapper is valid, and Cancel,
 * or an Accept the base class approves, ends the pool session with CancelDialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;

using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Summary description for ModeDeclarationGroupValueDialog.
    /// </summary>
    [EntityTypeAttribute(typeof(ModeDeclarationGroupValue))]
    public partial class ModeDeclarationGroupValueDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        /// <summary>
        /// Working copy returned by the pool's OpenDialog; the wrapper below is built from it.
        /// </summary>
        private BaseElement entityCopy;
        /// <summary>
        /// Taken from BaseElement.Pool each time DataObject is set; Apply, Accept and Cancel all go
        /// through it, so it must be set before those buttons are used.
        /// </summary>
        private IPoolDialogHelper iPool;
        /// <summary>
        /// Wrapper that the mode grid, the ComSpec controls and the base tabs are all bound to; it
        /// is null until DataObject receives a ModeDeclarationGroupValue.
        /// </summary>
        private ModeDeclarationGroupProvidedValueEntityWrapper editableEntity;
        private IDialogManager dialogManager;
        private IValidationManager validationManager;
        /// <summary>
        /// Holds the help context created on the last Help click.
        /// </summary>
        private IHelpContext helpContext;

        /// <summary>
        /// standard construction
        /// </summary>
        public ModeDeclarationGroupValueDialog()
        {
            // Set before anything else so IsValid reports true until Apply finds the wrapper
            // invalid.
            isValid = true;
            InitializeComponent();
            this.CausesValidation = false;
            this.gridButtonControlModes.NewClicked +=new EventHandler(OnAddNewModeDeclaration);
            this.gridButtonControlModes.DeleteClicked +=new EventHandler(OnRemoveModeDeclaration);
            this.gridButtonControlModes.PropertiesClicked +=new EventHandler(OnShowModePropertyDialog);
            this.checkIsComSpecAvailable.CheckedChanged += new EventHandler(this.OnIsComSpecAvailable_CheckStateChanged);
            // The designer marks the view as not editable; editing is switched back on here so the
            // Initial Parameter checkbox, third in the column order, can be toggled, while Name
            // and Description keep AllowEdit false from the designer.
            this.gridButtonControlModes.GridMainView.OptionsBehavior.Editable = true;
            this.gridButtonControlModes.GridMainView.Columns[2].OptionsColumn.AllowEdit = true;
            // CellValueChanging runs while the user is still changing the cell, so the other rows
            // are cleared at the same moment the new default is picked.
            this.gridButtonControlModes.View.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnEditDefaultMode);
        }

        private bool isValid;

        /// <summary>
        /// Keeps at most one row ticked as the initial mode and passes the chosen row to the
        /// wrapper as its default.
        /// </summary>
        private void OnEditDefaultMode(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.Name == "gridColumnInitialParameter")
            {
                int newDefaultModeIndex = e.RowHandle;
                // Row handles are mapped to data source indexes before SetDefaultMode is called.
                // With four rows and row 2 checked, rows 0, 1 and 3 are set to false.
                for (int index = 0; index < this.gridButtonControlModes.View.RowCount; index++)
                {
                    if (index != newDefaultModeIndex)
                    {
                        this.gridButtonControlModes.View.SetRowCellValue(index, this.gridColumnInitialParameter, false);
                    }
                } // for
                // The grid can raise this event before any entity has been loaded, so the wrapper
                // is only told when it exists.
                if (this.editableEntity != null)
                {
                    this.editableEntity.SetDefaultMode(this.gridButtonControlModes.View.GetDataSourceRowIndex(newDefaultModeIndex));
                }
                // Redraws the grid so the rows cleared above show their new unticked state.
                this.gridButtonControlModes.View.RefreshData();
            }
        }

        /// <summary>
        /// The receiver and sender controls share one data source, the wrapper, and the checkbox is
        /// enabled only when the working copy reports the provided ComSpec as writeable.
        /// </summary>
        private void SetComspecBinding()
        {
            eventMessageReceiverControl.DataSource = this.editableEntity;
            eventMessageSenderControl.DataSource = eventMessageReceiverControl.DataSource;
            checkIsComSpecAvailable.Enabled = (bool)this.editableEntity.EditableEntity.CheckIsProvidedComSpecWriteable();

            // The Count check keeps a second call from adding a duplicate "Checked" binding, which
            // would throw; with OnPropertyChanged each click is written to IsComSpecAvailable at
            // once.
            if (checkIsComSpecAvailable.DataBindings.Count == 0)
            {
                checkIsComSpecAvailable.DataBindings.Add("Checked", eventMessageReceiverControl.DataSource, "IsComSpecAvailable", false, DataSourceUpdateMode.OnPropertyChanged);
            }


        }



        /// <summary>
        /// For a required element the ComSpec tab is removed and never bound, so the checkbox
        /// handler below cannot be reached by the user; otherwise the tab is bound to the wrapper.
        /// </summary>
        private void ConfigureComspecControl()
        {
            if (this.editableEntity.EditableEntity.IsRequired)
            {
                tabControlInternal.Controls.Remove(this.tabPageComSpec);
            }
            else
            {
                SetComspecBinding();
            }
        }

        private void OnIsComSpecAvailable_CheckStateChanged(object sender, EventArgs e)
        {
            // Acting only on a real difference avoids resetting the controls and enabling Apply
            // when the binding has already written the same value.
            if (this.editableEntity.IsComSpecAvailable != this.checkIsComSpecAvailable.Checked)
            {
                this.editableEntity.IsComSpecAvailable = this.checkIsComSpecAvailable.Checked;
                // Both sub-controls re-read the wrapper so they match the new availability flag.
                this.eventMessageReceiverControl.ResetBindings();
                this.eventMessageSenderControl.ResetBindings();
                ActivateApply(sender, e);
            }
        }

        private void OnShowModePropertyDialog(object sender, EventArgs e)
        {
            // Properties works on exactly one selected row; with none or several selected nothing
            // happens.
            if (this.gridButtonControlModes.View.SelectedRowsCount == 1)
            {
                ModeDeclarationValue mode = this.editableEntity.PropertiesOfModeDeclaration(this.gridButtonControlModes.SelectedDataSourceIndex);
                // The wrapper may return null for the given index, in which case no sub-dialog
                // opens.
                if (mode != null)
                {
                    ShowSubDialog(mode);
                }

                // Refreshed whether or not a sub-dialog was shown, so edits made there appear in
                // the grid.
                this.gridButtonControlModes.View.RefreshData();
            }
        }

        private void OnAddNewModeDeclaration(object sender, EventArgs e)
        {
            if (this.editableEntity != null)
            {
                // The wrapper creates and adds the new mode, and its properties dialog is then
                // opened straight away.
                ModeDeclarationValue mode = this.editableEntity.AddNewModeDeclaration();
                if ((mode != null) &&
                    (mode is ModeDeclarationValue))
                {
                    ShowSubDialog(mode);
                }

                this.gridButtonControlModes.View.RefreshData();
            }
        }

        private void OnRemoveModeDeclaration(object sender, EventArgs e)
        {
            // Removal needs a loaded wrapper and exactly one selected row, whose data-source index
            // is passed to the wrapper.
            if (this.editableEntity != null &&
                this.gridButtonControlModes.View.SelectedRowsCount == 1)
            {
                this.editableEntity.RemoveModeDeclaration(this.gridButtonControlModes.SelectedDataSourceIndex);
                this.gridButtonControlModes.View.RefreshData();
            }

            this.gridButtonControlModes.View.RefreshData();
        }

        #region GeneralAdvancedTabDialog methods

        /// <summary>
        /// Sets the data object for the entity dialog.
        /// </summary>
        public override object DataObject
        {
            set
            {
                // Values of any other type are ignored, so the dialog keeps whatever it showed
                // before.
                if (value is ModeDeclarationGroupValue)
                {
                    iPool = BaseElement.Pool as IPoolDialogHelper;
                    entityCopy = iPool.OpenDialog(value as BaseElement, null) as BaseElement;
                    InitDialog();
                }
            }
        }

        private void InitDialog()
        {
            // Sets the wrapper before SetDataBinding, which reads it; base.DataObject also
            // receives the wrapper so the base dialog's tabs bind to it.
            editableEntity = (ModeDeclarationGroupProvidedValueEntityWrapper)(entityCopy as ModeDeclarationGroupValue);
            base.DataObject = editableEntity;

            SetDataBinding();
        }

        /// <summary>
        /// Checks validity of the edited element.
        /// </summary>
        public override bool IsValid
        {
            // Reflects the outcome of the most recent Apply, not a fresh check.
            get { return this.isValid; }
        }

        /// <summary>
        /// DialogManager getter and setter.
        /// </summary>
        public IDialogManager DialogManager
        {
            get { return dialogManager; }
            set { dialogManager = value; }
        }

        /// <summary>
        /// ValidationManager getter and setter.
        /// </summary>
        public IValidationManager ValidationManager
        {
            get { return validationManager; }
            set { validationManager = value; }
        }

        public override DialogResult ShowSubDialog(object entity)
        {
            // Without a DialogManager no sub-dialog opens and Cancel is returned, so Add and
            // Properties only refresh the grid.
            if (DialogManager != null)
                return dialogManager.ShowDialog(entity, this);

            return DialogResult.Cancel;
        }

        /// <summary>
        /// Called when the CANCEL button is clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            // Ends the pool session on the working copy before the base class closes the dialog.
            iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// Overrides base implementation and calls IPoolDialogHelper.CancelDialog afterwards
        /// </summary>
        /// <param name="sender">the event source object</param>
        /// <param name="e">the events arguments</param>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // The base class runs first; the pool session is ended only when it reports success,
            // so a failed Accept leaves the dialog and its working copy open.
            bool retval = base.OnButtonAcceptClicked(sender, e);

            if (retval)
            {
                iPool.CancelDialog();
            }
            return retval;
        }

        /// <summary>
        /// Overrides base implementation and calls IPoolDialogHelper.ApplyDialog afterwards
        /// </summary>
        /// <param name="sender">the event source object</param>
        /// <param name="e">the events arguments</param>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // An invalid wrapper marks the dialog invalid and hands over to the base class without
            // calling ApplyDialog, so nothing is committed to the pool.
            if (!this.editableEntity.IsValid)
            {
                this.isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }
            try
            {
                this.isValid = true;
                // The wait cursor covers the pool commit and is reset in finally even if
                // ApplyDialog throws.
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                iPool.ApplyDialog();
                // After a successful commit Apply is disabled until the next change, and the
                // caption is refreshed from the wrapper.
                base.ButtonApply.Enabled = false;
                this.Text = editableEntity.DialogCaption;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the help topic for the selected tab.
        /// </summary>
        /// <param name="sender">the event source object</param>
        /// <param name="e">the event arguments</param>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            // The help and topic IDs are fixed; only the context ID changes with the selected tab,
            // and any other tab falls back to topic 130 with the context marked Attributes.
            int helpID = 101;
            int topicID = 730;
            int contextID = 0;
            if (this.tabControlInternal.SelectedTab == this.tabPageGeneral)
            {
                contextID = 420;
            }
            else if (this.tabControlInternal.SelectedTab == this.tabControlModes)
            {
                contextID = 421;
            }
            else if (this.tabControlInternal.SelectedTab == this.tabPageComSpec)
            {
                contextID = 411;
            }
            else
            {
                topicID = 130;
                contextID = 361 /* Attributes*/;
            }

            helpContext = HelpManager.CreateHelpContext(helpID, topicID, contextID);
            // CreateHelpContext can return null, and then no help is shown.
            if (helpContext != null)
            {
                helpContext.Show();
            }

        }

        private void SetDataBinding()
        {
            // On the first call the binding source still holds the designer's wrapper type, so the
            // check passes; it is then replaced by the real mode list.
            if (this.editableEntity != null && this.commonBindingSourceModes.DataSource != null)
            {
                this.commonBindingSourceModes.DataSource = this.editableEntity.ModeDeclarationList;
                // Any data change in the mode grid enables Apply through the base class.
                this.gridButtonControlModes.DataChanged += new EventHandler(base.ActivateApply);

                this.ConfigureComspecControl();
            }
        }
        #endregion GeneralAdvancedTabDialog methods

        public override void UpdateLibraryLinkStatus()
        {
            // The grid becomes read-only when the mode declarations cannot be written, and the
            // Initial Parameter column's AllowEdit now follows default-mode writeability,
            // replacing the value set in the constructor; a loaded wrapper is required.
            this.gridButtonControlModes.ReadOnlyState(!(bool)this.editableEntity.EditableEntity.CheckAreModeDeclarationsWriteable());
            this.gridButtonControlModes.GridMainView.Columns[2].OptionsColumn.AllowEdit = (bool)this.editableEntity.EditableEntity.CheckIsDefaultModeWriteable();
            base.UpdateLibraryLinkStatus();
        }
    }
}
