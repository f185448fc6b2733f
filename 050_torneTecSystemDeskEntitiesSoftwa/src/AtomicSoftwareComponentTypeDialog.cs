/*
 * Property dialog for atomic software component types, with a kind drop-down on the General tab
 * and grids of ports and internal behaviours on their own tabs. Setting DataObject opens an
 * editing session through the pool helper, wraps the returned entity and binds the drop-down and
 * both grids to that wrapper. The grid buttons add, remove or edit list items through the wrapper
 * and open nested dialogs through the dialog manager. Apply writes the session back with
 * ApplyDialog, while Cancel, or an Accept that succeeds, ends it with CancelDialog. DataObject
 * must be set before any button is used, because iPool and editableEntity are only assigned there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.ComplexControls;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    [EntityType( typeof( AtomicSoftwareComponentType ) )]
    [EntityType( typeof( AdapterSoftwareComponentType ) )]
    public partial class AtomicSoftwareComponentTypeDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        #region Members

        #region Dekl

        /// <summary>
        /// Initializes a new instance of the dialog.
        /// </summary>
        public AtomicSoftwareComponentTypeDialog()
        {
            // Starts out valid, so IsValid reports true until an Apply finds the entity invalid.
            isValid = true;
            InitializeComponent();
            // With this false, moving focus onto the dialog itself does not raise Validating on
            // the control being left.
            CausesValidation = false;

            // These five kinds are the only choices the bound SelectedItem can take from the
            // drop-down.
            dropDownKind.AddRange( new object[] {
                BasicSoftwareComponentKind.ApplicationSoftwareComponent,
                BasicSoftwareComponentKind.ComplexDeviceDriverComponent,
                BasicSoftwareComponentKind.EcuAbstractionComponent,
                BasicSoftwareComponentKind.SensorActuatorSoftwareComponent,
                BasicSoftwareComponentKind.ServiceComponent } );

            // The handlers act on editableEntity, which stays null until DataObject is set.
            gridButtonInternalBehaviour.NewClicked += OnNewInternalBehaviourClicked;
            gridButtonInternalBehaviour.DeleteClicked += OnDeleteInternalBehaviourClicked;
            gridButtonInternalBehaviour.PropertiesClicked += OnShowInternalBehaviourPropertyClicked;
            gridButtonPorts.NewClicked += OnNewPortClicked;
            gridButtonPorts.DeleteClicked += OnDeletePortClicked;
            gridButtonPorts.PropertiesClicked += OnShowPortPropertyClicked;
        }

        public override object DataObject
        {
            set
            {
                // Any other object is ignored and the dialog keeps whatever it showed before.
                AtomicSoftwareComponentType swc = value as AtomicSoftwareComponentType;

                if ( swc == null )
                {
                    return;
                }

                // The cast throws if the shared pool does not implement IPoolDialogHelper; the
                // helper is kept for the later Apply and Cancel calls.
                iPool = (IPoolDialogHelper)BaseElement.Pool;
                //Query will be executed in the following lines and database calls will be prefetched
                AtomicSoftwareComponentType originalForPrefetch = (AtomicSoftwareComponentType)iPool.GetOriginalForPrefetch( swc );
                List<IEntityId> idsToPrefetch = new List<IEntityId>();
                // With no original, an empty list is passed and nothing is prefetched.
                if ( originalForPrefetch != null )
                {
                    // Ports are added as ids themselves, then each port's InterfacePart, so the
                    // Interface column can be filled from the prefetched data.
                    idsToPrefetch.AddRange( originalForPrefetch.Ports );
                    foreach ( PortElement port in originalForPrefetch.Ports )
                    {
                        idsToPrefetch.Add( port.InterfacePart );
                    }
                    idsToPrefetch.AddRange( originalForPrefetch.InternalBehaviours );
                }

                // The object returned here, not swc, is what the dialog edits; changes reach the
                // pool only through ApplyDialog.
                entityCopy = (AtomicSoftwareComponentType)iPool.OpenDialog( swc, idsToPrefetch );
                InitDialog();
            }
        }

        #endregion //Dekl
        #region Features

        #region Properties

        /// <summary>
        /// Returns a value indicating whether the dialog is valid.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                return isValid;
            }
        }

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

        #endregion //Properties
        #region Methods

        #region Methods_Private

        private void SetDataBinding()
        {
            // With no wrapper, none of the sources or bindings are set and the grids stay bound to
            // their design-time types.
            if ( editableEntity != null )
            {
                commonBindingSourcePorts.DataSource =  editableEntity.Ports;
                gridButtonPorts.DataChanged +=ActivateApply ; 
                commonBindingSourceInternalBehaviour.DataSource = editableEntity.InternalBehaviours;
                gridButtonInternalBehaviour.DataChanged += ActivateApply;
                
                commonBindingSourceAtomicSWC.DataSource = editableEntity;

                // Guards against adding a second binding for SelectedItem, which WinForms rejects
                // when the same property is bound twice.
                if ( dropDownKind.DataBindings.Count < 1 )
                {
                    // OnPropertyChanged writes the kind into the entity as soon as the selection
                    // changes, not only when the control loses focus.
                    dropDownKind.DataBindings.Add( "SelectedItem", commonBindingSourceAtomicSWC, "BasicSoftwareComponentKind", false, DataSourceUpdateMode.OnPropertyChanged );
                    dropDownKind.DataChanged += ActivateApply;
                }
            }
        }

        private void OnShowPortPropertyClicked( object sender, EventArgs e )
        {
            // Only a single selected row opens properties; with none or several selected, nothing
            // happens.
            if ( gridButtonPorts.View.SelectedRowsCount == 1 )
            {
                // SelectedDataSourceIndex gives the row's position in the bound Ports list, which
                // the wrapper uses to find the port.
                PortElement port = editableEntity.PropertiesOfPort( gridButtonPorts.SelectedDataSourceIndex );
                if ( port != null )
                {
                    ShowSubDialog( port );
                }
                // Refreshes so edits made in the nested dialog show up in the grid.
                gridButtonPorts.View.RefreshData();
            }
        }

        private void OnDeletePortClicked( object sender, EventArgs e )
        {
            if ( editableEntity != null && gridButtonPorts.View.SelectedRowsCount == 1 )
            {
                editableEntity.RemovePort( gridButtonPorts.SelectedDataSourceIndex );

            }
            // Refreshes even when nothing was removed.
            gridButtonPorts.View.RefreshData();
        }

        private void OnNewPortClicked( object sender, EventArgs e )
        {
            if ( editableEntity != null )
            {
                // The port is added before its dialog opens, and the dialog result is ignored, so
                // the new port stays in the list even if that dialog is cancelled.
                PortElement port = editableEntity.AddNewPort();
                if ( port != null )
                {
                    ShowSubDialog( port );
                }
                gridButtonPorts.View.RefreshData();
            }
        }
        private void OnShowInternalBehaviourPropertyClicked( object sender, EventArgs e )
        {
            if ( gridButtonInternalBehaviour.View.SelectedRowsCount == 1 )
            {
                InternalBehaviourEntity internalBehaviour = editableEntity.PropertiesOfInternalBehaviour( gridButtonInternalBehaviour.SelectedDataSourceIndex );
                if ( internalBehaviour != null )
                {
                    ShowSubDialog( internalBehaviour );
                }
                gridButtonInternalBehaviour.View.RefreshData();
            }
        }

        private void OnDeleteInternalBehaviourClicked( object sender, EventArgs e )
        {
            if ( editableEntity != null && gridButtonInternalBehaviour.View.SelectedRowsCount == 1 )
            {
                editableEntity.RemoveInternalBehaviour( gridButtonInternalBehaviour.SelectedDataSourceIndex );

            }
            gridButtonInternalBehaviour.View.RefreshData();
        }

        private void OnNewInternalBehaviourClicked( object sender, EventArgs e )
        {
            if ( editableEntity != null )
            {
                InternalBehaviourEntity internalBehaviour = editableEntity.AddNewInternalBehaviour();
                if ( internalBehaviour != null )
                {
                    ShowSubDialog( internalBehaviour );
                }
                gridButtonInternalBehaviour.View.RefreshData();
            }
        }

        public override DialogResult ShowSubDialog( object entity )
        {
            if ( DialogManager != null )
            {
                    // Passes this dialog as owner; without a dialog manager, Cancel is returned
                    // and no nested dialog opens.
                    return dialogManager.ShowDialog( entity, this );
            }
            return DialogResult.Cancel;
        }

        public override void OnButtonCancelClicked( object sender, EventArgs e )
        {
            // Ends the pool session before the base class closes the dialog.
            iPool.CancelDialog();
            base.OnButtonCancelClicked( sender, e );
        }

        public override bool OnButtonAcceptClicked( object sender, EventArgs e )
        {
            // The session stays open if the base accept fails, so the user can keep editing.
            bool result = base.OnButtonAcceptClicked( sender, e );
            if ( result )
            {
                iPool.CancelDialog();
            }
            return result;
        }

        public override void OnButtonApplyClicked( object sender, EventArgs e )
        {
            // An invalid entity is not written back; IsValid turns false and only the base apply
            // logic runs.
            if ( !editableEntity.IsValid )
            {
                isValid = false;
                base.OnButtonApplyClicked( sender, e );
                return;
            }

            try
            {
                isValid = true;
                // The wait cursor covers ApplyDialog; the finally block puts the default cursor
                // back even if the apply throws.
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();

                iPool.ApplyDialog();
                // Disabled after a successful apply until ActivateApply is triggered by the next
                // data change.
                ButtonApply.Enabled = false;
                // Refreshes the caption from the entity, which the apply may have changed.
                this.Text = this.editableEntity.DialogCaption;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        public override void OnButtonHelpClicked( object sender, EventArgs e )
        {
            // Each tab selects its own help context id; any tab not matched below also switches to
            // a different dialog id.
            const int nNamespaceID = 101;
            int nDialogID = 730;
            int nContextID = 0;

            if ( tabControlInternal.SelectedTab == tabPageGeneral )
            {
                nContextID = 440;    //General
            }
            else if ( tabControlInternal.SelectedTab == tabPagePorts )
            {
                nContextID = 441;  //Ports
            }
            else if ( tabControlInternal.SelectedTab == tabPageInternalBehaviour )
            {
                nContextID = 442;  //InternalBehaviours
            }
            else
            {
                nDialogID = 130;
                nContextID = 361; //Advanced
            }
            // Help is only shown when a context could be created.
            helpContext = HelpManager.CreateHelpContext( nNamespaceID, nDialogID, nContextID );

            if ( helpContext != null )
            {
                helpContext.Show();
            }
        }

        #endregion //Methods_Private

        /// <summary>
        /// Inits the dialog.
        /// </summary>
        private void InitDialog()
        {
            // The pool's copy is cast to the wrapper type that the bindings and grid handlers work
            // with.
            editableEntity = (AtomicSoftwareComponentTypeEntityWrapper)( entityCopy as AtomicSoftwareComponentType );
            // The base dialog gets the wrapper before the local bindings are set up on it.
            base.DataObject = editableEntity;
            SetDataBinding();
        }

        #endregion //Methods

        #region Variables

        private bool isValid;
        private BaseElement entityCopy;

        private IPoolDialogHelper iPool;
        private AtomicSoftwareComponentTypeEntityWrapper editableEntity;
        private IDialogManager dialogManager;
        private IValidationManager validationManager;
        private IHelpContext helpContext;
        #endregion //Variables
        #endregion //Features
        #endregion //Members
    }
}
