namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using torneTec.SystemDesk.Components;
    using torneTec.SystemDesk.Components.Pool;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.DialogFoundation.Controls;
    using torneTec.SystemDesk.DialogFoundation.DialogBase;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
    using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

    /// <summary>
    /// Entity dialog of an Exclusive Area.
    /// </summary>
    [EntityType(typeof(ExclusiveArea))]
    public partial class ExclusiveAreaEntityDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        private BaseElement entityCopy;
        private IPoolDialogHelper iPool;
        private ExclusiveAreaEntityWrapper editableEntity;
        private IDialogManager dialogManager;
        private IValidationManager validationManager;
        private IHelpContext helpContext;
        private bool isValid;

        /// <summary>
        /// Initializes a new instance of the ExclusiveAreaEntityDialog class.
        /// </summary>
        public ExclusiveAreaEntityDialog()
        {
            this.isValid = true;
            this.InitializeComponent();
            // Validation on focus change is off, so validity is checked only when Apply is
            // pressed.
            this.CausesValidation = false;
        }

        /// <summary>
        /// Sets the entity to be shown in the dialog.
        /// </summary>
        public override object DataObject
        {
            set
            {
                if (value is ExclusiveArea)
                {
                    // Only an ExclusiveArea is taken; any other value leaves the dialog without a
                    // copy, and the button handlers then use a null pool or wrapper.
                    this.iPool = BaseElement.Pool as IPoolDialogHelper;

                    // The dialog edits the copy returned by the pool, not the entity passed in;
                    // changes reach the model only through ApplyDialog.
                    this.entityCopy =
                        this.iPool.OpenDialog(value as BaseElement, null) as BaseElement;

                    this.InitDialog();
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether the data is valid.
        /// </summary>
        public override bool IsValid
        {
            get { return this.isValid; }
        }

        /// <summary>
        /// Gets or sets the component that is responsible for managing the dialogs.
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
        /// Gets or sets the component that is used to validate the data of the dialog.
        /// </summary>
        public IValidationManager ValidationManager
        {
            get
            {
                return this.validationManager;
            }

            set
            {
                this.validationManager = value;
            }
        }

        /// <summary>
        /// Displays a dialog that can be called on this one.
        /// </summary>
        /// <param name="entity">Instance of an entity for which a dialog is shown.</param>
        /// <returns>Which button of the dialog has been clicked.</returns>
        public override DialogResult ShowSubDialog(object entity)
        {
            if (this.DialogManager != null)
            {
                return this.dialogManager.ShowDialog(entity, this);
            }

            return DialogResult.Cancel;
        }

        /// <summary>
        /// Handles the Click event of the Cancel button.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">Event parameters.</param>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            // The pool session is ended before the base handler closes the form, so the working
            // copy is dropped.
            this.iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// Handles the Click event of the Accept button.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">Event parameters.</param>
        /// <returns>True if result is DialogResult.Ok otherwise false.</returns>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            bool result = base.OnButtonAcceptClicked(sender, e);

            if (result)
            {
                // After a successful accept the pool's dialog session is closed with CancelDialog,
                // as the base accept is expected to have stored the changes already.
                this.iPool.CancelDialog();
            }

            return result;
        }

        /// <summary>
        /// Handles the Click event of the Apply button.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">Event parameters.</param>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // An invalid working copy marks the dialog invalid and hands over to the base handler
            // without applying anything to the pool.
            if (!this.editableEntity.IsValid)
            {
                this.isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }

            try
            {
                this.isValid = true;
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                // Apply stays disabled until DataChanged enables it again through ActivateApply.
                this.iPool.ApplyDialog();
                
                this.ButtonApply.Enabled = false;

                // apply the values to the dialog title
                this.Text = this.editableEntity.DialogCaption;
            }
            finally
            {
                // The wait cursor is reset even when ApplyDialog throws.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Handles the Click event of the Help button.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">Event parameters.</param>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            int tabOrderId = 101;
            int resourceIdHint = 730;
            int topicId = 0;
            // The General tab uses hint 730 with topic 658; every other tab uses hint 130 with
            // topic 361.
            if (this.tabControlInternal.SelectedTab == this.tabPageGeneral)
            {
                topicId = 658;
            }
            else
            {
                resourceIdHint = 130;
                topicId = 361;
            }

            this.helpContext = HelpManager.CreateHelpContext(tabOrderId, resourceIdHint, topicId);

            if (this.helpContext != null)
            {
                this.helpContext.Show();
            }
        }

        /// <summary>
        /// Initializes the dialog for the specified entity copy. 
        /// </summary>
        private void InitDialog()
        {
            this.editableEntity = new ExclusiveAreaEntityWrapper(this.entityCopy as ExclusiveArea);
            // The wrapper, not the raw copy, becomes the base data object, so base handlers see
            // the same object that the controls bind to.
            base.DataObject = this.editableEntity;

            this.SetDatabinding();
            this.UpdateLibraryLinkStatus();
            this.UpdateLibraryLinkStatusForBasicControls();
        }

        /// <summary>
        /// Sets the data binding of the controls.
        /// </summary>
        private void SetDatabinding()
        {
            if (this.editableEntity != null)
            {
                // CommonBindingSource which is used by general designer controls.
                if (this.commonBindingSource.DataSource != this.editableEntity)
                {
                    this.commonBindingSource.DataSource = this.editableEntity;
                }

                this.dropDownOptimization.Items.Clear();
                this.dropDownOptimization.AddRange(Enum.GetValues(typeof(ExecutionOptimizationType)));
                // Items are refilled on every call; the binding is added only on the first call
                // and later calls re-read the bound value into the refilled list.
                if (this.dropDownOptimization.DataBindings.Count == 0)
                {
                    // OnPropertyChanged writes the selection to the working copy at once, so
                    // DataChanged can enable Apply without waiting for the control to lose focus.
                    this.dropDownOptimization.DataBindings.Add("SelectedItem", this.commonBindingSource, "Optimization", true, DataSourceUpdateMode.OnPropertyChanged);
                }
                else
                {
                    this.dropDownOptimization.DataBindings["SelectedItem"].ReadValue();
                }

                // The handler is added on every call, and InitDialog runs each time DataObject is
                // set, so setting it twice raises ActivateApply twice per change.
                this.dropDownOptimization.DataChanged += new EventHandler(this.ActivateApply);
            }
        }

        /// <summary>
        /// Updates the library link status symbol on the dialog.
        /// </summary>
        public override void UpdateLibraryLinkStatus()
        {
            // The drop-down is locked whenever the working copy reports Optimization as not
            // writable; this runs before the base update of the link status.
            this.dropDownOptimization.ReadOnly = !this.editableEntity.EditableEntity.CheckIsOptimizationWriteable();

            base.UpdateLibraryLinkStatus();
        }

        /// <summary>
        /// Releases all resources.
        /// </summary>
        /// <param name="disposing">Is true if resources are managed.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (null != this.components))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
