/*
 * Edits a CompilerDescription through a working copy taken from the pool. Assigning DataObject
 * opens that copy and wraps it. The wrapper is bound to the vendor text box and the version
 * control, and any edit enables Apply. Apply commits the copy through the pool only when the
 * wrapper reports itself valid; Cancel, or an Accept that succeeds, ends the pool session.
 * DataObject must be assigned before any button is clicked, since the pool reference is set only
 * there.
 */
using System;
using System.Windows.Forms;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.DialogFoundation.ComplexControls;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    [torneTec.SystemDesk.Components.EntityType(typeof(CompilerDescription))]
    public partial class CompilerDescriptionDialog : torneTec.SystemDesk.DialogFoundation.DialogBase.GeneralAdvancedTabDialog, IPropertiesDialog
    {
        public CompilerDescriptionDialog()
        {
            // isValid starts true, so IsValid reports valid until an Apply finds the wrapper
            // invalid.
            isValid = true;
            InitializeComponent();
            // Turns off validation on the form itself once the designer controls exist.
            this.CausesValidation = false;
        }

        #region Data members
        //Entity copy object
        private BaseElement entityCopy;
        /// <summary>
        /// Null until a CompilerDescription is assigned to DataObject; the Cancel, Accept and Apply
        /// handlers dereference it without a check.
        /// </summary>
        private IPoolDialogHelper iPool;
        /// <summary>
        /// Set by each Apply: false when the wrapper is invalid, true otherwise.
        /// </summary>
        private bool isValid;
        /// <summary>
        /// The binding source's data source, and the object the controls write into.
        /// </summary>
        private CompilerDescriptionWrapper editableEntity;
        private IDialogManager dialogManager;
        private IValidationManager validationManager;
        private IHelpContext helpContext;
        #endregion

        public override object DataObject
        {
            set
            {
                // Any other value is ignored, leaving the current copy and bindings in place.
                if (value is CompilerDescription)
                {
                    iPool = BaseElement.Pool as IPoolDialogHelper;
                    // The copy stays open in the pool until ApplyDialog commits it or CancelDialog
                    // discards it.
                    this.entityCopy = iPool.OpenDialog(value as BaseElement, null) as BaseElement;

                    InitDialog();
                }

            }
        }

        private void InitDialog()
        {
            editableEntity = new CompilerDescriptionWrapper(this.entityCopy as CompilerDescription);

            base.DataObject = editableEntity;

            SetDataBinding();

            // Both controls become read-only when CheckIsSynchronizedPropertyWritable returns
            // false.
            this.versionCompiler.ReadOnly = !editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();

            this.textVendor.ReadOnly = !editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();

            UpdateLibraryLinkStatusForBasicControls();
           
        }

        /// <summary>
        /// return value is valid or not
        /// </summary>
        public override bool IsValid
        {
            get
            {
                return this.isValid;
            }
        }

        private void SetDataBinding()
        {
            // Returns early when there is no wrapper or it is already the data source, so a
            // repeated call rebinds nothing.
            if (this.editableEntity != null && this.commonBindingCompilerDescription.DataSource != this.editableEntity)
            {
                this.commonBindingCompilerDescription.DataSource = this.editableEntity;
            }
            else
            {
                return;
            }

            // The Count check stops a second binding and a second TextChanged handler from being
            // added when a new wrapper is bound.
            if (this.textVendor.DataBindings.Count == 0)
            {
                // OnPropertyChanged pushes each keystroke into the wrapper's Vendor at once, not
                // on leaving the field.
                this.textVendor.DataBindings.Add("Text", this.commonBindingCompilerDescription, "Vendor", true, DataSourceUpdateMode.OnPropertyChanged);
                this.textVendor.TextChanged += new System.EventHandler(this.ActivateApply);
            }

            if (this.versionCompiler.DataBindings.Count == 0)
            {
                // Binds the control's ToolVersion to the wrapper's Version; its VersionDataChanged
                // event stands in for TextChanged.
                this.versionCompiler.DataBindings.Add("ToolVersion", this.commonBindingCompilerDescription, "Version", true, DataSourceUpdateMode.OnPropertyChanged);
                this.versionCompiler.VersionDataChanged += new VersionDataChanged_Delegate(CompilerVersion_Changed);
            }

        }

        /// <summary>
        /// Enables the Apply button if the CompilerVersionControl's VersionDataChanged event occurs.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CompilerVersion_Changed(object sender, EventArgs e)
        {
            //Apply button shall be activated when any change is done
            ActivateApply(null, null);
        }

        #region IPropertiesDialog Members
        /// <summary>
        /// Gets or sets the DialogManager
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
        /// Gets or sets the ValidationManager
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
        /// Shows the sub dialog
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public override DialogResult ShowSubDialog(object entity)
        {
            if (DialogManager != null)
                return this.dialogManager.ShowDialog(entity, this);
            // Without a dialog manager, no sub dialog opens and the call reports Cancel.
            return DialogResult.Cancel;
        }

        /// <summary>
        /// To handle cancel button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            // Discards the pool session before the base class closes the dialog.
            this.iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }
        /// <summary>
        /// To handle accept button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public override bool OnButtonAcceptClicked(Object sender, EventArgs e)
        {
            // CancelDialog runs only when the base accept returns true; on false the session stays
            // open and editing can continue.
            bool value = base.OnButtonAcceptClicked(sender, e);

            if (value)
            {
                this.iPool.CancelDialog();
            }

            return value;
        }
        /// <summary>
        /// To handle the apply button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // An invalid wrapper leaves the pool untouched; the base handler runs with isValid
            // already false.
            if (!this.editableEntity.IsValid)
            {
                isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }

            try
            {
                isValid = true;
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                // Commits the copy, then disables Apply until the next edit and refreshes the
                // caption from the wrapper.
                this.iPool.ApplyDialog();
                ButtonApply.Enabled = false;

                this.Text = this.editableEntity.DialogCaption;

            }
            finally
            {
                // Restores the cursor even if ApplyDialog throws; Apply then stays enabled while
                // isValid is already true.
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// To handle Help button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void OnButtonHelpClicked(Object sender, EventArgs e)
        {
            int helpNr = 101;
            int helpSize = 730;
            int dialogWidth = 0;
            // On the General tab the call is CreateHelpContext(101, 730, 640); on any other tab it
            // is CreateHelpContext(101, 130, 361).
            if (tabControlInternal.SelectedTab == this.tabPageGeneral)
            {
                dialogWidth = 640;
            }
            else
            {
                helpSize = 130;
                dialogWidth = 361;
            }
            this.helpContext = HelpManager.CreateHelpContext(helpNr, helpSize, dialogWidth);

            // When no context is created, the click does nothing.
            if (this.helpContext != null)
            {
                this.helpContext.Show();
            }
        }
        #endregion

    }

}
