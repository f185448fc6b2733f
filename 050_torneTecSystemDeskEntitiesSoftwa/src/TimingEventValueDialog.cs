using System;
using System.Windows.Forms;

using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    [EntityType(typeof(TimingEventValue))]
    public partial class TimingEventValueDialog : RteEventValueBaseDialog
    {
        #region ---Fields---

        /// <summary>
        /// Same copy-and-apply lifecycle as the other event dialogs, using the pooled copy of a
        /// TimingEventValue.
        /// </summary>
        private BaseElement entityCopy = null;
        private IPoolDialogHelper iPool = null;
        private TimingEventValueEntityWrapper editableEntity;

        #endregion

        #region --- Constructors ---
        /// <summary>
        /// The designer hides the selection tree here; the period is edited through
        /// numericFloatPeriod instead.
        /// </summary>
        public TimingEventValueDialog()
        {
            InitializeComponent();
            // Validation is turned off at the form level; the entity's IsValid is checked only on
            // Apply.
            CausesValidation = false;
        }

        #endregion

        #region --- Properties ---
        /// <summary>
        /// Setter method for property DataObject
        /// </summary>
        /// <remarks>If the passed entity is an instance of TimingEventValue a 
        /// copy is opened in the pool and assigned to the bindingsource</remarks>
        public override object DataObject
        {
            set
            {
                if (value is TimingEventValue)
                {
                    // This cast assumes the pool implements IPoolDialogHelper; if it does not,
                    // OpenDialog throws on a null reference.
                    iPool = BaseElement.Pool as IPoolDialogHelper;
                    entityCopy = iPool.OpenDialog(value as BaseElement, null) as BaseElement;

                    //set data binding source to the editable entity
                    editableEntity =
                        (TimingEventValueEntityWrapper)(entityCopy as TimingEventValue);
                    base.DataObject = editableEntity;
                    // Binding is set up only after base.DataObject, so the base class already
                    // knows the wrapper.
                    SetDatabinding();

                    this.Text = this.editableEntity.DialogCaption;
                }
            }
        }
        #endregion

        #region --- Methods ---
        /// <summary>
        /// set up the binding source for all controls
        /// </summary>
        private void SetDatabinding()
        {
            if (editableEntity != null)
            {
                // set data boundaries
                if (this.commonBindingSource.DataSource != editableEntity)
                {
                    this.commonBindingSource.DataSource = editableEntity;
                }

                // initialize the data bindings
                if (textRunnable.DataBindings.Count == 0)
                {
                    textRunnable.DataBindings.Add(
                        "Text",
                        commonBindingSource,
                        "Runnable", true,
                        DataSourceUpdateMode.OnPropertyChanged);

                    // observe if the Dialog is changed
                    textRunnable.TextChanged += base.ActivateApply;
                }

                // CycleTime is bound to the control's Text with formatting on, so typed text is
                // parsed and written on each change; the designer limits the value to 0 or more.
                if (numericFloatPeriod.DataBindings.Count == 0)
                {
                    numericFloatPeriod.DataBindings.Add(
                        "Text",
                        commonBindingSource,
                        "CycleTime", true,
                        DataSourceUpdateMode.OnPropertyChanged);

                    // observe if the Dialog is changed
                    numericFloatPeriod.TextChanged += base.ActivateApply;
                }

                // load the mode disabling tree
                
                this.LoadModeDisablingTree(editableEntity.EditableEntity);

                // This call relies on the mode disabling tree having been loaded by the line
                // before.
                CheckNodesAfterLoad(null, editableEntity.ModeDisabling);
            }
        }
        #endregion

        /// <summary>
        /// The period becomes read-only when the entity reports its cycle time as not writeable;
        /// editableEntity must already be set when this runs.
        /// </summary>
        public override void UpdateLibraryLinkStatus()
        {
            this.numericFloatPeriod.ReadOnly =
                 !editableEntity.EditableEntity.CheckIsCycleTimeWriteable();
            base.UpdateLibraryLinkStatus();
        }
        /// <summary>
        /// invokes base cancel processing; used to handle
        /// pool3 stuff
        /// </summary>
        public override void OnButtonCancelClicked(System.Object sender,
            System.EventArgs e)
        {
            // Cancel dialog in Pool
            iPool.CancelDialog();
            // invoke base cancel processing
            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// If accept in base class is succesfull
        /// cancel Dialog  in Pool and invokes this base accept processing.
        /// </summary>
        /// <returns>true if the dialog was accepted</returns>
        public override bool OnButtonAcceptClicked(System.Object sender,
            System.EventArgs e)
        {
            // The pool copy is cancelled only after a successful accept.
            bool isAccept = base.OnButtonAcceptClicked(sender, e);
            if (isAccept)
            {
                iPool.CancelDialog();
            }
            return isAccept;
        }

        /// <summary>
        /// Initiates setting the new values, to be shown in the 
        /// object dialog, to the entity.
        /// It will be checked if the entity is valid, that means
        /// no errors were detected. If valid, then invokes this 
        /// base apply processing.
        /// </summary>
        public override void OnButtonApplyClicked(System.Object sender,
            System.EventArgs e)
        {
            // Mode declarations are pushed into the wrapper first, so IsValid takes them into
            // account.
            this.editableEntity.SetModeDeclarations(this.modeDeclaration);
           
           //do validation on the constraints of the entity wrapper
            if (!editableEntity.IsValid)
            {
                isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }

            // The finally block restores the cursor even when ApplyDialog throws.
            try
            {
                isValid = true;
                // show waitcursor
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();

                // Apply dialog in Pool
                iPool.ApplyDialog();
               
                base.ButtonApply.Enabled = false;

                this.Text = this.editableEntity.DialogCaption;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// HelpManager is used to assign help numbers from
        /// FBD and DCD to keys.
        /// </summary>
        public override void OnButtonHelpClicked(System.Object sender,
            System.EventArgs e)
        {

           
            //for each tab an existing entry is choosen
            int helpPageID = 0;
            // Here the tab is picked by index, so 0 maps to page 562 and 1 to page 563; reordering
            // the tabs changes which page opens.
            int helpDialogID = 730;

            if (this.tabControlInternal.SelectedIndex == 0)
            {
                helpPageID = 562;
            }
            else if (this.tabControlInternal.SelectedIndex == 1)
            {
                helpPageID = 563;
            }

            IHelpContext mHelpContext = HelpManager.CreateHelpContext(
                101, helpDialogID, helpPageID);
            if (mHelpContext != null)
            {
                mHelpContext.Show();
            }
        }

    }
}
