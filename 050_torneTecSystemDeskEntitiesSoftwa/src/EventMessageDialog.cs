using System;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// EventMessageDialog represents the properties dialog for Event Messages.
    /// </summary>
    [EntityType(typeof(EventMessage))]
    public class EventMessageDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        /// <summary>
        /// EntityKind
        /// </summary>
        private enum EntityKind
        {
            /// <summary>The undef</summary>
            undef,

            /// <summary>The part</summary>
            part,

            /// <summary>The part port</summary>
            partPort,

            /// <summary>The local value</summary>
            localValue,

            /// <summary>The instance value</summary>
            instanceValue
        }

        #region Member variables

        /// <summary>The entity copy</summary>
        protected BaseElement entityCopy;

        /// <summary>The iPool</summary>
        private IPoolDialogHelper iPool;

        /// <summary>The dialog manager</summary>
        public IDialogManager dialogManager;

        /// <summary>
        /// Owns the binding source and error provider, so Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CommonBindingSource commonBindingSourceEventMessage;
        private CommonErrorProvider commonErrorProviderComSpec;
        private DataTypePropertiesUserControl dataTypePropertiesUserControl;

        #endregion

        #region Constructors and Destructors

        public EventMessageDialog()
        {
            // Starts valid so IsValid holds true before Apply has run.
            this.isValid = true;
            this.InitializeComponent();
            // Validation does not run when focus leaves this dialog; checks happen on Apply
            // instead.
            this.CausesValidation = false;
        }

        #endregion

        #region Private Member

        private bool isValid;
        EventMessageEntityWrapper editableEntity;

        #endregion
        #region Properties

        /// <summary>
        /// Provides the data object.
        /// </summary>
        /// <value>The data object.</value>
        public override object DataObject
        {
            set
            {
                // A null value still calls InitDialog, which then does nothing while entityCopy is
                // null.
                if (value != null)
                {
                    this.iPool = BaseElement.Pool as IPoolDialogHelper;

                    // Edits go to a pool copy; ApplyDialog writes them back and CancelDialog drops
                    // them.
                    this.entityCopy = this.iPool.OpenDialog(value as BaseElement, null) as BaseElement;
                } 
                this.InitDialog();
            }
        }

        /// <summary>
        /// Initializations the of dialog.
        /// </summary>
        protected void InitDialog()
        {
            this.iPool = BaseElement.Pool as IPoolDialogHelper;
            
            if (this.entityCopy != null)
            {
                // set data source of general data
                commonBindingSourceEventMessage.DataSource = editableEntity = new EventMessageEntityWrapper(this.entityCopy as EventMessage);
                // The base dialog binds to the same wrapper as the binding source, so both tabs
                // edit one object.
                base.DataObject = editableEntity;

                // set up data type properties
                this.dataTypePropertiesUserControl.InitDialog(
                    this.entityCopy as IDataTypeProperties,
                    this,
                    DataTypePropertiesUserControl.LayoutType.Default);

                // Needs editableEntity, so it has to stay after the wrapper is created.
                this.UpdateDataTypeInfo();
            }
        }

        /// <summary>
        /// Gets a value indicating whether [is valid].
        /// </summary>
        public override bool IsValid
        {
            get
            {
                return isValid;
            }
        }

        /// <summary>
        /// Gets or sets the dialog manager.
        /// </summary>
        /// <value>The dialog manager.</value>
        public virtual IDialogManager DialogManager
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
        /// Gets or sets the validation manager.
        /// </summary>
        /// <value>The validation manager.</value>
        public IValidationManager ValidationManager
        {
            get;
            set;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Shows the sub dialog.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>DialogResult.</returns>
        public override System.Windows.Forms.DialogResult ShowSubDialog(object entity)
        {           
            // With no dialog manager the sub dialog counts as cancelled.
            if (this.DialogManager != null)
            {
                return this.DialogManager.ShowDialog(entity, this);
            }
            return System.Windows.Forms.DialogResult.Cancel;            
        }

        /// <summary>
        /// Called when button cancel is clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            // The copy is released before the base closes the dialog.
            this.iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// Called when button accept is clicked.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A <see cref="System.EventArgs"/> that contains the event data.</param>
        /// <returns>
        ///   <c>true</c> if [is called when [button activate is clicked]; otherwise, <c>false</c>.
        /// </returns>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // Accept runs the base first; the pool dialog closes only when the base reports
            // success.
            bool baseResult = base.OnButtonAcceptClicked(sender, e);

            if (baseResult == true)
            {
                // CancelDialog here only closes the pool session, since the changes were already
                // applied during the base accept.
                this.iPool.CancelDialog();
            }

            return baseResult;
        }

        /// <summary>
        /// Called when button apply is clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // check local MinValue and MaxValue
            this.CheckLocalMinMaxValue();

            // Applying stops on a missing or invalid entity; isValid turns false and the base
            // still gets the click.
            if (editableEntity == null || !editableEntity.IsValid)
            {
                this.isValid = false;

                base.OnButtonApplyClicked(sender, e); 
                return;
            }
           
            try
            {
                this.isValid = true;

                // Cursor.Current only lasts until the next message, so the finally block resets it
                // even if ApplyDialog throws.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                System.Windows.Forms.Cursor.Show();               

                this.iPool.ApplyDialog();
                // Apply turns off again until a new change and the caption shows any rename.
                this.ButtonApply.Enabled = false;
                this.Text = editableEntity.DialogCaption;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Called when button help is clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            // Help ids: the General tab uses dialog 730 page 360; every other tab uses dialog 130
            // page 361.
            const int fileId = 101;
            int nDialogId = 730;
            int nPageId = 0;

            // check targetId
            if (tabControlInternal.SelectedTab == tabPageGeneral)
            {
                nPageId = 360;
            }
            else
            {
                nDialogId = 130;
                nPageId = 361;
            }

            // show help
            IHelpContext helpContext = HelpManager.CreateHelpContext(fileId, nDialogId, nPageId);
            if (helpContext != null)
            {
                helpContext.Show();
            }
        }

        /// <summary>
        /// Updates the data type information.
        /// </summary>
        private void UpdateDataTypeInfo()
        {
            // check variable consistency
            ElementCheckResult variableConsistentCheckResult = ((InterfaceElements.DataInterfaceElement)this.editableEntity.EditableEntity).VariableChecks.CheckVariableConsitency();

            // valid result
            if (!variableConsistentCheckResult)
            {
                // If the limits don't match the data type, the message is shown, the values are
                // synced to the type, and the data is marked invalid.
                base.IsValidData = false;
                variableConsistentCheckResult.Message.Submit().Display();
                ((InterfaceElements.DataInterfaceElement)this.editableEntity.EditableEntity).VariableChecks.SynchronizeToDataType();
                return;
            }
            base.IsValidData = true;
        }

        /// <summary>
        /// Checks the local min max value.
        /// </summary>
        private void CheckLocalMinMaxValue()
        {
            // Limits equal to the data type's own bounds are set to null, so only real local
            // overrides are stored. For example, a type with range 0 to 255 and a local minimum of
            // 0 leaves the minimum unset.
            if (editableEntity != null && editableEntity.DataType != null)
            {
                if (editableEntity.MinValue == editableEntity.DataType.MinValue)
                {
                    editableEntity.MinValue = null;
                }

                if (editableEntity.MaxValue == editableEntity.DataType.MaxValue)
                {
                    editableEntity.MaxValue = null;
                }
            }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.commonBindingSourceEventMessage = new CommonBindingSource(this.components);
            this.commonErrorProviderComSpec = new CommonErrorProvider(this.components);
            this.dataTypePropertiesUserControl = new DataTypePropertiesUserControl();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.commonBindingSourceEventMessage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.commonErrorProviderComSpec).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.dataTypePropertiesUserControl);
            this.tabPageGeneral.Size = new System.Drawing.Size(534, 340);
            this.tabPageGeneral.Controls.SetChildIndex(this.dataTypePropertiesUserControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            // 
            // tabControlInternal
            // 
            this.tabControlInternal.Size = new System.Drawing.Size(542, 366);
            // 
            // panelMain
            // 
            this.panelMain.Size = new System.Drawing.Size(542, 388);
            // 
            // panelContents
            // 
            this.panelContents.Size = new System.Drawing.Size(542, 366);
            // 
            // commonErrorProviderComSpec
            // 
            this.commonErrorProviderComSpec.ContainerControl = this;
            // 
            // dataTypePropertiesUserControl
            // 
            this.dataTypePropertiesUserControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataTypePropertiesUserControl.Location = new System.Drawing.Point(3, 100);
            this.dataTypePropertiesUserControl.Name = "dataTypePropertiesUserControl";
            this.dataTypePropertiesUserControl.Size = new System.Drawing.Size(528, 163);
            this.dataTypePropertiesUserControl.TabIndex = 1;
            // 
            // EventMessageDialog
            // 
            this.ClientSize = new System.Drawing.Size(542, 423);
            this.Name = "EventMessageDialog";
            this.Text = "Event Message Dialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.commonBindingSourceEventMessage).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.commonErrorProviderComSpec).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
