using System;
using System.Windows.Forms;

using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.RteEvents;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    [EntityType(typeof(DataReceivedEvent))]
    public partial class DataReceivedEventDialog : RteEventBaseDialog
    {
        #region ---Fields---
        /// <summary>
        /// entityCopy is not declared here; this dialog uses the one from RteEventBaseDialog.
        /// </summary>
        private IPoolDialogHelper iPool = null;
        private DataReceivedEventEntityWrapper editableEntity;
        #endregion

        #region --- Constructors ---
        /// <summary>
        /// Designer setup has to run first, since DataObject binds to the controls it creates.
        /// </summary>
        public DataReceivedEventDialog()
        {
            InitializeComponent();
            // Form validation is off; validity comes only from editableEntity.IsValid when Apply
            // is pressed.
            CausesValidation = false;
        }

        #endregion

        #region --- Properties ---
        /// <summary>
        /// Setter method for property DataObject
        /// </summary>
        /// <remarks>If the passed entity is an instance of DataReceivedEvent a 
        /// new object is created and assigned to the bindingsource</remarks>
        public override object DataObject
        {
            set
            {

                if (value is DataReceivedEvent)
                {
                    iPool = BaseElement.Pool as IPoolDialogHelper;
                    // The hard cast throws if the pool returns something that is not an RteEvent.
                    entityCopy =
                        (RteEvent)iPool.OpenDialog(value as BaseElement, null);

                    //set data binding source to the editable entity
                    editableEntity =
                        new DataReceivedEventEntityWrapper(entityCopy as DataReceivedEvent);
                    // Unlike the other dialogs, a new wrapper is built around the copy, so each
                    // DataObject assignment creates its own wrapper.
                    base.DataObject = editableEntity;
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
            // The guards keep bindings and handlers from being added twice if DataObject is set
            // again.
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
                // load tree
                CommonEventTreeOperations.InitTree(this.treeViewSelection, editableEntity);

                // load the mode disabling tree
                this.LoadModeDisablingTree(editableEntity.EditableEntity);

                // Uses the parameterless overload, which is called only after the mode disabling
                // tree has been loaded.
                CheckNodesAfterLoad();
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
            // If the base accept fails, the pooled copy stays open.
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

            // No mode declarations are pushed here before validation, unlike the RteEventValue
            // dialogs.
            if (!editableEntity.IsValid)
            {
                isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }

            // The cursor is reset in finally, whether ApplyDialog succeeds or throws.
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
            // Page 552 is for the General tab and 553 for Mode Disabling; any other tab falls back
            // to 0.
            int helpDialogID = 730;

            if (this.tabControlInternal.SelectedTab == this.tabPageGeneral)
            {
                helpPageID = 552;
            }
            else if (this.tabControlInternal.SelectedTab == this.tabPageModeDisabling)
            {
                helpPageID = 553;
            }

            IHelpContext helpContext =
                HelpManager.CreateHelpContext(101, helpDialogID, helpPageID);
            if (helpContext != null)
            {
                helpContext.Show();
            }
        }

        /// <summary>
        /// Only nodes tagged with an InterfaceDataInterfaceElementContainer set the association and
        /// enable Apply; clicks on other nodes are ignored.
        /// </summary>
        protected override void OnTreeViewSelectionNodeClicked(System.Object sender,
            System.Windows.Forms.TreeViewEventArgs e)
        {

            //make sure that editableEntity is set
            if (editableEntity != null && e.Node.Tag is InterfaceDataInterfaceElementContainer)
            {
                //save last selected interface element container
                this.editableEntity.AssociatedInterfaceElementContainer = (InterfaceDataInterfaceElementContainer)e.Node.Tag;
                base.ActivateApply(null, null);
            }
        }
        #endregion
    }
}
