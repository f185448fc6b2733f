using System;
using System.Windows.Forms;

using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    [EntityType(typeof(OperationInvokedEventValue))]
    public partial class OperationInvokedEventValueDialog : RteEventValueBaseDialog
    {
        #region ---Fields---

        /// <summary>
        /// Pooled working copy opened by the DataObject setter; every edit goes to this copy until
        /// the pool applies or cancels it.
        /// </summary>
        private BaseElement entityCopy = null;
        private IPoolDialogHelper iPool = null;
        private OperationInvokedEventValueEntityWrapper editableEntity;
        #endregion

        #region --- Constructors ---
        /// <summary>
        /// Runs the designer setup before anything else; DataObject can only be assigned
        /// afterwards, because SetDatabinding works on the controls created there.
        /// </summary>
        public OperationInvokedEventValueDialog()
        {
            InitializeComponent();
            // Turns validation off for the form, so focus changes never block on field validation;
            // validity is checked through editableEntity.IsValid when Apply is pressed.
            CausesValidation = false;
        }

        #endregion

        #region --- Properties ---
        /// <summary>
        /// Setter method for property DataObject
        /// </summary>
        /// <remarks>If the passed entity is an instance of OperationInvokedEventValue a 
        /// copy is opened in the pool and assigned to the bindingsource</remarks>
        public override object DataObject
        {
            set
            {

                // Any other value, null included, is ignored, and the dialog keeps its earlier
                // state.
                if (value is OperationInvokedEventValue)
                {

                    // If the pool does not implement IPoolDialogHelper, iPool is null and the next
                    // line throws, and so do the button handlers.
                    iPool = BaseElement.Pool as IPoolDialogHelper;
                    entityCopy = iPool.OpenDialog(value as BaseElement, null) as BaseElement;
                        

                    //set data binding source to the editable entity
                    editableEntity =
                        (OperationInvokedEventValueEntityWrapper)(entityCopy as OperationInvokedEventValue);
                    // The base class has to receive the wrapper, not the raw copy, so that it
                    // binds and validates against the same object this dialog edits.
                    base.DataObject = editableEntity;
                    SetDatabinding();

                    // The caption is taken from the wrapper after binding and is set again after
                    // each successful Apply.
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
            // Bindings and TextChanged handlers are added only when none exist yet, so assigning
            // DataObject a second time does not duplicate them.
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

                // load all operations to the treeview

                this.LoadTreeOnFirstTab();
                // select the associated operation in the tree
                this.SetTreeSelectedNode();
                // load the mode disabling tree
                this.LoadModeDisablingTree(editableEntity.EditableEntity);

                // Runs after LoadModeDisablingTree, because it ticks nodes in the tree that call
                // has just built.
                CheckNodesAfterLoad(null, editableEntity.ModeDisabling);
            }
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
            // The pool copy is released only when the base accept succeeds; after a failed accept
            // the dialog and its copy stay open.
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
            // Mode declarations are written to the wrapper before IsValid, so the validity check
            // includes the current mode disabling choice.
            this.editableEntity.SetModeDeclarations(this.modeDeclaration);
           
            //do validation on the constraints of the entity wrapper
            if (!editableEntity.IsValid)
            {
                isValid = false;
                // On an invalid entity, base apply runs with isValid false and the pool is never
                // applied.
                base.OnButtonApplyClicked(sender, e);
                return;
            }

            try
            {
                isValid = true;
                // show waitcursor
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();

                // Apply dialog in Pool
                iPool.ApplyDialog();
               
                // Apply is disabled again after a successful pool apply; the next change
                // re-enables it through ActivateApply.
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
            // Help IDs: 101 and 730 are shared by all three dialogs, and the page ID selects the
            // tab; any other tab keeps page 0.
            int helpDialogID = 730;


            if (this.tabControlInternal.SelectedTab == this.tabPageGeneral)
            {
                helpPageID = 560;
            }
            else if (this.tabControlInternal.SelectedTab == this.tabPageModeDisabling)
            {
                helpPageID = 561;
            }

            IHelpContext mHelpContext = HelpManager.CreateHelpContext(
                101, helpDialogID, helpPageID);
            if (mHelpContext != null)
            {
                mHelpContext.Show();
            }
        }

        /// <summary>
        /// To get the needed object the
        /// associated operation will be get out of the containing object.
        /// </summary>
        protected override void SetTreeSelectedNode()
        {
            // entityCopy is cast without a null check, so this method assumes DataObject has
            // already set it.
            if ((((entityCopy as OperationInvokedEventValue).AssociatedOperation) != null) && editableEntity != null)
            {
                CommonEventValueTreeOperations.SelectOperationBelowPort(this.treeViewSelection, editableEntity.AssociatedOperation);
            }
        }

        /// <summary>
        /// To get the needed object the owner is resolved
        /// to have all nessesary information.
        /// </summary>
        protected override void LoadTreeOnFirstTab()
        {
            InternalBehaviourEntityValue owner = null;
            // get the owning InternalBehaviour to load its operations
            if (editableEntity != null)
            {
                // The operation tree is built from the owning InternalBehaviourEntityValue; with
                // any other owner the tree stays empty.
                owner = ((BaseElement)editableEntity.EditableEntity).Owner as InternalBehaviourEntityValue;
                if (owner != null)
                {
                    CommonEventValueTreeOperations.LoadOperationTreeWithPort(this.treeViewSelection, owner);
                }
            }
        }

        /// <summary>
        /// Only operations are allowed to tick.
        /// </summary>
        /// <param name="sender">the object which was sender</param>
        /// <param name="e">the TreeViewEventArgs</param>
        protected override void OnTreeViewSelectionNodeClicked(System.Object sender,
            System.Windows.Forms.TreeViewEventArgs e)
        {

            //make sure that editableEntity is set
            if (editableEntity != null && e.Node.Tag is OperationValue)
            {
                //save last selected operation
                editableEntity.AssociatedOperation = e.Node.Tag as OperationValue;
                // Only nodes tagged with an OperationValue change the association; port and other
                // nodes are ignored.
                base.ActivateApply(null, null);
            }
        }
        #endregion
    }
}
