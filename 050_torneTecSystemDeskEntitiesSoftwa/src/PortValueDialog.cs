/*
 * Edits one PortValue in a properties dialog. Assigning DataObject takes the entity to edit from
 * the element pool, binds it to the General page and listens for its InterfaceValue changes. The
 * interface field has three buttons: pick a library interface type, create or open a local
 * interface, or remove it. Each action ends in UpdateLibraryLinkStatus, so the buttons match the
 * current interface and its writeability. Apply writes edits back through the pool only when the
 * entity is valid. DataObject must be set with a PortValue before any button handler runs, because
 * the pool reference is only taken there.
 */
using System.Drawing;
using System.Windows.Forms;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using System.ComponentModel;
using System;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	[EntityType(typeof(PortValue))]
    public partial class PortValueDialog : GeneralAdvancedTabDialog,IPropertiesDialog
    {
        /// <summary>
        /// The pool's OpenDialog returns the element the dialog binds to and edits; the library and
        /// interface handlers read the project from it.
        /// </summary>
        private BaseElement entityCopy;
        /// <summary>
        /// Stays null until DataObject receives a PortValue; Cancel, Accept and Apply all call
        /// through it.
        /// </summary>
        private IPoolDialogHelper iPool = null;
        private PortValueEntityWrapper editableEntity;

        /// <summary>
        /// The generic IDialogManager for IPropertiesDialog
        /// </summary>
        private IDialogManager dialogManager = null;

        /// <summary>
        /// The generic IValidationManager for IPropertiesDialog
        /// </summary>
        private IValidationManager validationManager = null;

        protected IHelpContext helpContext = null;

        public PortValueDialog()
        {
            // The field initializer below runs before this constructor body, so the dialog starts
            // out reporting valid.
            this.isValid = true;
            // The size its designer lays the General page out on: the interface field keeps its margin to it.
            ClientSize = new Size(625, 441);

            InitializeComponent();
            // Set after InitializeComponent, so it applies to the form once the designer setup has
            // run.
            CausesValidation = false;

            // Skips the BaseElement image lookup when the form is hosted in the designer.
            if (!DesignMode)
			{
                this.textButtonControlInterface.ButtonControl.Image = (Image)BaseElement.DefaultImageOfElement<ProjectLibrary>();
			}
        }

        /// <summary>
        /// Read by IsValid; only OnButtonApplyClicked changes it after construction.
        /// </summary>
        bool isValid = false;

        public override object DataObject
        {
            set
            {
                // Any other value is ignored, which leaves the pool, the binding source and the
                // base DataObject untouched.
                if (value is PortValue)
                {
                    iPool = BaseElement.Pool as IPoolDialogHelper;
                    entityCopy = iPool.OpenDialog((value as BaseElement), null) as BaseElement;
                    editableEntity = (entityCopy as PortValue);
                    base.DataObject = editableEntity;
                    // Replaces the type the designer put in the binding source with the live
                    // instance, so the interface text field shows PortValueInterfaceName.
                    commonBindingSourcePort.DataSource = editableEntity;
                    // The handler is not removed anywhere in this class, which is why
                    // PortValue_PropertyChanged checks IsDisposed.
                    entityCopy.PropertyChanged += new PropertyChangedEventHandler(PortValue_PropertyChanged);
                }
            }
        }

        private void PortValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only InterfaceValue changes refresh the field. The entity may still raise events
            // after the dialog is disposed, so disposed dialogs ignore them.
            if(e.PropertyName == "InterfaceValue" && !this.IsDisposed)
            {
                // ResetBindings(false) re-reads the values without rebuilding the property
                // metadata.
                this.commonBindingSourcePort.ResetBindings(false);
                // Index 0 is the single binding the designer adds, Text to PortValueInterfaceName.
                this.textButtonControlInterface.DataBindings[0].ReadValue();
                this.ActivateApply(sender, e);
            }
        }

        public override bool IsValid
        {
            get
            {
                return isValid;
            }
        }

        #region IPropertiesDialog Members

        /// <summary>
        /// Property for IDialogManager
        /// </summary>
        public IDialogManager DialogManager
        {
            get
            {
                return dialogManager;
            }
            set
            {
                this.dialogManager = value;
            }
        }

        /// <summary>
        /// Property for IValidationManager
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

        #endregion

        /// <summary>
        /// Shows the dialog for the given entity via the dialog manager
        /// </summary>
        public override DialogResult ShowSubDialog(object entity)
        {
            // Gives DialogResult.Cancel when either the dialog manager or the entity is null.
            if (DialogManager != null)
            {
                if (entity != null)
                {
                    return dialogManager.ShowDialog(entity, this);
                }
            }
            return DialogResult.Cancel;
        }

        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            // The pool session opened in DataObject is closed before the base class handles
            // Cancel.
            iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            bool result = base.OnButtonAcceptClicked(sender, e);
            if (result)
            {
                // The session is closed only when the base Accept succeeds; on failure it stays
                // open, so the user can keep editing.
                iPool.CancelDialog();
            }
            return result;
        }

        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // If the entity is not valid don't apply the values
            if (!editableEntity.IsValid)
            {
                // An invalid entity is not written to the pool, but the base Apply still runs and
                // IsValid now reports false.
                this.isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }
            try
            {
                this.isValid = true;
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                // Runs only for a valid entity; the Apply button is then disabled and the caption
                // refreshed from DialogCaption.
                iPool.ApplyDialog();
                this.ButtonApply.Enabled = false;
                this.Text = editableEntity.DialogCaption;
            }
            finally
            {
                // Restores the cursor even if ApplyDialog throws.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Displays help context for called dialog
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event paramerters</param>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            int iMajorKey = 101;
            int iMinorKey = 730;
            int iContextKey = 0;

            // The key triple depends on the selected tab. For example, tab 1 gives (101, 730,
            // 431), and tab 2 falls to the default and gives (101, 130, 361).
            switch (this.tabControlInternal.SelectedIndex)
            {
                case (0):
                    iContextKey = 430;
                    break;
                case (1):
                    iContextKey = 431;
                    break;
                default:
                    iContextKey = 361;
                    iMinorKey = 130;
                    break;
            }

            // Create help context
            helpContext = HelpManager.CreateHelpContext(iMajorKey, iMinorKey, iContextKey);
            // Check context if it has been created sucessfully
            if (helpContext != null)
            {
                // Show
                helpContext.Show();
            }
        }

        public override void UpdateLibraryLinkStatus()
        {
            // With W meaning the interface is writeable and H meaning one is set, Delete needs W
            // and H. Local-element needs H or W, and the other button needs W and not H.
            this.textButtonControlInterface.ButtonDelete.Enabled = (this.editableEntity.EditableEntity.CheckIsInterfaceValueWriteable() && this.editableEntity.EditableEntity.InterfaceValue != null);
            this.textButtonControlInterface.ButtonLocalElementControl.Enabled = ((this.editableEntity.EditableEntity.InterfaceValue != null)||this.editableEntity.EditableEntity.CheckIsInterfaceValueWriteable());
            // Worked case: W false and H true leave only the local-element button, which then
            // opens the existing interface. W true and H false enable local-element and this
            // button but not Delete.
            this.textButtonControlInterface.ButtonControl.Enabled = (this.editableEntity.EditableEntity.CheckIsInterfaceValueWriteable() && this.editableEntity.EditableEntity.InterfaceValue == null);
            base.UpdateLibraryLinkStatus();
        }

        private void NewInterfaceClick()
        {
            // With an interface already set, this button opens that interface's dialog instead of
            // creating a new one.
            if (this.editableEntity.EditableEntity.InterfaceValue != null)
            {
                ShowSubDialog(this.editableEntity.EditableEntity.InterfaceValue);
                this.textButtonControlInterface.Text = this.editableEntity.PortValueInterfaceName;
                UpdateLibraryLinkStatus();
            }
            else
            {
                // Calibration component owners get a calibration receiver interface directly;
                // other owners pick a type first.
                if (this.editableEntity.EditableEntity.Owner is CalibrationComponentValue)
                {
                    ShowSubDialog(this.editableEntity.SetNewInterface(PortValueEntityWrapper.InterfaceTypeEnum.calibrationReceiver));
                }
                else
                {
                    // The selection dialog's argument comes from
                    // CheckSetNewCalibrationSenderInterfaceValue; the dialog is disposed by using.
                    using (InterfaceTypeSelectionDialog dialog = new InterfaceTypeSelectionDialog(this.editableEntity.EditableEntity.CheckSetNewCalibrationSenderInterfaceValue()))
                    {
                        DialogResult dr = dialog.ShowDialog();
                        if (dr == DialogResult.OK)
                        {
                            ShowSubDialog(this.editableEntity.SetNewInterface(dialog.SelectedItem));
                        }
                    }
                }
                // The refresh is raised by hand, and it also runs when the type selection was
                // cancelled.
                this.PortValue_PropertyChanged(this, new PropertyChangedEventArgs("InterfaceValue"));
                UpdateLibraryLinkStatus();
            }
        }

        /// <summary>
        /// Opens the dialog with the library content
        /// </summary>
        private void LibraryInterfaceClick()
        {
            Project p = this.entityCopy.GetProject();

            InterfaceType oldSelectedInterfaceType = null;

            // The current interface's library link becomes the preselected type in the selection
            // dialog.
            if (this.editableEntity.EditableEntity.InterfaceValue != null)
            {
                oldSelectedInterfaceType = this.editableEntity.EditableEntity.InterfaceValue.LibraryElementLink as InterfaceType;
            }

            InterfaceSelectionDialog dialog = null;

            // Calibration component owners pass an extra true to the dialog constructor.
            if (this.editableEntity.EditableEntity.Owner is CalibrationComponentValue)
            {
                dialog = new InterfaceSelectionDialog(this, oldSelectedInterfaceType, dialogManager, p, true);
            }
            else
            {
                dialog = new InterfaceSelectionDialog(this, oldSelectedInterfaceType, dialogManager, p);
            }
            try
            {
                if (this.editableEntity.EditableEntity.InterfaceValue != null)
                {
                    dialog.SelectedElement = this.editableEntity.EditableEntity.InterfaceValue.LibraryElementLink;
                }
                dialog.ShowDialog();
                // A selection is applied only when the dialog was not cancelled and the chosen
                // element is an InterfaceType.
                if (dialog.InterfaceDilogResult != InterfaceSelectionDialog.InterfaceDilogResultEnum.Cancel && dialog.SelectedElement is InterfaceType)
                {
                    // The old interface is removed before the new one is set.
                    this.editableEntity.RemoveInterface();
                    InterfaceType iI = (InterfaceType)dialog.SelectedElement;
                    PortValueEntityWrapper.RequiredProvided rp;
                    if (dialog.InterfaceDilogResult == InterfaceSelectionDialog.InterfaceDilogResultEnum.Provided)
                    {
                        rp = PortValueEntityWrapper.RequiredProvided.Provided;
                    }
                    else
                    {
                        // Any result other than Cancel or Provided maps to Required.
                        rp = PortValueEntityWrapper.RequiredProvided.Required;
                    }
                    this.editableEntity.SetInterface(iI, rp);
                    UpdateLibraryLinkStatus();
                }
            }
            finally
            {
                // Disposed in finally, so the dialog is released even if applying the selection
                // throws.
                dialog.Dispose();
            }
        }

        /// <summary>
        /// Removes the interface
        /// </summary>
        private void RemoveInterfaceClick()
        {
            // UpdateLibraryLinkStatus afterwards turns Delete off, because the interface is now
            // unset.
            this.editableEntity.RemoveInterface();
            UpdateLibraryLinkStatus();
        }
	}
}
