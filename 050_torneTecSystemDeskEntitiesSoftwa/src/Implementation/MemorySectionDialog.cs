using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Common;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.DialogFoundation.ComplexControls;
using torneTec.SystemDesk.DialogFoundation.Controls;
using DevExpress.XtraGrid.Columns;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Implementation
{
    /// <summary>
    /// Implementation of MemorySectionDialog
    /// </summary>
    [EntityType(typeof(MemorySectionValue))]
    [EntityType(typeof(MemorySection))]
    public partial class MemorySectionDialog :
                                    torneTec.SystemDesk.DialogFoundation.DialogBase.GeneralAdvancedTabDialog,
                                    IPropertiesDialog
    {
        private MemorySectionWrapperBase wrapper;
        /// <summary>
        /// Reference of the dialog manager used to show the dialog box
        /// this is required to display dependent dialogs.
        /// </summary>
        IDialogManager dialogManager;


        #region CONSTRUCTOR
        /// <summary>
        /// constructor
        /// </summary>
        public MemorySectionDialog()
        {
            this.InitializeComponent();
            this.gridButtonControlMemorySections.NewClicked += OnMemorySectionNewClicked;
            this.gridButtonControlMemorySections.DeleteClicked += OnMemorySectionDeleteClicked;
            this.gridButtonControlMemorySections.PropertiesClicked += OnMemorySectionPropertiesClicked;
            // Only New and Properties appear as buttons. Delete is still reachable through the
            // grid context menu, which is why its handler is wired as well.
            this.gridButtonControlMemorySections.ButtonContent = ButtonContentState.New | ButtonContentState.Properties;
            // The items must be added before SetDataBinding runs, because the section type binding
            // uses SelectedIndex.
            this.sectionTypeDropDown.AddRange(Enum.GetNames(typeof(MemorySectionType)));
        }
        #endregion

        #region IDialog
        /// <summary>
        /// Extract the information from the incoming object
        /// </summary>
        public override object DataObject
        {
            set
            {
                // Opens an editing session on the pool for the incoming element and wraps the
                // editable copy. Every close path must end it again through CancelDialog, which
                // both the Cancel and the Accept handlers do.
                this.wrapper = MemorySectionWrapperBase.CreateWrapper((torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity)((IPoolDialogHelper)BaseElement.Pool).OpenDialog((IEntityId)(BaseElement)value, null));
                base.DataObject = this.wrapper;

                // set DataBinding
                this.SetDataBinding();
            }
        }
        /// <summary>
        /// set DataBinding
        /// </summary>
        private void SetDataBinding()
        {
            this.gridButtonControlMemorySections.GridBaseControl.DataSource = this.wrapper.SwAddrMethodRefs;

            // OnPropertyChanged writes every keystroke into the wrapper at once, so its validation
            // and the error provider update while the user types.
            this.optionTextBox.DataBindings.Add("Text", this.wrapper, "Option", true, DataSourceUpdateMode.OnPropertyChanged);
            this.sectionNameTextBox.DataBindings.Add("Text", this.wrapper, "SectionName", true, DataSourceUpdateMode.OnPropertyChanged);
            // SelectedIndex is bound straight to SectionType, so a list position stands for an
            // enum value. This lines up only while MemorySectionType has the values 0, 1, 2 and so
            // on with no gaps, since GetNames returns the names sorted by their values.
            this.sectionTypeDropDown.DataBindings.Add("SelectedIndex", this.wrapper, "SectionType", true, DataSourceUpdateMode.OnPropertyChanged);
            this.numericSize.DataBindings.Add("Text", this.wrapper, "Size", true, DataSourceUpdateMode.OnPropertyChanged);
            this.numericAlignment.DataBindings.Add("Text", this.wrapper, "Alignment", true, DataSourceUpdateMode.OnPropertyChanged);
            // The error provider reads validation errors from the wrapper, the same object the
            // controls are bound to.
            this.commonErrorProvider.DataSource = this.wrapper;

            // Runs after binding, so read-only states are set for the element just loaded.
            this.UpdateLibraryLinkStatus();
        }

        /// <summary>
        /// UpdateLibraryLinkStatus according to writablity
        /// </summary>
        /// <remarks>The UpdateLibraryLinkStatus method updates the read only states of controls in
        /// which the information is displayed which cannot be manipulated after the element has
        /// been read from the hardware. This status is dependent on the writability of the
        /// SynchronizationStatus.</remarks>
        public override void UpdateLibraryLinkStatus()
        {
            base.UpdateLibraryLinkStatus();
            // Every editable control follows one rule. It becomes read only when the synchronized
            // properties of the entity may not be written.
            bool readOnly = !wrapper.EditableEntity.CheckIsSynchronizedPropertyWritable();
            this.gridButtonControlMemorySections.ReadOnlyState(readOnly);
            this.numericAlignment.ReadOnly = readOnly;
            this.numericSize.ReadOnly = readOnly;
            this.optionTextBox.ReadOnly = readOnly;
            this.sectionTypeDropDown.ReadOnly = readOnly;
            this.sectionNameTextBox.ReadOnly = readOnly;
        }
        #endregion

        #region IPropertiesDialog
        /// <summary>
        /// Get and set dialog manager
        /// </summary>
        public IDialogManager DialogManager
        {
            get
            {
                return this.dialogManager;
            }
            set
            {
                this.dialogManager = value;
            }
        }
        /// <summary>
        /// Is not used
        /// </summary>
        public IValidationManager ValidationManager
        {
            // There is no validation manager. The getter always returns null and the setter
            // discards the value.
            get { return null; }
            set { }
        }
        #endregion

        #region IGenericDialog
        /// <summary>
        /// Shows the sub dialog
        /// </summary>
        /// <param name="entity">Entity for which the dialog should be showed</param>
        /// <returns>Dialog result</returns>
        public override DialogResult ShowSubDialog(object entity)
        {
            // Without a dialog manager no sub dialog can be shown, and the call reports Cancel.
            if (this.DialogManager != null)
            {
                return this.dialogManager.ShowDialog(entity, this);
            }
            else
            {
                return DialogResult.Cancel;
            }
        }
        /// <summary>
        /// OnButtonCancelClicked the dialog
        /// </summary>
        /// <remarks>No dialog is shown, no elements added, renamed, the dialog will be closed</remarks>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Information about pressed button</param>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            ((IPoolDialogHelper)BaseElement.Pool).CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }
        /// <summary>
        /// OnButtonAcceptClicked the dialog
        /// </summary>
        /// <remarks>All changes will be done and the dialog will be closed</remarks>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Information about pressed button</param>
        /// <returns>Returns true to close the dialog, returns false to stay at the dialog</returns>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // The base class decides whether the dialog may close, for example when validation
            // fails. The session is ended only when it returns true. On false the dialog stays
            // open and the pending edits are kept.
            bool retVal = base.OnButtonAcceptClicked(sender, e);

            if (retVal)
            {
                ((IPoolDialogHelper)BaseElement.Pool).CancelDialog();
            }

            return retVal;
        }
        /// <summary>
        /// OnButtonApplyClicked the dialog
        /// </summary>
        /// <remarks>All changes will be done, the dialog will not be closed</remarks>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Information about pressed button</param>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // With invalid input the base handler alone runs and ApplyDialog is not called, so no
            // invalid values reach the element.
            if (!this.wrapper.IsValid)
            {
                base.OnButtonApplyClicked(sender, e);
                return;
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();

                ((IPoolDialogHelper)BaseElement.Pool).ApplyDialog();

                // Apply stays disabled until the next edit. The caption is read again because the
                // applied values may change it.
                this.ButtonApply.Enabled = false;
                this.Text = this.wrapper.DialogCaption;
            }
            finally
            {
                // Runs even when ApplyDialog throws, so the wait cursor never stays on.
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Event handler for help button
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Arguments</param>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            int helpContext = 730;
            int helpTopic;
            // The context and topic pair is picked by the tab in front. Any other tab falls back
            // to a separate shared pair.
            if (this.tabControlInternal.SelectedTab == base.tabPageGeneral)
            {
                helpTopic = 688;
            }
            else if (this.tabControlInternal.SelectedTab == this.tabPageMemorySections)
            {
                helpTopic = 689;
            }
            else
            {
                helpContext = 130;
                helpTopic = 361;
            }

            IHelpContext currentHelpContext = HelpManager.CreateHelpContext(
                101,
                helpContext,
                helpTopic);

            // CreateHelpContext may return null. In that case no help is shown.
            if (currentHelpContext != null)
            {
                currentHelpContext.Show();
            }
        }
        #endregion

        #region privates methods
        /// <summary>
        /// Event handler for New Button Clicked at MemorySectionDialog Dialog.
        /// Provides a new selection element dialog for selection of SW_ADDR_METHOD-
        /// instance to be added.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void OnMemorySectionNewClicked(object sender, EventArgs e)
        {
            using (LibraryElementSelectionDialog selectionSwAddrMethodDialog = 
                LibraryElementSelectionDialog.CreateSwAddrMethodSelectionDialog(this.wrapper.EditableEntity.GetProject().ProjectLibrary,
                                            null, this.DialogManager))
            {
                // Show the dialog
                if (selectionSwAddrMethodDialog.ShowDialog(this) == DialogResult.OK)
                {
                    ElementCheckResult checkResult;

                    checkResult = wrapper.TryAddSwMethodRef((SwAddrMethod)selectionSwAddrMethodDialog.SelectedElement);

                    // ElementCheckResult is tested as a bool. On failure its message is displayed
                    // and the list is left unchanged.
                    if (!checkResult)
                    {
                        checkResult.Message.Submit().Display();
                        return;
                    }
                    else
                    {
                        // The list object does not change when an item is added. Clearing the
                        // DataSource first makes the grid bind again instead of keeping its old
                        // rows.
                        this.gridButtonControlMemorySections.Grid.DataSource = null;
                        this.gridButtonControlMemorySections.Grid.DataSource = this.wrapper.SwAddrMethodRefs;
                        this.gridButtonControlMemorySections.View.RefreshData();
                    }
                }
            }
        }
        /// <summary>
        /// Event handler for Delete Button Clicked at MemorySectionDialog Dialog. Remove
        /// selected instance from list.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnMemorySectionDeleteClicked(object sender, EventArgs e)
        {
            // Acts only when exactly one row is selected. With no selection or several rows
            // nothing is removed.
            if (this.gridButtonControlMemorySections.View.SelectedRowsCount == 1)
            {
                // SelectedDataSourceIndex is used because the position in the grid view can differ
                // from the index in the list.
                wrapper.RemoveSwAddrMethodRefAt(this.gridButtonControlMemorySections.SelectedDataSourceIndex);
                this.gridButtonControlMemorySections.Grid.DataSource = null;
                this.gridButtonControlMemorySections.Grid.DataSource = this.wrapper.SwAddrMethodRefs;
                this.gridButtonControlMemorySections.View.RefreshData();
            }
        }
        /// <summary>
        /// Event handler for Properties Button Clicked at MemorySectionDialog Dialog. Open a
        /// properties dialog for the selected element.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnMemorySectionPropertiesClicked(object sender, EventArgs e)
        {
            // Needs exactly one selected row, as in the delete handler. The grid is bound again
            // afterwards because the sub dialog may have renamed the element or changed its
            // description.
            if (this.gridButtonControlMemorySections.View.SelectedRowsCount == 1)
            {
                // Show the properties dialog of the selected element
                ShowSubDialog(this.wrapper.SwAddrMethodRefs[gridButtonControlMemorySections.SelectedDataSourceIndex]);
                this.gridButtonControlMemorySections.Grid.DataSource = null;
                this.gridButtonControlMemorySections.Grid.DataSource = this.wrapper.SwAddrMethodRefs;
                this.gridButtonControlMemorySections.View.RefreshData();
            }
        }
        #endregion
    }
}
