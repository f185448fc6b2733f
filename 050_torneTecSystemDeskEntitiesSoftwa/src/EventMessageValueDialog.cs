using System;
using System.ComponentModel;
using System.Windows.Forms;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// A dialog for editing the properties of an event message value.
    /// </summary>
    [EntityType(typeof(EventMessageValue))]
    public class EventMessageValueDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        /// <summary>
        /// Copy of an entity which is used for dialog processing.
        /// </summary>
        private BaseElement entityCopy;


        /// <summary>
        /// The dialog pool.
        /// </summary>
        private IPoolDialogHelper iPool;

        /// <summary>
        /// The entity which can be edited.
        /// </summary>
        private EventMessageValueEntityWrapper editableEntity;

        /// <summary>
        /// The data type properties which can be edited.
        /// </summary>
        private DataTypeValuePropertiesEntityWrapper editableDataTypeProperties;

        /// <summary>
        /// The dialog manager.
        /// </summary>
        private IDialogManager dialogManager;

        /// <summary>
        /// The validation manager.
        /// </summary>
        private IValidationManager validationManager;

        /// <summary>
        /// The help context.
        /// </summary>
        private IHelpContext helpContext;

        /// <summary>
        /// Flag which says whether the dialog is valid.
        /// </summary>
        private bool isValid;

        /// <summary>
        /// Flag reflecting whether the selected element is a sender dataelement
        /// </summary>
        private bool isSenderInterfaceElement;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The binding source of the event message.
        /// </summary>
        private CommonBindingSource commonBindingSourceEventMessage;

        /// <summary>
        /// The ComSpec tab page.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageComSpec;

        /// <summary>
        /// The panel holding the ComSpec availability check box.
        /// </summary>
        private System.Windows.Forms.Panel panelComspecInitValue;

        /// <summary>
        /// The check box for the ComSpec availability.
        /// </summary>
        private CheckControl checkIsComSpecAvailable;

        /// <summary>
        /// The sender ComSpec control.
        /// </summary>
        private EventMessageSenderControl eventMessageSenderControl;

        /// <summary>
        /// The receiver ComSpec control.
        /// </summary>
        private EventMessageReceiverControl eventMessageReceiverControl;

        /// <summary>
        /// The error provider of the ComSpec tab.
        /// </summary>
        private CommonErrorProvider commonErrorProviderComSpec;

        /// <summary>
        /// The data type value properties control.
        /// </summary>
        private DataTypeValuePropertiesUserControl dataTypeValueComplexUserControl;


        /// <summary>
        /// Initializes a new instance of the <see cref="EventMessageValueDialog"/> class.
        /// </summary>
        public EventMessageValueDialog()
        {
            this.isValid = true;

            this.InitializeComponent();
            // The dialog itself does not trigger validation on focus changes; validity is decided
            // when Apply is pressed.
            this.CausesValidation = false;

            //Events
            this.commonBindingSourceEventMessage.BindingComplete += this.OnEventMessage_BindingComplete;
            // Any change inside either ComSpec control enables the Apply button.
            this.eventMessageSenderControl.DataChanged += ActivateApply;
            this.eventMessageReceiverControl.DataChanged += ActivateApply;
            this.checkIsComSpecAvailable.CheckedChanged += OnIsComSpecAvailable_CheckStateChanged;
        }

        /// <summary>
        /// Sets the data object (the entity wrapper).
        /// </summary>
        /// <value>The data object.</value>
        public override System.Object DataObject
        {
            set
            {
                if (value != null)
                {
                    this.iPool = Entities.EntityFoundation.Core.BaseElement.Pool as IPoolDialogHelper;
                    // The dialog works on a copy opened in the pool; edits reach the real entity
                    // only through ApplyDialog and are dropped by CancelDialog.
                    this.entityCopy = this.iPool.OpenDialog(value as BaseElement, null) as BaseElement;
                }

                // When the value is null, entityCopy keeps what an earlier assignment set, so the
                // wrapper setup below repeats for that copy.
                if (entityCopy != null)
                {
                    EventMessageValue entity = (EventMessageValue)this.entityCopy;

                    // IsProvided decides once, for the life of this data object, whether the
                    // sender or the receiver wrapper and ComSpec control is used.
                    this.isSenderInterfaceElement = entity.IsProvided;

                    if (isSenderInterfaceElement)
                    {
                        this.editableEntity = new EventMessageSenderValueEntityWrapper(entity);
                    }
                    else
                    {
                        this.editableEntity = new EventMessageReceiverValueEntityWrapper(entity);
                    }

                    this.editableDataTypeProperties = new DataTypeValuePropertiesEntityWrapper(this.entityCopy as IDataTypeValueProperties);

                    base.DataObject = this.editableEntity;
                }

                // Runs even when no copy exists, so the control is initialised with a null value
                // in that case.
                this.dataTypeValueComplexUserControl.InitDialog(entityCopy as IDataTypeValueProperties, this, DataTypeValuePropertiesUserControl.LayoutType.Default);

                if (editableEntity != null)
                {
                    // Reassigning the same data source would rebind every control and reset its
                    // current values, so it is skipped when unchanged.
                    if (this.commonBindingSourceEventMessage.DataSource != editableEntity)
                    {
                        this.commonBindingSourceEventMessage.DataSource = editableEntity;
                    }

                    // The binding must exist before the controls are shown or hidden, since
                    // SetComspecBinding hands the data source only to the side that
                    // ConfigureComspecControl makes visible.
                    SetComspecBinding();
                    this.ConfigureComspecControl();
                }
            }
        }

        /// <summary>
        /// Gets if the dialog is valid.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                return this.isValid;
            }
        }

        /// <summary>
        /// Gets or sets the Dialogmanager.
        /// </summary>
        /// <value>Gets or sets the dialog manager to open a dialog.</value>
        public IDialogManager DialogManager
        {
            get
            {
                return this.dialogManager;
            }

            set
            {
                this.dialogManager = value;

                // Both controls receive the manager; the receiver control opens its own sub dialogs with it.
                this.eventMessageReceiverControl.DialogManager = value;
                this.eventMessageSenderControl.DialogManager = value;
            }
        }

        /// <summary>
        /// Gets or sets the Validationmanager.
        /// </summary>
        /// <value>Gets or sets the validation manager.</value>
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
        /// Called when show sub dialog.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>DialogResult of opened dialog  </returns>
        public override System.Windows.Forms.DialogResult ShowSubDialog(object entity)
        {
            if (this.DialogManager != null)
            {
                return this.dialogManager.ShowDialog(entity, this);
            }

            // Without a dialog manager no sub dialog can open, so callers see it as cancelled.
            return DialogResult.Cancel;
        }

        #region - Event Handler Impl - Main Buttons -

        /// <summary>
        /// Called when cancel button was clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event data.</param>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            if (this.iPool != null)
            {
                this.iPool.CancelDialog();
            }

            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// Called when accept button was clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event data.</param>
        /// <returns>Returns true to close dialog.</returns>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // The pool copy is released only when the base accepts and the dialog closes; if
            // validation keeps the dialog open, the copy stays in use.
            bool isExitDialog = base.OnButtonAcceptClicked(sender, e);

            if (isExitDialog && this.iPool != null)
            {
                // CancelDialog here only closes the pool session; the changes were already written
                // by the apply the base performs on accept.
                this.iPool.CancelDialog();
            }

            return isExitDialog;
        }

        /// <summary>
        /// Called when apply button was clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event data.</param>
        public override void OnButtonApplyClicked(object sender, System.EventArgs e)
        {
            // The dialog counts as invalid when there is no wrapper or the wrapper reports
            // invalid; the base apply still runs, but the pool is not applied and the caption is
            // not refreshed.
            if ((this.editableEntity == null) || ((this.editableEntity != null) && (!this.editableEntity.IsValid)))
            {
                this.isValid = false;

                base.OnButtonApplyClicked(sender, e);

                return;
            }

            try
            {
                // Validity is set before the pool apply so that a failure in the apply does not
                // leave the old invalid flag.
                this.isValid = true;
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();

                if (this.iPool != null)
                {
                    this.iPool.ApplyDialog();
                }

                // After a successful apply nothing is pending, and the caption may have changed
                // with the entity name.
                this.ButtonApply.Enabled = false;
                this.Text = this.editableEntity.DialogCaption;
            }
            finally
            {
                // The finally block restores the cursor even when the pool apply throws.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Called when help button was clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event data.</param>
        public override void OnButtonHelpClicked(object sender, System.EventArgs e)
        {
            int HelpFile = 101;
            int HelpPage = 730;
            int HelpTopic = 0;

            // The General and ComSpec tabs share one help page and differ only in topic; any other
            // tab uses another page.
            if (this.tabControlInternal.SelectedTab == this.tabPageGeneral)
            {
                HelpTopic = 360;
            }
            else if (this.tabControlInternal.SelectedTab == this.tabPageComSpec)
            {
                HelpTopic = 391;
            }
            else
            {
                HelpPage = 130;
                HelpTopic = 361;
            }

            this.helpContext = HelpManager.CreateHelpContext(HelpFile, HelpPage, HelpTopic);

            if (this.helpContext != null)
            {
                this.helpContext.Show();
            }
        }
        #endregion

        #region - Event Handler Impl - Binding Source -

        /// <summary>
        /// Called when event message binding complete.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The BindingCompleteEventArgs instance containing the event data.</param>
        private void OnEventMessage_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
        }
        #endregion

        #region - Event Handler Impl - Misc -

        

        /// <summary>
        /// Configures the comspec.
        /// </summary>
        private void ConfigureComspecControl()
        {
            // Exactly one of the two ComSpec controls is visible; both fill the tab, so the
            // visible one takes the whole area.
            this.eventMessageSenderControl.Visible = isSenderInterfaceElement;
            this.eventMessageReceiverControl.Visible = !isSenderInterfaceElement;

            eventMessageSenderControl.Dock = DockStyle.Fill;
            eventMessageReceiverControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Sets the comspec default and readonly value binding.
        /// </summary>
        private void SetComspecBinding()
        {
            CheckControl isComSpecAvailableCheckControl = this.checkIsComSpecAvailable;
            // The check box is enabled when either the provided or the required ComSpec
            // availability is writable; the required check is only evaluated when the provided one
            // fails.
            ElementCheckResult isComSpecAvailableCheckResult = this.editableEntity.EditableEntity.CheckIsIsProvidedComSpecAvailableWriteable();

            if (!isComSpecAvailableCheckResult)
            {
                isComSpecAvailableCheckResult = isComSpecAvailableCheckResult |
                                                this.editableEntity.EditableEntity.CheckIsIsRequiredComSpecAvailableWriteable();
            }

            isComSpecAvailableCheckControl.Enabled = isComSpecAvailableCheckResult;

            // The binding is added only once, because this setter can run more than once and a
            // second binding on Checked would throw.
            if (this.checkIsComSpecAvailable.DataBindings.Count == 0)
            {
                this.checkIsComSpecAvailable.DataBindings.Add("Checked", commonBindingSourceEventMessage, "IsComSpecAvailable", false, DataSourceUpdateMode.OnPropertyChanged);
            }

            this.commonErrorProviderComSpec.DataSource = this.commonBindingSourceEventMessage;

            if (isSenderInterfaceElement)
            {
                // Only the visible control gets the data source; the hidden one keeps whatever it
                // had before.
                eventMessageSenderControl.DataSource = commonBindingSourceEventMessage.DataSource;
            }
            else
            {
                eventMessageReceiverControl.DataSource = commonBindingSourceEventMessage.DataSource;
            }
        }
        #endregion

        /// <summary>
        /// Updates the library link status.
        /// </summary>
        public override void UpdateLibraryLinkStatus()
        {
            // Library-linked elements whose synchronised properties are not writable get a
            // read-only data type editor.
            if (!(bool)this.editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable())
            {
                this.dataTypeValueComplexUserControl.SetReadOnly();
            }

            // Repeats the enable rule from SetComspecBinding so the check box follows the current
            // link status.
            CheckControl isComSpecAvailableCheckControl = this.checkIsComSpecAvailable;
            ElementCheckResult isComSpecAvailableCheckResult = this.editableEntity.EditableEntity.CheckIsIsProvidedComSpecAvailableWriteable();

            if (!isComSpecAvailableCheckResult)
            {
                isComSpecAvailableCheckResult = isComSpecAvailableCheckResult |
                                                this.editableEntity.EditableEntity.CheckIsIsRequiredComSpecAvailableWriteable();
            }
            isComSpecAvailableCheckControl.Enabled = isComSpecAvailableCheckResult;

            base.UpdateLibraryLinkStatus();

        }

        /// <summary>
        /// When check state of IsComSpecAvailable changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event data.</param>
        private void OnIsComSpecAvailable_CheckStateChanged(System.Object sender, System.EventArgs e)
        {
           // Guards against re-entry: the two-way binding added in SetComspecBinding also raises
           // CheckedChanged when it pushes the entity value into the control, and without this
           // comparison loading the dialog would enable Apply.
           if (editableEntity.IsComSpecAvailable != checkIsComSpecAvailable.Checked)
           {
               editableEntity.IsComSpecAvailable = checkIsComSpecAvailable.Checked;

               // Both controls are reset, not only the visible one, so the hidden side's bindings
               // do not stay on the old availability state.
               eventMessageSenderControl.ResetBindings();
               eventMessageReceiverControl.ResetBindings();
              base.ActivateApply(sender, e);
           }  
        }

        #region Designer-generated code

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.commonBindingSourceEventMessage = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.tabPageComSpec = new System.Windows.Forms.TabPage();
            this.eventMessageReceiverControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.EventMessageReceiverControl();
            this.eventMessageSenderControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.EventMessageSenderControl();
            this.panelComspecInitValue = new System.Windows.Forms.Panel();
            this.checkIsComSpecAvailable = new torneTec.SystemDesk.DialogFoundation.Controls.CheckControl();
            this.commonErrorProviderComSpec = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider(this.components);
            this.dataTypeValueComplexUserControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.DataTypeValuePropertiesUserControl();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceEventMessage)).BeginInit();
            this.tabPageComSpec.SuspendLayout();
            this.panelComspecInitValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProviderComSpec)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.dataTypeValueComplexUserControl);
            this.tabPageGeneral.Size = new System.Drawing.Size(534, 338);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.dataTypeValueComplexUserControl, 0);
            // 
            // tabControlInternal
            // 
            this.tabControlInternal.Controls.Add(this.tabPageComSpec);
            this.tabControlInternal.Size = new System.Drawing.Size(542, 364);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageComSpec, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
            // 
            // panelMain
            // 
            this.panelMain.Size = new System.Drawing.Size(542, 386);
            // 
            // panelContents
            // 
            this.panelContents.Size = new System.Drawing.Size(542, 364);
            // 
            // tabPageComSpec
            // 
            this.tabPageComSpec.Controls.Add(this.eventMessageReceiverControl);
            this.tabPageComSpec.Controls.Add(this.eventMessageSenderControl);
            this.tabPageComSpec.Controls.Add(this.panelComspecInitValue);
            this.tabPageComSpec.Location = new System.Drawing.Point(4, 22);
            this.tabPageComSpec.Name = "tabPageComSpec";
            this.tabPageComSpec.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageComSpec.Size = new System.Drawing.Size(534, 333);
            this.tabPageComSpec.TabIndex = 2;
            this.tabPageComSpec.Text = "ComSpec";
            this.tabPageComSpec.UseVisualStyleBackColor = true;
            // 
            // eventMessageReceiverControl
            // 
            this.eventMessageReceiverControl.AutoSize = false;
            this.eventMessageReceiverControl.Location = new System.Drawing.Point(-4, 65);
            this.eventMessageReceiverControl.Margin = new System.Windows.Forms.Padding(0);
            this.eventMessageReceiverControl.MinimumSize = new System.Drawing.Size(250, 50);
            this.eventMessageReceiverControl.Name = "eventMessageReceiverControl";
            this.eventMessageReceiverControl.Size = new System.Drawing.Size(535, 55);
            this.eventMessageReceiverControl.TabIndex = 7;
            // 
            // eventMessageSenderControl
            // 
            this.eventMessageSenderControl.AutoSize = false;
            this.eventMessageSenderControl.Location = new System.Drawing.Point(4, 29);
            this.eventMessageSenderControl.Margin = new System.Windows.Forms.Padding(0);
            this.eventMessageSenderControl.MinimumSize = new System.Drawing.Size(264, 25);
            this.eventMessageSenderControl.Name = "eventMessageSenderControl";
            this.eventMessageSenderControl.Size = new System.Drawing.Size(531, 30);
            this.eventMessageSenderControl.TabIndex = 6;
            // 
            // panelComspecInitValue
            // 
            this.panelComspecInitValue.Controls.Add(this.checkIsComSpecAvailable);
            this.panelComspecInitValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelComspecInitValue.Location = new System.Drawing.Point(3, 3);
            this.panelComspecInitValue.Name = "panelComspecInitValue";
            this.panelComspecInitValue.Size = new System.Drawing.Size(528, 24);
            this.panelComspecInitValue.TabIndex = 5;
            // 
            // checkIsComSpecAvailable
            // 
            this.checkIsComSpecAvailable.AccessibleName = "dsCheckBox";
            this.checkIsComSpecAvailable.Appearance = System.Windows.Forms.Appearance.Normal;
            this.checkIsComSpecAvailable.Checked = false;
            this.checkIsComSpecAvailable.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkIsComSpecAvailable.Location = new System.Drawing.Point(6, 9);
            this.checkIsComSpecAvailable.Name = "checkIsComSpecAvailable";
            this.checkIsComSpecAvailable.Size = new System.Drawing.Size(117, 17);
            this.checkIsComSpecAvailable.TabIndex = 5;
            this.checkIsComSpecAvailable.Text = "ComSpec available";
            // 
            // commonErrorProviderComSpec
            // 
            this.commonErrorProviderComSpec.ContainerControl = this;
            // 
            // dataTypeValueComplexUserControl
            // 
            this.dataTypeValueComplexUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataTypeValueComplexUserControl.Location = new System.Drawing.Point(3, 109);
            this.dataTypeValueComplexUserControl.Name = "dataTypeValueComplexUserControl";
            this.dataTypeValueComplexUserControl.Size = new System.Drawing.Size(528, 165);
            this.dataTypeValueComplexUserControl.TabIndex = 22;
            // 
            // EventMessageValueDialog
            // 
            this.ClientSize = new System.Drawing.Size(542, 421);
            this.Name = "EventMessageValueDialog";
            this.Text = "EventMessageValueDialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceEventMessage)).EndInit();
            this.tabPageComSpec.ResumeLayout(false);
            this.panelComspecInitValue.ResumeLayout(false);
            this.panelComspecInitValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProviderComSpec)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
