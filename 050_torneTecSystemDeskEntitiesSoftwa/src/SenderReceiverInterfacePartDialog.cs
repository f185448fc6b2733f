/*
 * Edits one sender-receiver interface part through a working copy taken from the element pool.
 * Setting DataObject opens the pool dialog, wraps the copy and binds the General tab fields, the
 * data-element grid and the ComSpec control to that wrapper. Apply commits the copy through the
 * pool, while Cancel, or Accept when it succeeds, ends the pool session. Apply, Cancel and Accept
 * all use the pool helper set in DataObject, so DataObject must be set before any button is used.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	#region Using Directives

    using System;
    using System.Windows.Forms;
    using System.ComponentModel;

    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities;
    using torneTec.SystemDesk.Components;
    using torneTec.SystemDesk.Components.Pool;
    using torneTec.SystemDesk.DialogFoundation.DialogBase;
    using torneTec.SystemDesk.DialogFoundation.ComplexControls;
    using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
    #endregion

    [EntityType(typeof(InterfacePart))]
    [EntityType(typeof(SenderReceiverInterfacePart))]
    public partial class SenderReceiverInterfacePartDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        #region Private Members

        /// <summary>
        /// Working copy handed out by the pool's OpenDialog; all edits go to this copy until
        /// ApplyDialog is called.
        /// </summary>
        private BaseElement entityCopy;
        private IPoolDialogHelper iPool;
        /// <summary>
        /// Wrapper around entityCopy; it is the binding source for every control and decides
        /// whether Apply may commit.
        /// </summary>
        private SenderReceiverInterfacePartEntityWrapper editableEntity;
        private IDialogManager dialogManager;
        private IValidationManager validationManager;
        private IHelpContext helpContext;
        /// <summary>
        /// Result of the last Apply check, reported through IsValid; it starts true so a dialog
        /// that is never applied counts as valid.
        /// </summary>
        private bool isValid;
        
        #endregion

        #region Constructors
        public SenderReceiverInterfacePartDialog()
        {
            isValid = true;
            // Required to support the Windows.Forms Designer 
            InitializeComponent();
            // Turns off validation on focus changes for the form itself; validity is checked when
            // Apply is pressed instead.
            this.CausesValidation = false;

            //grid button control initialization
            gridButtonControl.SetGridMenuItems(GridMenuEvent.NewLocalMenu);
            gridButtonControl.ButtonContent = ButtonContentState.ContentText;
            // Opening a grid row goes through OnOpenElementClicked, which opens a sub dialog for
            // that row.
            gridButtonControl.PropertiesClicked += OnOpenElementClicked;

            commonBindingSource.BindingComplete += OnInterface_BindingComplete;
            // Both AUTOSAR name edits and ComSpec changes go to ActivateApply.
            textAutosarName.TextChanged += ActivateApply;
            commonErrorProvider.SetIconAlignment(this.textAutosarName, ErrorIconAlignment.MiddleRight);
            // A negative padding places the error icon over the right edge of the text box, not
            // beside it.
            commonErrorProvider.SetIconPadding(this.textAutosarName, -18);

            interfacePartComSpecControl.DataChanged += ActivateApply;
        }
        private void OnInterface_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // Acts only on successful transfers from the source to a control. Switching to
            // OnPropertyChanged makes the control refresh whenever the bound property changes.
            if (e.Binding.IsBinding && e.BindingCompleteState == BindingCompleteState.Success)
            {
                e.Binding.ControlUpdateMode = System.Windows.Forms.ControlUpdateMode.OnPropertyChanged;
                this.textType.ToolTip = this.editableEntity.EntityType;
            }
        }
        #endregion

        public override object DataObject
        {
            set
            {
                // Values of any other type are ignored, which leaves the dialog unbound and iPool
                // unset.
                if (value is SenderReceiverInterfacePart)
                {
                    iPool = BaseElement.Pool as IPoolDialogHelper;
                    entityCopy = iPool.OpenDialog(value as BaseElement, null) as BaseElement;
                    InitDialog();
                }
            }
        }

        private void InitDialog()
        {
            editableEntity = new SenderReceiverInterfacePartEntityWrapper(entityCopy as SenderReceiverInterfacePart);
            base.DataObject = editableEntity;
            // Binding needs editableEntity, so it must come after the wrapper is created and
            // handed to the base.
            this.SetDataBinding();
            // The interface mode is shown but cannot be changed here.
            dropDownInterfaceMode.Enabled = false;
            this.interfacePartComSpecControl.InterfacePart = this.editableEntity.EditableEntity;
            this.interfacePartComSpecControl.DataInterfaceElementParts = editableEntity.InterfaceElements;
        }

        private void SetDataBinding()
        {
            if (editableEntity != null)
            {
                // The source is assigned only when it changes, so the same wrapper is not reset on
                // a repeat call.
                if (this.commonBindingSource.DataSource != editableEntity)
                {
                    this.commonBindingSource.DataSource = editableEntity;
                }
                // The list is cleared first so a repeat call does not add every InterfaceClass
                // value twice.
                this.dropDownInterfaceMode.Items.Clear();
                this.dropDownInterfaceMode.AddRange(Enum.GetValues(typeof(InterfaceClass)));
                // Each Count check keeps a repeat call from adding a second binding to the same
                // property, which Windows Forms would reject.
                if (this.dropDownInterfaceMode.DataBindings.Count == 0)
                {
                    this.dropDownInterfaceMode.DataBindings.Add("SelectedItem", this.commonBindingSource, "InterfaceMode", true, DataSourceUpdateMode.OnPropertyChanged);
                }
                if (this.textAutosarName.DataBindings.Count == 0)
                {
                    this.textAutosarName.DataBindings.Add("Text", this.commonBindingSource, "ArPortName", true, DataSourceUpdateMode.OnPropertyChanged);
                }
                if (this.textType.DataBindings.Count == 0)
                {
                    this.textType.DataBindings.Add("Text", this.commonBindingSource, "EntityType", true, DataSourceUpdateMode.OnPropertyChanged);
                }
                if (commonBindingSourceDataElement.DataSource != editableEntity.InterfaceElements)
                {
                    commonBindingSourceDataElement.DataSource = editableEntity.InterfaceElements;
                }
                this.gridButtonControl.GridBaseControl.DataSource = commonBindingSourceDataElement;
                this.textType.ToolTip = this.editableEntity.EntityType;
            }
        }

        #region Public Properties
        /// <summary>
        /// Reports the outcome of the last Apply, not the current state of the fields.
        /// </summary>
        public override bool IsValid
        {
            get { return isValid; }
        }

        public IDialogManager DialogManager
        {
            get { return this.dialogManager; }
            // The ComSpec control gets the same manager so it can open its own sub dialogs.
            set { dialogManager = value; interfacePartComSpecControl.DialogManager = value; }
        }

        /// <summary>
        /// Validation Manager
        /// </summary>
        public IValidationManager ValidationManager
        {
            get { return this.validationManager; }
            set
            {
                validationManager = value;
            }
        }
        
        #endregion

        #region Overrides

        public override System.Windows.Forms.DialogResult ShowSubDialog(object entity)
        {
            if (DialogManager != null)
            {
                return this.dialogManager.ShowDialog(entity, this);
            }
            // Without a dialog manager no sub dialog opens, and the caller sees Cancel.
            return System.Windows.Forms.DialogResult.Cancel;
        }

        #endregion

        #region Event Handlers
       
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // The pool session ends only when the base accept succeeds; on failure it stays open
            // so editing can go on.
            bool dialogResult = base.OnButtonAcceptClicked(sender, e);
            if (dialogResult)
            {
                iPool.CancelDialog();
            }
            return dialogResult;
        }

        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // Only a valid wrapper is committed. For an invalid one, isValid turns false and the
            // base handler deals with it.
            if (editableEntity.IsValid == true)
            {
                try
                {
                    isValid = true;
                    Cursor.Current = Cursors.WaitCursor;
                    Cursor.Show();
                    iPool.ApplyDialog();
                    // Apply is disabled after a commit; later edits enable it again through
                    // ActivateApply.
                    ButtonApply.Enabled = false;
                    Text = editableEntity.DialogCaption;
                }
                finally
                {
                    // The finally block restores the cursor even if ApplyDialog throws.
                    Cursor.Current = Cursors.Default;
                }
            }
            else
            {
                isValid = false;
                base.OnButtonApplyClicked(sender, e);
            }
        }

        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            int pageIndex = 101;
            int pageType = 730;
            int topicIndex = 0;
            // Each known tab selects its own topic; any other tab also changes the page type.
            if (tabControlInternal.SelectedTab == this.tabPageGeneral)
            {
                topicIndex = 308;
            }
            else if (this.tabControlInternal.SelectedTab == this.tabPageDataElements)
            {
                topicIndex = 304;
            }
            else if (tabControlInternal.SelectedTab == this.tabPageComSpec)
            {
                topicIndex = 669;
            }
            else
            {
                pageType = 130;
                topicIndex = 361;
            }
            helpContext = HelpManager.CreateHelpContext(pageIndex, pageType, topicIndex);
            // CreateHelpContext can return null, and in that case no help is shown.
            if (helpContext != null)
            {
                helpContext.Show();
            }
        }

        #endregion

        #region GridControl1 events

        private void OnOpenElementClicked(object sender, System.EventArgs e)
        {
            // Runs only with exactly one selected row, so zero or several selected rows do
            // nothing.
            if (gridButtonControl.View.SelectedRowsCount == 1 && editableEntity != null)
            {
                // The grid's selected row is turned into a data-source index, so the row is found
                // even when the view is sorted.
                DataInterfaceElement dataInterfaceElement =
                    editableEntity.GetElementAt(gridButtonControl.SelectedDataSourceIndex);
                if (dataInterfaceElement != null)
                {
                    this.ShowSubDialog(dataInterfaceElement);
                    // The sub dialog may have changed the element, so the ComSpec bindings are
                    // rebuilt to show the change.
                    this.interfacePartComSpecControl.ResetBindindgs();
                }
                // The grid is refreshed even when no element was found at that index.
                this.gridButtonControl.View.RefreshData();
            }
        }

        #endregion  
      
    }
}
