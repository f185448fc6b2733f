using System;
using System.Drawing;
using System.Windows.Forms;

using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ComponentPart
{
    /// <summary>
    /// Property dialog of <see cref="AdapterSoftwareComponentPart"/> entity.
    /// </summary>
    [EntityTypeAttribute(typeof(AdapterSoftwareComponentPart))]
    public class AdapterComponentPartDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        #region Fields
        /// <summary>
        /// Working copy returned by the pool's OpenDialog; every edit in this dialog goes to it,
        /// not to the entity passed in, until ApplyDialog is called.
        /// </summary>
        BaseElement entityCopy = null;
        /// <summary>
        /// Set only when DataObject receives an AdapterSoftwareComponentPart; the cancel, accept
        /// and apply handlers use it without a null check, so they assume DataObject was set first.
        /// </summary>
        IPoolDialogHelper iPool = null;
        /// <summary>
        /// The shown entity.
        /// </summary>
        AdapterPartEntityWrapper editableEntity = null;
        IDialogManager dialogManager = null;
        IValidationManager validationManager = null;
        private IHelpContext helpContext = null;
        #endregion

        #region Initialization and Disposal
        /// <summary>
        /// A.2.1.2 Constructor of AdapterComponentPartDialog
        /// </summary>
        public AdapterComponentPartDialog()
        {
            // Starts valid so that IsValid reports true before Apply has ever been pressed.
            isValid = true;
            InitializeComponent();
            // Turned off so that leaving the dialog, for example with Cancel, does not run control
            // validation first.
            this.CausesValidation = false;
        }
        #endregion

        #region Component Designer generated code
        private System.ComponentModel.IContainer components;
        private TextControl textType;
        private CommonBindingSource commonBindingSource;
        
        #endregion
        /// <summary>
        /// Flag to indicate if entity is valid.
        /// </summary>
        private bool isValid;
        
        #region Implementation of IDataObjectDialog
        /// <summary>
        /// A.2.1.3 Entity shown by the dialog
        /// </summary>
        public override object DataObject
        {
            set
            {
                // Values of any other type are ignored, leaving the dialog without a working copy
                // or wrapper.
                if(value is AdapterSoftwareComponentPart)
                {
                    iPool = BaseElement.Pool as IPoolDialogHelper;
                    // Opening the dialog on the pool starts an editing session that must later be
                    // closed by CancelDialog, either from Cancel or from a successful Accept.
                    entityCopy = iPool.OpenDialog(value as BaseElement, null) as BaseElement;
                    InitDialog();
                }
            }
        }        
        #endregion
        
        #region Methods
        /// <summary>
        /// Creates the editable entity and initializes the dialog.
        /// </summary>
        private void InitDialog()
        {
            // The wrapper is built over the working copy, so bound controls never touch the
            // original entity.
            editableEntity = new AdapterPartEntityWrapper(entityCopy as AdapterSoftwareComponentPart);
            SetDatabinding();
            // Bindings are set up before the base dialog receives the wrapper, so the Type field
            // is bound when the base class fills its own controls.
            base.DataObject = editableEntity;
        }
        
        /// <summary>
        /// Callback method for the binding event.
        /// </summary>
        /// <param name="sender">Not used.</param>
        /// <param name="e">Not supported by this method.</param>
        private void OnComponent_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            if(e.Binding.IsBinding)
            {
                if(e.BindingCompleteState == BindingCompleteState.Success)
                {
                    // From now on the control refreshes whenever the bound property changes, not
                    // only on validation.
                    e.Binding.ControlUpdateMode = ControlUpdateMode.OnPropertyChanged;
                    textType.ToolTip = editableEntity.EntityType;
                }
            }
        }

        /// <summary>
        /// Initializes data binding for the controls.
        /// </summary>
        private void SetDatabinding()
        {
            if(editableEntity != null)
            {
                // Reassigning the same source would reset the binding, so it is only set when it
                // differs.
                if(commonBindingSource.DataSource != editableEntity)
                {
                    commonBindingSource.DataSource = editableEntity;
                }
                // The guard keeps repeated calls from adding a second binding for Text, which
                // would make Add throw.
                if(textType.DataBindings.Count == 0)
                {
                    textType.DataBindings.Add("Text", commonBindingSource, "EntityType", true, DataSourceUpdateMode.OnPropertyChanged);                   
                }
   
                // This handler is added on every call, so calling the method more than once raises
                // the callback repeatedly.
                commonBindingSource.BindingComplete += new BindingCompleteEventHandler(OnComponent_BindingComplete);
            }
        }
        #endregion
        
        #region Overrides
                
        #region IPropertiesDialog implementation
        /// <summary>
        /// Get value that indicates entity validity.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                return isValid;
            }
        }
        
        /// <summary>
        /// A.2.1.3 The dialog manager allowing to open dialogs.
        /// </summary>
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
        
        /// <summary>
        /// The Validation manager allowing to validate dialogs.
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
        #endregion
        
        /// <summary>
        /// Opens Sub Dialog.
        /// </summary>
        /// <param name="entity">Entity to operate on.</param>
        /// <returns>DialogResult.Cancel if dialog was not opened otherwise Result from the called dialog.</returns>         
        override public DialogResult ShowSubDialog(object entity)
        {
            if(DialogManager != null)
            {
                // The dialog passes itself as owner, so the sub-dialog opens in front of it.
                return dialogManager.ShowDialog(entity,this);              
            }
            else
            {
                return DialogResult.Cancel;
            }       
        }
        
        /// <summary>
        /// A.2.5.3 Override this method to handle cancel-button clicked event.
        /// Stops EditorHelper mode by calling IPoolDialogHelper.CancelDialog() 
        /// and calls base OnButtonCancelClicked() method.
        /// </summary>
        /// <param name="sender">Sender is not used in this method.</param>
        /// <param name="e">Event is not used in this method.</param>
        public override void OnButtonCancelClicked(object sender, EventArgs e )
        {
            // The pool session ends before the base closes the dialog, so unapplied edits in the
            // working copy are discarded.
            iPool.CancelDialog();
            base.OnButtonCancelClicked(sender,e);
        }
        
        /// <summary>
        /// A.2.5.4 Override this method to handle accept-button clicked event.
        /// Stops EditorHelper by calling IPoolDialogHelper.CancelDialog() 
        /// and calls base OnButtonAcceptClicked() method.
        /// </summary>
        /// <param name="sender">Sender is not used in this method.</param>
        /// <param name="e">Event is not used in this method.</param>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // The base runs first; the session is closed only if it reports success, so a failed
            // accept keeps the dialog editable.
            bool returnValue = base.OnButtonAcceptClicked(sender, e);

            if (returnValue)
            {
                iPool.CancelDialog();
            }

            return returnValue;        
        }
           
        
        /// <summary>
        /// A.2.5.3 Override this method to handle apply-button clicked event.
        /// Applies changes in EditorHelper mode by calling IPoolDialogHelper.ApplyDialog() 
        /// and calls base OnButtonApplyClicked() method.
        /// </summary>
        /// <param name="sender">Sender is not used in this method.</param>
        /// <param name="e">Event is not used in this method.</param>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // Invalid edits are not written to the pool; IsValid then reports false, and the base
            // handler still runs.
            if(!editableEntity.IsValid)
            {
                // do not apply changes due to errors
                isValid = false;
                base.OnButtonApplyClicked(sender,e);
                return;
            }
            try
            {
                isValid = true;
                // The wait cursor is shown while the pool writes the changes; the finally block
                // restores the default cursor even if ApplyDialog throws.
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                iPool.ApplyDialog();
                // Apply is disabled once there are no pending changes, and the caption is
                // refreshed because the name may have changed.
                this.ButtonApply.Enabled = false;
                this.Text = editableEntity.DialogCaption;    
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
        
        /// <summary>
        /// A.2.5.3 Override this method to handle help-button clicked event.
        /// Calls torneTec.SystemDesk.Core.HelpManager.CreateHelpContext().
        /// </summary>
        /// <param name="sender">Sender is not used in this method.</param>
        /// <param name="e">Event is not used in this method.</param>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            int xhpTopicFileNumber = 101;// Number of the general xhp file for ECU dialog help
            int htmTopicFileNumber = 730;// General number for the htm file for ECU dialog help
            int htmAnchorNumber = 0;     // Number of the htm anchor to be displayed for ECU dialog help
            // Any tab other than General is treated as the Advanced tab, which uses the common
            // topic file 130 with anchor 361.
            if (this.tabControlInternal.SelectedTab == this.tabPageGeneral)
            {
                htmAnchorNumber = 449;// Htm anchor for tabPageGeneral
            }
            else
            {
                // tabControlInternal.SelectedTab == tabPageAdvanced
                htmTopicFileNumber = 130; // standard htm file.
                htmAnchorNumber = 361;// Htm Anchor for tabPageAdvanced
            }
            helpContext = HelpManager.CreateHelpContext(xhpTopicFileNumber,htmTopicFileNumber,htmAnchorNumber);
            // No help is shown when the help manager returns no context.
            if(helpContext != null)
            {
                helpContext.Show();
            }
        }
        
        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing ) 
        {
            if( disposing ) 
            {
                if (components != null)
                {
                  components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

       
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textType = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelType = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.commonBindingSource = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(labelType);
            this.tabPageGeneral.Controls.Add(this.textType);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.textType, 0);
            this.tabPageGeneral.Controls.SetChildIndex(labelType, 0);
            // 
            // labelType
            // 
            labelType.AccessibleName = "dsLabel";
            labelType.Location = new System.Drawing.Point(6, 109);
            labelType.Name = "labelType";
            labelType.Size = new System.Drawing.Size(34, 13);
            labelType.TabIndex = 10;
            labelType.Text = EntitiesSoftwareSystemsPresentationResources.EcuPartDialog_TypeTitle;
            // 
            // textType
            // 
            this.textType.AccessibleName = "dsText";
            this.textType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textType.AutoSize = false;
            this.textType.Location = new System.Drawing.Point(103, 105);
            this.textType.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textType.Name = "textType";
            this.textType.ReadOnly = true;
            this.textType.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textType.Size = new System.Drawing.Size(422, 20);
            this.textType.TabIndex = 9;
            this.textType.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textType.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // AdapterComponentPartDialog
            // 
            this.ClientSize = new System.Drawing.Size(542, 421);
            this.Name = "AdapterComponentPartDialog";
            this.Text = "AdapterPartDialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
