using System;
using System.Collections.Generic;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.ComplexControls;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using System.ComponentModel;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// The CalibrationInterfacePartDialog provides the functionality of a Calibration Interface dialog.
    /// </summary>
    [EntityType(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.Interface.CalibrationInterfacePart))]
    public partial class CalibrationInterfacePartDialog : torneTec.SystemDesk.DialogFoundation.DialogBase.GeneralAdvancedTabDialog, IPropertiesDialog
    {
        #region FIELDS       
        /// <summary>
        /// The copy of the passed entity.
        /// </summary>
        private BaseElement entityCopy;

        /// <summary>
        /// Helper interface for pool communication.
        /// </summary>
        private IPoolDialogHelper iPool;

        /// <summary>
        /// Editable entity.
        /// </summary>
        private CalibrationInterfacePartEntityWrapper editableEntity;

        private IDialogManager dialogManager;

        private IValidationManager validationManager;

        private IHelpContext helpContext;

        /// <summary>
        /// If the currently displayed entity is valid on Apply or Accept Button clicked.
        /// </summary>
        private bool isValid;
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Initializes a new instance of the CalibrationInterfacePartDialog class.
        /// </summary>
        public CalibrationInterfacePartDialog()
        {
            // Starts as valid so IsValid reports true until an Apply finds the entity invalid.
            isValid = true;
            InitializeComponent();
            // With validation off, focus can leave a field holding invalid input; errors surface
            // through the error provider and the Apply check instead.
            this.CausesValidation = false;

            // Any edit of the AUTOSAR name enables Apply.
            this.textAutosarName.TextChanged += this.ActivateApply;
            this.gridButtonControl.SetGridMenuItems(DialogFoundation.Controls.MenuStripControl.MenuItemFlags.TypePropertiesActive);
            this.gridButtonControl.ButtonContent = torneTec.SystemDesk.DialogFoundation.ComplexControls.ButtonContentState.OnlyButtonImages;
            this.gridButtonControl.PropertiesClicked += this.OnOpenElementClicked;

            // Runs for every binding of the main binding source, including the ones added later in
            // SetDataBinding.
            this.commonBindingSource.BindingComplete += OnInterface_BindingComplete;

            this.commonErrorProvider.SetIconAlignment(this.textAutosarName, ErrorIconAlignment.MiddleRight);
            // A negative padding draws the error icon over the right edge inside the text box
            // rather than beside it.
            this.commonErrorProvider.SetIconPadding(this.textAutosarName, -18);
        }

        /// <summary>
        /// Sets Tooltips after binding complete.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">Event data.</param>
        private void OnInterface_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // Only successful pushes of data into a control are handled; failed ones and
            // control-to-source updates are ignored.
            if (e.Binding.IsBinding && e.BindingCompleteState == BindingCompleteState.Success)
            {
                // After the first successful bind, the control follows every property change of
                // the source.
                e.Binding.ControlUpdateMode = ControlUpdateMode.OnPropertyChanged;
                this.textType.ToolTip = this.editableEntity.EntityType;
            }
        }
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Sets the content of the Dialog
        /// </summary>
        public override object DataObject
        {
            set
            {
                // Any other type is ignored and the dialog keeps its previous content, so iPool
                // stays unset if no matching value ever arrives.
                if (value is torneTec.SystemDesk.Entities.SoftwareSystems.Interface.CalibrationInterfacePart)
                {
                    // iPool is set only here; Cancel, Accept and Apply all call it, so DataObject
                    // must be assigned before any of those buttons is used.
                    this.iPool = BaseElement.Pool as IPoolDialogHelper;
                    // The pool hands back a working copy; every edit in this dialog goes to that
                    // copy until ApplyDialog commits it.
                    this.entityCopy = (this.iPool.OpenDialog(value as torneTec.SystemDesk.Entities.EntityFoundation.IEntityId, null)) as BaseElement;

                    this.InitDialog();
                }
            }
        }
        #endregion

        #region METHODS       
        /// <summary>
        /// Initialize the Dialog.
        /// </summary>
        private void InitDialog()
        {
            // The wrapper exposes the copy's properties under the names the bindings and grid
            // columns use.
            this.editableEntity = new CalibrationInterfacePartEntityWrapper(this.entityCopy as torneTec.SystemDesk.Entities.SoftwareSystems.Interface.CalibrationInterfacePart);
            base.DataObject = this.editableEntity;
            this.SetDataBinding();
            // The interface mode is shown but never edited here; it stays disabled after binding.
            this.dropDownInterfaceMode.Enabled = false;
            // The ComSpec tab edits the same wrapped entity and its elements, so both tabs work on
            // one copy.
            this.interfacePartComSpecControl.InterfacePart = this.editableEntity.EditableEntity;
            this.interfacePartComSpecControl.CalibrationsParts = this.editableEntity.InterfaceElements;
        }

        /// <summary>
        /// Initializing the binding values.
        /// </summary>
        private void SetDataBinding()
        {
            if (null != this.editableEntity)
            {
                // Reassigning an unchanged data source would reset all bindings, so it is only set
                // when it differs.
                if (this.commonBindingSource.DataSource != this.editableEntity)
                {
                    this.commonBindingSource.DataSource = this.editableEntity;
                }

                // Cleared first so that calling this again does not list every enum value twice.
                this.dropDownInterfaceMode.Items.Clear();
                this.dropDownInterfaceMode.AddRange(Enum.GetValues(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass)));

                // Each binding is added only once; a second Add for the same property would throw.
                if (this.dropDownInterfaceMode.DataBindings.Count == 0)
                {
                    this.dropDownInterfaceMode.DataBindings.Add("SelectedItem", this.commonBindingSource, "InterfaceMode", true, DataSourceUpdateMode.OnPropertyChanged);
                }

                if (this.textAutosarName.DataBindings.Count == 0)
                {
                    this.textAutosarName.DataBindings.Add("Text", this.commonBindingSource, "ArPortName", true, DataSourceUpdateMode.OnPropertyChanged);
                }

                // The designer already binds textType, so this normally finds a binding and adds
                // none.
                if (this.textType.DataBindings.Count == 0)
                {
                    this.textType.DataBindings.Add("Text", this.commonBindingSource, "EntityType", true, DataSourceUpdateMode.OnPropertyChanged);
                }

                // Same rule as the main source: reassign only when the element list object
                // changed.
                if (this.commonBindingSourceCalibrationElements.DataSource != this.editableEntity.InterfaceElements)
                {
                    this.commonBindingSourceCalibrationElements.DataSource = this.editableEntity.InterfaceElements;
                }

                this.gridButtonControl.GridBaseControl.DataSource = this.commonBindingSourceCalibrationElements;

                // Also set in the BindingComplete handler; setting it here covers the case where
                // no binding completes.
                this.textType.ToolTip = this.editableEntity.EntityType;
            }
        }

        /// <summary>
        /// Check if the dialog contains valid data.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                return this.isValid;
            }
        }

        /// <summary>
        /// Gets or sets the Dialog Manager.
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
                // The ComSpec control opens its own sub dialogs, so it must get the same manager.
                this.interfacePartComSpecControl.DialogManager = value;
            }
        }

        /// <summary>
        /// Gets or sets the Validation Manager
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
        /// Shows a sub dialog of the passed entity.
        /// </summary>
        /// <param name="entity">Entity to be shown in dialog.</param>
        /// <returns>Dialog result.</returns>
        public override DialogResult ShowSubDialog(Object entity)
        {
            // Without a dialog manager nothing is shown and the caller sees Cancel.
            if (this.DialogManager != null)
            {
                return this.dialogManager.ShowDialog(entity, this);
            }

            return DialogResult.Cancel;
        }
        #endregion      

        #region EVENTS
        /// <summary>
        /// Executes if Cancel is clicked.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">Event data.</param>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            // The working copy is discarded in the pool before the base closes the dialog.
            this.iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// Executes if Accept is clicked.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">Event data.</param>
        /// <returns>True if accepted.</returns>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // The copy is released only when the base accepted; on false the dialog stays open
            // with the copy still editable.
            bool result = base.OnButtonAcceptClicked(sender, e);
            if (result)
            {
                this.iPool.CancelDialog();
            }

            return result;
        }

        /// <summary>
        /// Executes if Apply is clicked.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">Event data.</param>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // An invalid entity is not written to the pool; isValid turns false so the base sees
            // IsValid as false.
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
                // Commits the working copy; Apply stays disabled until the next edit, and the
                // caption is refreshed because the name may have changed.
                this.iPool.ApplyDialog();
                this.ButtonApply.Enabled = false;
                this.Text = this.editableEntity.DialogCaption;
            }
            finally
            {
                // Restores the cursor even when ApplyDialog throws.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Executes if Help is clicked.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">Event data.</param>
       public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
           const int ContextId = 101; //Context is DialogContext
           int topicID = 730; //Calibration Interface Dialog 
           int helpID = default(int);

           // The help page shown depends on the selected tab; any tab not matched falls through to
           // the last branch with its own topic.
           if (this.tabControlInternal.SelectedTab == this.tabPageGeneral)
           {
               helpID = 488; //dialog general page
           }
           else if (this.tabControlInternal.SelectedTab == this.tabPageCalibrationElements)
           {
               helpID = 481; //Calprm Interface Elements page
           }
            else if (this.tabControlInternal.SelectedTab == this.tabPageCalibrationElements)
           {
                helpID = 672; //Advanced properties page
           }
           else
           {
               //Select advanced tab
               topicID = 130;
               helpID = 361;
           }

           this.helpContext = HelpManager.CreateHelpContext(ContextId, topicID, helpID);

           if (this.helpContext != null)
           {
               this.helpContext.Show();
           }
        }

        /// <summary>
        /// Handler for the property button click.
        /// Opens the dialog for the element to be edited.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">Event data.</param>
        private void OnOpenElementClicked(object sender, EventArgs e)
        {
            // Properties acts only on a single selected row; no selection or several rows do
            // nothing.
            if (this.gridButtonControl.View.SelectedRowsCount == 1 
                && this.editableEntity != null)
            {
                // The grid index is mapped to the element list of the wrapper; a null result means
                // no element there.
                CalibrationElement selectedObject 
                    = this.editableEntity.GetElementAt(this.gridButtonControl.SelectedDataSourceIndex);

                if (selectedObject != null)
                {
                    this.ShowSubDialog(selectedObject);
                    // The sub dialog may have changed the element, so the ComSpec bindings are
                    // refreshed.
                    this.interfacePartComSpecControl.ResetBindindgs();
                }

                // The grid is refreshed whenever exactly one row was selected, even if no element
                // was found.
                this.gridButtonControl.View.RefreshData();
            }
        }
        #endregion
    }
}
