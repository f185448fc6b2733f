using System;
using System.ComponentModel;

using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;

using torneTec.SystemDesk.Components;

using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Components.Pool;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Properties dialog for a RecordLayout. It edits the name, description and base type on a
    /// pooled copy, with the same Apply, Accept and Cancel transaction rules as the port dialog.
    /// </summary>
    [EntityType(typeof(RecordLayout))]

    public class RecordLayoutDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        #region FIELDS

        /// <summary>
        /// Current DialogManager instance.
        /// </summary>
        private IDialogManager dialogManager;

        /// <summary>
        /// The Validation Manager allows to call the validation check manually.
        /// </summary>
        private IValidationManager validationManager;

        private bool isValid = false;

        private IHelpContext helpContext;

        /// <summary>
        /// IPool instance to work with the pool functionality for create/manipulate mdf entities with transaction playback handling.
        /// </summary>
        private IPoolDialogHelper iPool;

        /// <summary>
        /// contains the properties of the edited entity
        /// </summary>
        private RecordLayoutEntityWrapper editableEntity = null;

        ///<summary>
        ///entity the properties of which are edited
        ///</summary>
        private BaseElement entityCopy;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        private DropDownControl dropDownControlBaseType;

        private LabelBaseControl labelBaseControlBaseType;

        private CommonBindingSource commonBindingSourceGeneral;

        #endregion

        #region EVENTS

        /// <summary>
        /// One subscription covers both the name and description control and the base-type
        /// drop-down, so any edit in either raises DataChanged. Remove must mirror add, or handlers
        /// on the child controls are left behind.
        /// </summary>
        public virtual event EventHandler DataChanged
        {
            add
            {
                nameDescriptionControl.DataChanged += value;
                dropDownControlBaseType.SelectedIndexChanged += value;
            }
            remove
            {
                nameDescriptionControl.DataChanged -= value;
                dropDownControlBaseType.SelectedIndexChanged -= value;
            }
        }

        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// Standard constructor.
        /// </summary>
        public RecordLayoutDialog()
        {
            isValid = true;
            InitializeComponent();

            CausesValidation = false;

            // initiate combobox
            BaseTypeEnum[] baseTypes = new BaseTypeEnum[]
			                                        {
                                                    default(BaseTypeEnum),
                                                    BaseTypeEnum.float64,
                                                    BaseTypeEnum.sint8,
                                                    BaseTypeEnum.sint16,
                                                    BaseTypeEnum.sint32,
                                                    BaseTypeEnum.uint8,
                                                    BaseTypeEnum.uint16,
                                                    BaseTypeEnum.uint32
			                                        };
            // Sorts by enum value, so the list order follows the BaseTypeEnum declaration and not
            // the order of this array. default(BaseTypeEnum) is included so that an unset base
            // type can be shown and selected.
            Array.Sort(baseTypes);
            this.dropDownControlBaseType.AddRange(baseTypes);
        }
        #endregion

        #region INTERFACE-IMPLEMENTATIONS

        #region IPropertiesDialog

        /// <summary>
        /// contains the entity which is to be edited
        /// </summary>
        public override object DataObject
        {
            set
            {
                // Values that are not a RecordLayout are ignored, and then the pool fields stay
                // null.
                if (value is RecordLayout)
                {
                    // Get the pool as dialog helper interface
                    iPool = BaseElement.Pool as IPoolDialogHelper;

                    // Get a copy of the edited entity
                    entityCopy = iPool.OpenDialog(value as BaseElement, null) as BaseElement;

                    // Instantiate an editable entity
                    editableEntity = new RecordLayoutEntityWrapper(entityCopy as RecordLayout);

                    // Bind the editable entity to the dialog controls
                    base.DataObject = editableEntity;

                    // Binding happens after base.DataObject, so that the wrapper is already in
                    // place when the drop-down is bound.
                    SetDataBinding();

                    // The caption is set from the edited copy right away and refreshed after each
                    // Apply.
                    Text = editableEntity.DialogCaption;
                }
            }
        }

        /// <summary>
        /// overrides the original IsValid method
        /// </summary>
        public override bool IsValid
        {
            get { return isValid; }
        }

        /// <summary>
        /// makes the tab control available
        /// </summary>
        public TabControl GetTabControl
        {
            get { return tabControlInternal; }
        }

        /// <summary>
        /// Holds the IDialogManager instance.
        /// </summary>
        public IDialogManager DialogManager
        {
            get { return dialogManager; }
            set { dialogManager = value; }
        }

        /// <summary>
        /// Holds the ValidationManager instance.
        /// </summary>
        public IValidationManager ValidationManager
        {
            get { return validationManager; }
            set { validationManager = value; }
        }

        #endregion

        #region Data binding

        /// <summary>
        /// sets the data binding for the dialog controls
        /// </summary>
        private void SetDataBinding()
        {
            // Nothing is bound until a RecordLayout has been assigned.
            if (editableEntity != null)
            {
                commonBindingSourceGeneral.DataSource = editableEntity;

            // add data bindings to the other controls
            if (dropDownControlBaseType.DataBindings.Count < 1)
            {
                // The Count check makes binding run only once. OnPropertyChanged writes the
                // selection into the wrapper as soon as it changes, not when focus leaves the
                // control.
                dropDownControlBaseType.DataBindings.Add("SelectedItem",
                commonBindingSourceGeneral, "BaseType", false, DataSourceUpdateMode.OnPropertyChanged);   
            	// Hooked inside the guard, so a second SetDataBinding call does not attach
            	// ActivateApply twice.
            	DataChanged += ActivateApply;
            }
            }
        }

        #endregion

        #region PoolingDialogBase
        /// <summary>
        /// Opens a sub dialog using the IDialogManager
        /// </summary>
        /// <param name="entity">The entity</param>
        /// <returns> A dialog result</returns>
        public override DialogResult ShowSubDialog(object entity)
        {
            return DialogManager != null
                ? DialogManager.ShowDialog(entity, this)
                : DialogResult.Cancel;
        }

        /// <summary>
        /// Cancels the edit transaction.
        /// </summary>
        /// <param name="sender">A clicke dButton</param>
        /// <param name="e">Event arguments</param>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// OnButtonAcceptClicked(object, EventArgs)
        /// </summary>
        /// <param name="sender">A clicke dButton</param>
        /// <param name="e">Event arguments</param>
        /// <returns>The result of the base method</returns>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // The base Accept applies first. The pool dialog is closed only on success, so a
            // failed accept keeps the edit transaction open.
            bool bReturn = base.OnButtonAcceptClicked(sender, e);
            if (bReturn)
            {
                iPool.CancelDialog();
            }
            return bReturn;
        }

        /// <summary>
        /// OnButtonApplyClicked(object, EventArgs)
        /// </summary>
        /// <param name="sender">A clicke dButton</param>
        /// <param name="e">Event arguments</param>
        /// <remarks>Writes data unto the copy of the <see cref="BaseElement">edited entity</see> in case the data is valid</remarks>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // This also guards against a dialog whose DataObject was never set to a RecordLayout.
            if (editableEntity == null || !editableEntity.IsValid)
            {
                isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }

            // Copy values from editable copy to the original entity
            try
            {
                isValid = true;
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                // Commits the copy to the model. Apply stays disabled until DataChanged fires
                // again.
                iPool.ApplyDialog();
                ButtonApply.Enabled = false;
                Text = editableEntity.DialogCaption;
            }
            finally
            {
                // Restores the cursor even if ApplyDialog throws.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// OnButtonHelpClicked(object, EventArgs)
        /// </summary>
        /// <param name="sender">A clicked button</param>
        /// <param name="e">Event arguments</param>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            int nTopicId = 101; // help file

            // help topic (uses the help id string defined in .hm file)
            int nTopic = 730;

            // help context (uses the display index of the help topic)
            int nContext = 0;

            // Determine tab index
            if (tabControlInternal.SelectedTab == tabPageGeneral)
            {
                nContext = 590;
            }
            else
            {
                nTopic = 130;
                nContext = 361;
            }

            helpContext = HelpManager.CreateHelpContext(nTopicId, nTopic, nContext);

            if (helpContext != null)
            {
                helpContext.Show();
            }
        }
        #endregion PoolingDialogBase

        #endregion

        #region DISPOSE

        /// <summary>
        /// Cleans up any resources being used
        /// </summary>
        /// <param name="disposing">
        /// True if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordLayoutDialog));
            this.dropDownControlBaseType = new DropDownControl();
            this.labelBaseControlBaseType = new LabelBaseControl();
            this.commonBindingSourceGeneral = new CommonBindingSource(this.components);
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            ((ISupportInitialize)(this.commonBindingSourceGeneral)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.dropDownControlBaseType);
            this.tabPageGeneral.Controls.Add(this.labelBaseControlBaseType);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelBaseControlBaseType, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.dropDownControlBaseType, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            // 
            // dropDownControlBaseType
            // 
            resources.ApplyResources(this.dropDownControlBaseType, "dropDownControlBaseType");
            this.dropDownControlBaseType.DropDownStyle = TextEditStyles.DisableTextEditor;
            this.dropDownControlBaseType.Name = "dropDownControlBaseType";
            this.dropDownControlBaseType.ReadOnly = false;
            this.dropDownControlBaseType.RegExMask = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownControlBaseType.SelectedIndex = -1;
            this.dropDownControlBaseType.SelectedItem = "";
            this.dropDownControlBaseType.SelectedValue = "";
            // 
            // labelBaseControlBaseType
            // 
            resources.ApplyResources(this.labelBaseControlBaseType, "labelBaseControlBaseType");
            this.labelBaseControlBaseType.Name = "labelBaseControlBaseType";
            // 
            // commonBindingSourceGeneral
            // 
            this.commonBindingSourceGeneral.DataSource = typeof(RecordLayoutEntityWrapper);
            // 
            // RecordLayoutDialog
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "RecordLayoutDialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            ((ISupportInitialize)(this.commonBindingSourceGeneral)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
