/*
 * Edits an InternalBehaviourEntityValue in a tabbed property dialog. Setting DataObject collects
 * related entity ids for prefetch, gets an editable copy from the pool through OpenDialog, wraps
 * it and binds each tab's grid to a wrapper collection. Grid button handlers add, open or remove
 * items through the wrapper, refresh the affected grids and open sub dialogs through
 * DialogManager; ActivateApply follows a successful removal or a new runnable. Apply validates and
 * calls ApplyDialog on the pool, while Cancel and a successful Accept call CancelDialog.
 * DataObject must be set first, because the pool, copy and wrapper fields are null until then.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System;
using System.Xml.Serialization;

using torneTec.SystemDesk.DialogFoundation.ComplexControls;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// The attribute ties this dialog to InternalBehaviourEntityValue; the DataObject setter
    /// ignores values of any other type.
    /// </summary>
    [EntityType(typeof(InternalBehaviourEntityValue))]       
    public class InternalBehaviorValueDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        #region Fields
        /// <summary>
        /// Editable copy returned by iPool.OpenDialog. The wrapper is built from it, but the port
        /// API option code reads and changes its PortArgumentLists directly instead of going
        /// through the wrapper.
        /// </summary>
        private InternalBehaviourEntityValue entityCopy;
        /// <summary>
        /// Pool helper taken from BaseElement.Pool in the DataObject setter. The Apply, Cancel and
        /// Accept overrides call into it, so DataObject must have been set with a matching entity
        /// before those buttons are used.
        /// </summary>
        private IPoolDialogHelper iPool;
        /// <summary>
        /// Wrapper over entityCopy that the grids and most handlers work with; those handlers check
        /// it for null and do nothing until DataObject has run.
        /// </summary>
        private InternalBehaviourEntityValueWrapper editableEntity;
        /// <summary>
        /// Backing field of DialogManager; ShowSubDialog opens sub dialogs through it and returns
        /// Cancel while it is null.
        /// </summary>
        private IDialogManager dialogManager;
        private IValidationManager validationManager;
        /// <summary>
        /// Holds the help context created by the last OnButtonHelpClicked call; it is null when
        /// HelpManager returned none.
        /// </summary>
        private IHelpContext helpContext;
        /// <summary>
        /// Outcome of the last Apply: false when the wrapper reported itself invalid, true after a
        /// valid Apply, and true before any Apply has run. IsValid returns it.
        /// </summary>
        private bool isValid;
        #endregion
        #region Constructor Destructor 
        /// <summary>
        /// Creates the controls and wires each tab's grid buttons to their handlers. The port API
        /// options grid gets only its Properties handler here; its New and Delete events are hooked
        /// to AddPortApiOptionClicked and DeletePortApiOptionClicked inside InitializeComponent. No
        /// entity is bound yet, which happens only when DataObject is set.
        /// </summary>
        public InternalBehaviorValueDialog()
        {
            isValid = true;
            // Must run before the subscriptions below, because the grid and check controls they
            // reference are created here.
            InitializeComponent();
            // Turns the WinForms CausesValidation flag off for the dialog itself, so focus moving
            // to it does not trigger validation of the control being left.
            CausesValidation = false;

            // Initialize GUI Events
            checkControlSupportsMultipleInstantiations.DataChanged +=
                ActivateApply;

            #region Runnables
            // Runnables use their own handlers because adding, editing or deleting a runnable also
            // reloads or refreshes the RTE event and exclusive area grids.
            gridButtonControlRunnables.NewClicked += 
                OnGridButtonControlRunnables_NewClicked;
            gridButtonControlRunnables.PropertiesClicked += 
                OnGridButtonControlRunnables_PropertiesClicked;
            gridButtonControlRunnables.DeleteClicked += 
                OnGridButtonControlRunnables_DeleteClicked;
            #endregion
            #region Rte Events
            // New RTE events are created through a type selection dialog rather than a plain add
            // call on the wrapper.
            gridButtonControlRteEvents.NewClicked += 
                OnGridButtonControlRteEvents_NewClicked;
            gridButtonControlRteEvents.PropertiesClicked += 
                OnGridButtonControlRteEvents_PropertiesClicked;
            gridButtonControlRteEvents.DeleteClicked += 
                OnGridButtonControlRteEvents_DeleteClicked;
            #endregion
            #region Interrunnable Variables
            // Inter-runnable variables use the plain pattern: add through the wrapper, open the
            // sub dialog, refresh only their own grid.
            gridButtonControlInterrunnableVariables.NewClicked += 
                OnGridButtonControlInterrunnableVariables_NewClicked;
            gridButtonControlInterrunnableVariables.PropertiesClicked += 
                OnGridButtonControlInterrunnableVariables_PropertiesClicked;
            gridButtonControlInterrunnableVariables.DeleteClicked += 
                OnGridButtonControlInterrunnableVariables_DeleteClicked;
            #endregion
            #region Exclusive Areas
            // Exclusive area handlers touch only their own grid, even though that grid shows a
            // Runnables column.
            gridButtonControlExclusiveAreas.NewClicked += 
                OnGridButtonControlExclusiveAreas_NewClicked;
            gridButtonControlExclusiveAreas.DeleteClicked += 
                OnGridButtonControlExclusiveAreas_DeleteClicked;
            gridButtonControlExclusiveAreas.PropertiesClicked += 
                OnGridButtonControlExclusiveAreas_PropertiesClicked;
            #endregion
            #region Port Arguments
            // Only Properties is wired here; New and Delete for this grid are subscribed in
            // InitializeComponent to the port API option handlers.
            gridButtonControlPortArguments.PropertiesClicked +=
                OnGridButtonControlPortArguments_PropertiesClicked;
            #endregion
            #region Per Instance Memory
            // Per-instance memory, service needs and both calibration parameter lists below follow
            // the same add, open and remove pattern.
            gridButtonControlPerInstanceMemory.NewClicked +=
                OnGridButtonControlPerInstanceMemory_NewClicked;
            gridButtonControlPerInstanceMemory.PropertiesClicked +=
                OnGridButtonControlPerInstanceMemory_PropertiesClicked;
            gridButtonControlPerInstanceMemory.DeleteClicked +=
                OnGridButtonControlPerInstanceMemory_DeleteClicked;
            #endregion
            #region Service Needs
            gridButtonControlServiceNeeds.NewClicked +=
                OnGridButtonControlServiceNeeds_NewClicked;
            gridButtonControlServiceNeeds.PropertiesClicked +=
                OnGridButtonControlServiceNeeds_PropertiesClicked;
            gridButtonControlServiceNeeds.DeleteClicked +=
                OnGridButtonControlServiceNeeds_DeleteClicked;
            #endregion
            #region Sharedcalprm
            // The shared and per-instance calibration parameter grids use separate wrapper
            // collections but the same item type, IBCalibrationParameterValue.
            gridButtonControlSharedCalPrm.NewClicked +=
                OnGridButtonControlSharedCalPrm_NewClicked;
            gridButtonControlSharedCalPrm.DeleteClicked +=
                OnGridButtonControlSharedCalPrm_DeleteClicked;
            gridButtonControlSharedCalPrm.PropertiesClicked +=
                OnGridButtonControlSharedCalPrm_PropertiesClicked;
            #endregion
            #region Per Instance CalPrm
            gridButtonControlPerInstanceCalPrm.NewClicked +=
                OnGridButtonControlPerInstanceCalPrm_NewClicked;
            gridButtonControlPerInstanceCalPrm.DeleteClicked +=
                OnGridButtonControlPerInstanceCalPrm_DeleteClicked;
            gridButtonControlPerInstanceCalPrm.PropertiesClicked +=
                OnGridButtonControlPerInstanceCalPrm_PropertiesClicked;
            #endregion
            #region Menu items Port Api Options
            // Enables the context menu on the port API options grid and limits its items to the
            // delete entry through the ShowMenuItemDelete flag.
            gridButtonControlPortArguments.EnableGridMenu = true;        
            gridButtonControlPortArguments.SetGridMenuItems(
                MenuStripControl.MenuItemFlags.ShowMenuItemDelete);                
            #endregion
        }
        #endregion
        #region Destructor
        /// <summary>
        /// Disposes the designer container, which owns the binding sources created with it in
        /// InitializeComponent, then lets the base class release the rest. The container is only
        /// disposed on explicit disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region DataObject
        //setter for entity object form entities
        public override object DataObject
        {
            // Accepts only InternalBehaviourEntityValue; anything else, including null, returns at
            // once and leaves the dialog's earlier state untouched. For a matching entity the
            // setter builds a prefetch list from the pool's original, opens the edit copy through
            // the pool and then sets up bindings.
            set
            {
                InternalBehaviourEntityValue internalBehaviourEntity =
                    value as InternalBehaviourEntityValue;
                if (internalBehaviourEntity == null)
                {
                    return;
                }
                // Kept in iPool because the Apply, Accept and Cancel overrides later talk to this
                // same pool.
                iPool = (IPoolDialogHelper)(
                    BaseElement.Pool);
                // The original is read only to gather ids; all edits go to the copy that
                // OpenDialog returns further down.
                InternalBehaviourEntityValue originalForPrefetch =
                    (InternalBehaviourEntityValue)(iPool.GetOriginalForPrefetch(
                    internalBehaviourEntity));
                // Ids are appended without removing duplicates: two inter-runnable variables
                // sharing one data type, for example, add that data type twice.
                List<IEntityId> prefetchEntities = new List<IEntityId>();
                // When the pool returns no original, the list stays empty and OpenDialog is still
                // called with it.
                if (originalForPrefetch != null)
                {
                    #region Fill the prefetchEntities list with all the associated entities of the
                    //   Entity for prefetching.
                    //---------------------------------------------------------

                    if (originalForPrefetch.HasLibraryLink)
                        prefetchEntities.Add(originalForPrefetch.LibraryElementLink);
                    
                    #region Rte Events
                    //---------------------------------------------------------
                    prefetchEntities.AddRange(originalForPrefetch.RteEvents);

                    // For each RTE event, the alive targets of its disabled modes are prefetched
                    // together with the event itself.
                    foreach (RteEventValue rteEvent in originalForPrefetch.RteEvents)
                        prefetchEntities.AddRange(rteEvent.DisabledModes.AliveTargets);
                    //---------------------------------------------------------
                    #endregion

                    #region Runnables
                    //---------------------------------------------------------
                    prefetchEntities.AddRange(originalForPrefetch.Runnables);

                    // For each runnable, its operation accesses, data accesses and used exclusive
                    // area details are added next to the runnable.
                    foreach (RunnableValue runnable in originalForPrefetch.Runnables)
                    {
                        prefetchEntities.AddRange(runnable.OperationAccess);
                        prefetchEntities.AddRange(runnable.DataAccess);
                        prefetchEntities.AddRange(runnable.UsedExclusiveAreasDetails);
                    }
                    //---------------------------------------------------------
                    #endregion

                    #region Port Arguments
                    //---------------------------------------------------------
                    prefetchEntities.AddRange(originalForPrefetch.PortArgumentLists);
                    //---------------------------------------------------------
                    #endregion

                    #region Exclusive Areas
                    //---------------------------------------------------------
                    prefetchEntities.AddRange(originalForPrefetch.ExclusiveAreas);
                    //---------------------------------------------------------
                    #endregion

                    #region Per Instance Memories
                    //---------------------------------------------------------
                    prefetchEntities.AddRange(
                        originalForPrefetch.PerInstanceMemorySections);
                    //---------------------------------------------------------
                    #endregion

                    #region Service Needs
                    //---------------------------------------------------------
                    prefetchEntities.AddRange(originalForPrefetch.ServiceNeeds);
                    //---------------------------------------------------------
                    #endregion

                    #region Shared & Per Instance Calibration Parameters
                    //---------------------------------------------------------
                    prefetchEntities.AddRange(
                        originalForPrefetch.SharedCalibrationParameters);
                    prefetchEntities.AddRange(
                        originalForPrefetch.PerInstanceCalibrationParameters);
                    // The inter-runnable variables are collected in this region as well, followed
                    // by each variable's data type and measurement data.
                    prefetchEntities.AddRange(
                         originalForPrefetch.InterRunnableVariables);

                    foreach (InterRunnableVariableValue irVariables in
                        originalForPrefetch.InterRunnableVariables)
                    {
                        // Added with Add rather than AddRange, so each variable contributes two
                        // single entries to the list.
                        prefetchEntities.Add(irVariables.DataType);
                        prefetchEntities.Add(irVariables.MeasurementData);
                    }

                    //---------------------------------------------------------
                    #endregion
                    
                    #region Port Values of software component and referenced port interfaces
                    //---------------------------------------------------------
                    AtomicSoftwareComponentValue scEntity =
                        (AtomicSoftwareComponentValue)originalForPrefetch.Owner;
                    // The owner is cast directly to AtomicSoftwareComponentValue, so the behaviour
                    // being edited must belong to an atomic software component; any other owner
                    // type makes the cast throw InvalidCastException. The component is prefetched,
                    // then its ports and each port's interface.
                    prefetchEntities.Add(scEntity);
                    prefetchEntities.AddRange(scEntity.PortValues);

                    foreach (PortValue pv in scEntity.PortValues)
                        prefetchEntities.Add(pv.InterfaceValue);
                    //---------------------------------------------------------
                    #endregion
                    #endregion
                }

                // Call OpenDialog() on Pool to get copy to edit.
                this.entityCopy = (InternalBehaviourEntityValue)(
                    iPool.OpenDialog(
                    internalBehaviourEntity, prefetchEntities));          
                // Runs only after entityCopy has been assigned, because InitDialog converts that
                // copy into the wrapper.
                InitDialog();
            }
        }
        #endregion
        #region Init Dialog and Setup Database Binding
        /// <summary>
        /// Creates edit wrapper of entity and creates data binding.
        /// </summary>
        private void InitDialog()
        {
            // The copy is turned into the wrapper by this cast, and base.DataObject receives the
            // wrapper, so the base dialog and the grids work on the same object.
            editableEntity = (InternalBehaviourEntityValueWrapper)entityCopy;
            base.DataObject = editableEntity;            
            this.SetDatabinding();            
        }
        /// <summary>
        /// Set Databinding for non table controls
        /// </summary>
        private void SetDatabinding()
        {
            // Does nothing before InitDialog has assigned the wrapper. Each binding source's
            // DataSource is compared with its target before assigning, so calling this again for
            // the same wrapper keeps the existing bindings instead of resetting them.
            if (editableEntity != null)
            {
                #region General Checkbox
                if (commonBindingSource.DataSource != editableEntity)
                    commonBindingSource.DataSource = editableEntity;
                                
                // The binding is added once; WinForms throws ArgumentException when a second
                // binding targets the same Checked property. OnPropertyChanged pushes each click
                // into SupportsMultipleInstantiation immediately, and the control's DataChanged
                // event then triggers ActivateApply.
                if (checkControlSupportsMultipleInstantiations.DataBindings.Count == 0)
                {
                    checkControlSupportsMultipleInstantiations.DataBindings.Add(
                        "Checked", commonBindingSource, "SupportsMultipleInstantiation",
                        true, DataSourceUpdateMode.OnPropertyChanged);
                }
                #endregion

                #region Runnable Binding

                // The binding source is pointed at the wrapper's runnable collection, and the grid
                // is pointed at the binding source again even though InitializeComponent already
                // did so.
                if (commonBindingSourceRunnables.DataSource !=
                    editableEntity.Runnables)
                    commonBindingSourceRunnables.DataSource =
                        editableEntity.Runnables;

                this.gridButtonControlRunnables.GridBaseControl.DataSource =
                    commonBindingSourceRunnables;
                #endregion                

                #region Rte Event Binding
                // RTE events bind to the wrapper's RteEvents collection, which LoadRteEvents
                // reloads after runnable changes.
                if (commonBindingSourceRteEvents.DataSource != editableEntity.RteEvents)
                    commonBindingSourceRteEvents.DataSource =
                        editableEntity.RteEvents;

                this.gridButtonControlRteEvents.GridBaseControl.DataSource =
                    commonBindingSourceRteEvents;
                #endregion

                #region Interrunnable Variables Binding

                // The wrapper property is named InterrunnbleVariables, and the binding uses that
                // name as it stands.
                if (commonBindingSourceInterrunnableVariables.DataSource !=
                    editableEntity.InterrunnbleVariables)
                    commonBindingSourceInterrunnableVariables.DataSource =
                        editableEntity.InterrunnbleVariables;

                this.gridButtonControlInterrunnableVariables.GridBaseControl.DataSource =
                    commonBindingSourceInterrunnableVariables;
                #endregion

                #region Exclusive Area Binding

                // Exclusive areas bind to the wrapper's collection, which LoadExclusiveAreas
                // reloads after runnable changes.
                if (commonBindingSourceExclusiveAreas.DataSource !=
                    editableEntity.ExclusiveAreas)
                    commonBindingSourceExclusiveAreas.DataSource =
                        editableEntity.ExclusiveAreas;

                this.gridButtonControlExclusiveAreas.GridBaseControl.DataSource =
                    commonBindingSourceExclusiveAreas;
                #endregion
                #region PortArguments Binding
                // Note: Use DataSource only, if you want to see the added / removed entities immediately.
                //       The data source is an ordinary list.
                this.gridButtonControlPortArguments.GridBaseControl.DataSource =
                    entityCopy.PortArgumentLists;
                #endregion

                #region PerInstanceMemory Binding
                // Per-instance memory binds to the wrapper's PerInstanceMemory collection through
                // its own binding source.
                if (commonBindingSourcePerInstanceMemory.DataSource !=
                    editableEntity.PerInstanceMemory)
                    commonBindingSourcePerInstanceMemory.DataSource =
                        editableEntity.PerInstanceMemory;

                this.gridButtonControlPerInstanceMemory.GridBaseControl.DataSource =
                    commonBindingSourcePerInstanceMemory;
                #endregion

                #region ServiceNeeds Binding
                // Service needs bind to the wrapper's ServiceNeeds collection.
                if (commonBindingSourceServiceNeeds.DataSource !=
                    editableEntity.ServiceNeeds)
                    commonBindingSourceServiceNeeds.DataSource =
                        editableEntity.ServiceNeeds;

                this.gridButtonControlServiceNeeds.GridBaseControl.DataSource =
                    commonBindingSourceServiceNeeds;
                #endregion

                #region Shared CalPrm Binding
                // Shared calibration parameters bind to SharedCalPrms; the per-instance ones below
                // use PerInstanceCalPrms with the same item type.
                if (commonBindingSourceSharedCalPrm.DataSource !=
                    editableEntity.SharedCalPrms)
                    commonBindingSourceSharedCalPrm.DataSource =
                        editableEntity.SharedCalPrms;

                this.gridButtonControlSharedCalPrm.GridBaseControl.DataSource =
                    commonBindingSourceSharedCalPrm;
                #endregion

                #region Per Instance CalPrm Binding
                if (commonBindingSourcePerInstanceCalPrm.DataSource !=
                    editableEntity.PerInstanceCalPrms)
                    commonBindingSourcePerInstanceCalPrm.DataSource =
                        editableEntity.PerInstanceCalPrms;

                this.gridButtonControlPerInstanceCalPrm.GridBaseControl.DataSource =
                    commonBindingSourcePerInstanceCalPrm;
                #endregion
                // Replaces the designer value of true: the EnableTakeAddress and IndirectApi cells
                // of the port API options grid can be edited only when
                // CheckIsSynchronizedPropertyWritable on the underlying entity returns true.
                this.gridButtonControlPortArguments.View.OptionsBehavior.Editable =
                    editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();

                
            }
        }
        #endregion
        #region UpdateLibraryLinkStatus() Method
        /// <summary>
        /// Maps each writability check of the underlying entity onto a control: the check box is
        /// enabled when its property is writable, and each grid becomes read-only when its
        /// collection is not. It uses editableEntity directly, so DataObject must have been set.
        /// The base implementation runs last.
        /// </summary>
        public override void UpdateLibraryLinkStatus()
        {
            checkControlSupportsMultipleInstantiations.Enabled =
                editableEntity.EditableEntity.CheckIsSupportsMultipleInstantiationWriteable();

            // ReadOnlyState takes the negated result, because the entity reports writability while
            // the grid expects a read-only flag.
            gridButtonControlRunnables.ReadOnlyState(
                          !editableEntity.EditableEntity.CheckAreRunnablesWriteable());

            gridButtonControlRteEvents.ReadOnlyState(
                        !editableEntity.EditableEntity.CheckAreRteEventsWriteable());

            gridButtonControlInterrunnableVariables.ReadOnlyState(
                        !editableEntity.EditableEntity.CheckAreInterRunnableVariablesWriteable());

            gridButtonControlExclusiveAreas.ReadOnlyState(
                        !editableEntity.EditableEntity.CheckAreExclusiveAreasWriteable());

            gridButtonControlPortArguments.ReadOnlyState(
                        !editableEntity.EditableEntity.CheckArePortArgumentListsWriteable());

            gridButtonControlPerInstanceMemory.ReadOnlyState(
                        !editableEntity.EditableEntity.CheckArePerInstanceMemorysWriteable());
            gridButtonControlServiceNeeds.ReadOnlyState(
                        !editableEntity.EditableEntity.CheckAreServiceNeedsWriteable());
            gridButtonControlSharedCalPrm.ReadOnlyState(
                        !editableEntity.EditableEntity.CheckAreSharedCalibrationParametersWriteable());
            gridButtonControlPerInstanceCalPrm.ReadOnlyState(
                        !editableEntity.EditableEntity.CheckArePerInstanceCalibrationParametersWriteable());
            base.UpdateLibraryLinkStatus();
        }
        #endregion
        #region Runnable GridbuttonControl Handlers
        /// <summary>
        /// Creates new entity and opens sub dialog.
        /// Data source form grid is refreshed.
        /// Register as event handler.
        /// </summary>
        /// <param name="Sender">Sender of the event.</param>
        /// <param name="e">Event arguments object</param>
        private void OnGridButtonControlRunnables_NewClicked(object sender, EventArgs e)
        {
            // Adds a runnable through the wrapper. ActivateApply runs before the sub dialog opens,
            // so Apply is enabled even if the user cancels the sub dialog. RTE events and
            // exclusive areas are reloaded and their grids refreshed, since their Runnable and
            // Runnables columns can show the new runnable. The runnable grid is refreshed once
            // more after the sub dialog to show edits made there.
            if (this.editableEntity != null)
            {
                RunnableValue newRunnable = editableEntity.AddNewRunnable();
                if (newRunnable != null)
                {
                    this.ActivateApply(null, null);
                    editableEntity.LoadRteEvents();
                    editableEntity.LoadExclusiveAreas();
                    gridButtonControlRunnables.View.RefreshData();
                    gridButtonControlRteEvents.View.RefreshData();
                    gridButtonControlExclusiveAreas.View.RefreshData();
                    this.ShowSubDialog(newRunnable);
                    gridButtonControlRunnables.View.RefreshData();
                }
            }

        }
        /// <summary>
        /// Opens sub dialog for selected Runnable.
        /// Data source form grid is refreshed.
        /// Register as event handler.
        /// </summary>
        /// <param name="Sender">Sender of the event.</param>
        /// <param name="e">Event arguments object</param>
        private void OnGridButtonControlRunnables_PropertiesClicked(object sender,
            EventArgs e)
        {
            // Acts only with exactly one selected row; SelectedDataSourceIndex maps that row to an
            // index in the wrapper's runnable list. When GetRunnableAt returns null, nothing is
            // opened, reloaded or refreshed.
            if (this.gridButtonControlRunnables.View.SelectedRowsCount == 1 &&
                editableEntity != null)
            {
                RunnableValue runnable =
                    editableEntity.GetRunnableAt(
                    this.gridButtonControlRunnables.SelectedDataSourceIndex);
                if (runnable != null)
                {
                    this.ShowSubDialog(runnable);
                    // After the sub dialog closes, RTE events and exclusive areas are reloaded,
                    // because edits to the runnable can change what those grids display.
                    editableEntity.LoadRteEvents();
                    editableEntity.LoadExclusiveAreas();
                    gridButtonControlRunnables.View.RefreshData();
                    gridButtonControlRteEvents.View.RefreshData();
                    gridButtonControlExclusiveAreas.View.RefreshData();
                }
            }
        }
        /// <summary>
        /// Deletes Runnable at specific position.
        /// Data source form grid is refreshed.
        /// Register as event handler.
        /// </summary>
        /// <param name="Sender">Sender of the event.</param>
        /// <param name="e">Event arguments object</param>
        private void OnGridButtonControlRunnables_DeleteClicked(object sender, EventArgs e)
        {
            // ActivateApply fires only when RemoveRunnableAt reports success; the runnable,
            // exclusive area and RTE event grids are refreshed in either case.
            if (this.gridButtonControlRunnables.View.SelectedRowsCount == 1 &&
                editableEntity != null)
            {
                if (editableEntity.RemoveRunnableAt(
                    this.gridButtonControlRunnables.SelectedDataSourceIndex))
                    this.ActivateApply(null, null);
                gridButtonControlRunnables.View.RefreshData();
                gridButtonControlExclusiveAreas.View.RefreshData();
                gridButtonControlRteEvents.View.RefreshData();
            }
        }
        #endregion
        #region RTE Events GridbuttonControl Handler
        /// <summary>
        /// Creates new RTE Events. 
        /// Data source form grid is refreshed.
        /// Register as event handler.
        /// </summary>
        /// <param name="Sender">Sender of the event.</param>
        /// <param name="e">Event arguments object</param>
        private void OnGridButtonControlRteEvents_NewClicked(object sender,
              EventArgs e)
        {
            if (this.editableEntity != null)
            {
                // The type selection dialog is disposed by the using block, and only an OK result
                // continues. CreateEventInstances returns null for an event type without a case,
                // and then nothing is added, although the grid is still refreshed.
                using (SelectRteEventTypeDialog dialog = new SelectRteEventTypeDialog(
                    SelectRteEventTypeDialog.GuiTypes.ShowAllEvents))
                {
                    DialogResult result = dialog.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        RteEventValue rteEvent = CreateEventInstances(
                            dialog.SelectedItem, entityCopy);
                        if (rteEvent != null)
                        {
                            // The new event is added to the wrapper first, then opened in a sub
                            // dialog for its details.
                            editableEntity.AddNewRteEvent(rteEvent);
                            this.ShowSubDialog(rteEvent);
                        }
                        gridButtonControlRteEvents.View.RefreshData();
                    }
                }
            }
        }
        /// <summary>
        /// Opens sub dialog for selected Rte Event.
        /// Data source form grid is refreshed.
        /// Register as event handler.
        /// </summary>
        /// <param name="Sender">Sender of the event.</param>
        /// <param name="e">Event arguments object</param>
        private void OnGridButtonControlRteEvents_PropertiesClicked(object sender,
            EventArgs e)
        {
            if (this.gridButtonControlRteEvents.View.SelectedRowsCount == 1 &&
                editableEntity != null)
            {
                // Same single-row rule as for runnables; the grid is refreshed after the sub
                // dialog, and also when no event was found at that index.
                RteEventValue rteEvent = this.editableEntity.GetRteEventAt(
                    gridButtonControlRteEvents.SelectedDataSourceIndex);
                if (rteEvent != null)
                {
                    this.ShowSubDialog(rteEvent);
                }
                gridButtonControlRteEvents.View.RefreshData();
            }
        }
        /// <summary>
        /// Deletes RTE Event at specific position.
        /// Data source form grid is refreshed.
        /// Register as event handler.
        /// </summary>
        /// <param name="Sender">Sender of the event.</param>
        /// <param name="e">Event arguments object</param>
        private void OnGridButtonControlRteEvents_DeleteClicked(object sender,
             EventArgs e)
        {
            if (this.gridButtonControlRteEvents.View.SelectedRowsCount == 1 &&
                editableEntity != null)
            {
                // ActivateApply fires only when the wrapper reports that an event was removed; the
                // grid is refreshed either way.
                if (this.editableEntity.RemoveRteEventAt(
                    gridButtonControlRteEvents.SelectedDataSourceIndex))
                    this.ActivateApply(null, null);
                gridButtonControlRteEvents.View.RefreshData();
            }
        }
        #endregion
        #region Interrunnable Variables GridbuttonControl Handler
        /// <summary>
        /// Creates new Interrunnable Variables.
        /// Data source form grid is refreshed.
        /// Register as event handler.
        /// </summary>
        /// <param name="Sender">Sender of the event.</param>
        /// <param name="e">Event arguments object</param>
        private void OnGridButtonControlInterrunnableVariables_NewClicked(
            object sender, EventArgs e)
        {
            if (this.editableEntity != null)
            {
                // AddNewInterrunnableVariable creates the item in the wrapper; the sub dialog
                // opens only for a non-null result, and the grid is refreshed regardless.
                InterRunnableVariableValue interrunnableVariable =
                    this.editableEntity.AddNewInterrunnableVariable();
                if (interrunnableVariable != null)
                {
                    this.ShowSubDialog(interrunnableVariable);
                }
                gridButtonControlInterrunnableVariables.View.RefreshData();
            }
        }
        /// <summary>
        /// Opens sub dialog for selected Interrunnable Variable.
        /// Data source form grid is refreshed.
        /// Register as event handler.
        /// </summary>
        /// <param name="Sender">Sender of the event.</param>
        /// <param name="e">Event arguments object</param>
        private void OnGridButtonControlInterrunnableVariables_PropertiesClicked(
            object sender, EventArgs e)
        {
            if (gridButtonControlInterrunnableVariables.View.SelectedRowsCount == 1 &&
                editableEntity != null)
            {
                // GetInterrunnableVariableAt uses the grid's data source index, so the row must
                // map to the wrapper's list order.
                InterRunnableVariableValue interrunnableVariable =
                    this.editableEntity.GetInterrunnableVariableAt(
                    gridButtonControlInterrunnableVariables.SelectedDataSourceIndex);
                if (interrunnableVariable != null)
                {
                    this.ShowSubDialog(interrunnableVariable);
                }
                gridButtonControlInterrunnableVariables.View.RefreshData();
            }
        }
        /// <summary>
        /// Deletes Interrunnable Variable at specific position.
        /// Data source form grid is refreshed.
        /// Register as event handler.
        /// </summary>
        /// <param name="Sender">Sender of the event.</param>
        /// <param name="e">Event arguments object</param>
        private void OnGridButtonControlInterrunnableVariables_DeleteClicked(
            object sender, EventArgs e)
        {
            if (gridButtonControlInterrunnableVariables.View.SelectedRowsCount == 1 &&
                editableEntity != null)
            {
                // ActivateApply fires only on successful removal; the grid refresh happens in both
                // cases.
                if (this.editableEntity.RemoveInterrunnableVariableAt(
                    gridButtonControlInterrunnableVariables.SelectedDataSourceIndex))
                    this.ActivateApply(null, null);
                gridButtonControlInterrunnableVariables.View.RefreshData();
            }
        }
        #endregion
        #region Exclusive Area GridbuttonControl Handler
        /// <summary>
        /// Creates new Exclusive Area. 
        /// Data source form grid is refreshed.
        /// Register as event handler.
        /// </summary>
        /// <param name="Sender">Sender of the event.</param>
        /// <param name="e">Event arguments object</param>
        private void OnGridButtonControlExclusiveAreas_NewClicked(object sender,
             EventArgs e)
        {
            if (this.editableEntity != null)
            {
                // Exclusive areas are added and then opened; unlike runnables, no other grid is
                // reloaded afterwards.
                ExclusiveArea exclusiveArea =
                    this.editableEntity.AddNewExclusiveArea();
                if (exclusiveArea != null)
                {
                    ShowSubDialog(exclusiveArea);
                }
                gridButtonControlExclusiveAreas.View.RefreshData();
            }
        }
        /// <summary>
        /// Deletes Exclusive Area at specific position.
        /// Data source form grid is refreshed.
        /// Register as event handler.
        /// </summary>
        /// <param name="Sender">Sender of the event.</param>
        /// <param name="e">Event arguments object</param>
        private void OnGridButtonControlExclusiveAreas_DeleteClicked(object sender,
            EventArgs e)
        {
            if (gridButtonControlExclusiveAreas.View.SelectedRowsCount == 1 &&
                editableEntity != null)
            {
                // Removal by data source index; Apply is activated only when the wrapper reports a
                // removal.
                if (this.editableEntity.RemoveExclusiveAreaAt(
                    gridButtonControlExclusiveAreas.SelectedDataSourceIndex))
                    this.ActivateApply(null, null);
                gridButtonControlExclusiveAreas.View.RefreshData();
            }
        }
        /// <summary>
        /// Opens sub dialog for selected Shared Exclusive Area.
        /// Data source form grid is refreshed.
        /// Register as event handler.
        /// </summary>
        /// <param name="Sender">Sender of the event.</param>
        /// <param name="e">Event arguments object</param>
        private void OnGridButtonControlExclusiveAreas_PropertiesClicked(
            object sender, EventArgs e)
        {
            if (gridButtonControlExclusiveAreas.View.SelectedRowsCount == 1 &&
                editableEntity != null)
            {
                // Opens the selected exclusive area when the wrapper returns one for the index,
                // then refreshes the grid.
                ExclusiveArea exclusiveArea =
                    this.editableEntity.GetExclusiveAreaAt(
                    gridButtonControlExclusiveAreas.SelectedDataSourceIndex);
                if (exclusiveArea != null)
                {
                    this.ShowSubDialog(exclusiveArea);
                }
                gridButtonControlExclusiveAreas.View.RefreshData();
            }
        }
        #endregion
        #region Port Arguments
        /// <summary>
        /// Works on entityCopy.PortArgumentLists directly, using the grid's SelectedDataSourceIndex
        /// as the list index. The grid is rebound only when the sub dialog returns OK; with no
        /// DialogManager, ShowSubDialog returns Cancel and nothing is refreshed.
        /// </summary>
        private void OnGridButtonControlPortArguments_PropertiesClicked(
            object sender, EventArgs e)
        {
            if (gridButtonControlPortArguments.View.SelectedRowsCount == 1 &&
                editableEntity != null)
            {
                if (this.ShowSubDialog(
                    entityCopy.PortArgumentLists[
                    gridButtonControlPortArguments.SelectedDataSourceIndex])
                    == DialogResult.OK)
                {
                    // Setting DataSource to null and then back to the same list makes the grid
                    // re-read it, including entries added or removed since it was bound.
                    gridButtonControlPortArguments.GridBaseControl.DataSource =
                        null;
                    gridButtonControlPortArguments.GridBaseControl.DataSource =
                        entityCopy.PortArgumentLists;
                    this.gridButtonControlPortArguments.View.RefreshData();
                }
            }
        }
        #endregion
        #region Per Instance Memory 
        private void OnGridButtonControlPerInstanceMemory_NewClicked(object sender, EventArgs e)
        {
            if (this.editableEntity != null)
            {
                // New per-instance memory is created through the wrapper; the sub dialog opens for
                // a non-null result and the grid is refreshed regardless.
                PerInstanceMemory perInstanceMemory =
                    this.editableEntity.AddNewPerInstanceMemory();
                if (perInstanceMemory != null)
                {
                    ShowSubDialog(perInstanceMemory);
                }
                gridButtonControlPerInstanceMemory.View.RefreshData();
            }
        }
        private void OnGridButtonControlPerInstanceMemory_PropertiesClicked(object sender, EventArgs e)
        {
            if (gridButtonControlPerInstanceMemory.View.SelectedRowsCount == 1 &&
                editableEntity != null)
            {
                // The single selected row's data source index selects the memory section; a null
                // result skips the sub dialog but not the refresh.
                PerInstanceMemory perInstanceMemory =
                    this.editableEntity.GetPerInstanceMemoryAt(
                    gridButtonControlPerInstanceMemory.SelectedDataSourceIndex);
                if (perInstanceMemory != null)
                {
                    this.ShowSubDialog(perInstanceMemory);
                }
                gridButtonControlPerInstanceMemory.View.RefreshData();
            }
        }

        private void OnGridButtonControlPerInstanceMemory_DeleteClicked(object sender, EventArgs e)
        {
            if (gridButtonControlPerInstanceMemory.View.SelectedRowsCount == 1 &&
                editableEntity != null)
            {
                // Removal uses the grid's data source index; Apply is activated only when the
                // wrapper reports a removal.
                if (this.editableEntity.RemovePerInstanceMemoryAt(
                    this.gridButtonControlPerInstanceMemory.SelectedDataSourceIndex))
                    this.ActivateApply(null, null);

                gridButtonControlPerInstanceMemory.View.RefreshData();
            }
        }
        #endregion
        #region ShareCalPrms
        private void OnGridButtonControlSharedCalPrm_NewClicked(object sender, EventArgs e)
        {
            if (this.editableEntity != null)
            {
                // A new shared calibration parameter is created through AddNewSharedCalPrm and
                // opened in a sub dialog if one was returned.
                IBCalibrationParameterValue ibCalibrationParameter =
                    this.editableEntity.AddNewSharedCalPrm();
                if (ibCalibrationParameter != null)
                {
                    ShowSubDialog(ibCalibrationParameter);
                }
                gridButtonControlSharedCalPrm.View.RefreshData();
            }
        }

        private void OnGridButtonControlSharedCalPrm_DeleteClicked(object sender, EventArgs e)
        {
            if (gridButtonControlSharedCalPrm.View.SelectedRowsCount == 1 &&
                editableEntity != null)
            {
                // ActivateApply follows only a successful RemoveSharedCalPrmAt; the grid refreshes
                // either way.
                if (this.editableEntity.RemoveSharedCalPrmAt(
                    this.gridButtonControlSharedCalPrm.SelectedDataSourceIndex))
                    this.ActivateApply(null, null);

                gridButtonControlSharedCalPrm.View.RefreshData();
            }
        }

        private void OnGridButtonControlSharedCalPrm_PropertiesClicked(object sender, EventArgs e)
        {
            if (gridButtonControlSharedCalPrm.View.SelectedRowsCount == 1 &&
                editableEntity != null)
            {
                // Opens the shared calibration parameter at the selected data source index when
                // the wrapper returns one.
                IBCalibrationParameterValue ibCalibrationParameter =
                this.editableEntity.GetSharedCalPrmAt(
                    this.gridButtonControlSharedCalPrm.SelectedDataSourceIndex);
                if (ibCalibrationParameter != null)
                {
                    this.ShowSubDialog(ibCalibrationParameter);
                }
                gridButtonControlSharedCalPrm.View.RefreshData();
            }
        }
        #endregion
        #region PerInstanceCalPrm
        private void OnGridButtonControlPerInstanceCalPrm_NewClicked(object sender, EventArgs e)
        {
            if (this.editableEntity != null)
            {
                // Per-instance calibration parameters mirror the shared ones but use the wrapper's
                // PerInstanceCalPrm methods and their own grid.
                IBCalibrationParameterValue ibCalibrationParameter =
                    this.editableEntity.AddNewPerInstanceCalPrm();
                if (ibCalibrationParameter != null)
                {
                    ShowSubDialog(ibCalibrationParameter);
                }
                gridButtonControlPerInstanceCalPrm.View.RefreshData();
            }
        }

        private void OnGridButtonControlPerInstanceCalPrm_DeleteClicked(object sender, EventArgs e)
        {
            if (gridButtonControlPerInstanceCalPrm.View.SelectedRowsCount == 1 &&
                editableEntity != null)
            {
                // ActivateApply follows only a successful RemovePerInstanceCalPrmAt.
                if (this.editableEntity.RemovePerInstanceCalPrmAt(
                    this.gridButtonControlPerInstanceCalPrm.SelectedDataSourceIndex))
                    this.ActivateApply(null, null);

                gridButtonControlPerInstanceCalPrm.View.RefreshData();
            }
        }

        private void OnGridButtonControlPerInstanceCalPrm_PropertiesClicked(object sender, EventArgs e)
        {
            if (gridButtonControlPerInstanceCalPrm.View.SelectedRowsCount == 1 &&
                editableEntity != null)
            {
                IBCalibrationParameterValue ibCalibrationParameter =
                this.editableEntity.GetPerInstanceCalPrmAt(
                    this.gridButtonControlPerInstanceCalPrm.SelectedDataSourceIndex);
                if (ibCalibrationParameter != null)
                {
                    this.ShowSubDialog(ibCalibrationParameter);
                }
                gridButtonControlPerInstanceCalPrm.View.RefreshData();
            }
        }
        #endregion
        #region Service Needs

        private void OnGridButtonControlServiceNeeds_NewClicked(object sender, EventArgs e)
        {
            if (this.editableEntity != null)
            {
                // A new service need is created through the wrapper and opened when non-null; the
                // grid refreshes in both cases.
                ServiceNeedValue serviceNeed =
                    this.editableEntity.AddNewServiceNeed();
                if (serviceNeed != null)
                {
                    this.ShowSubDialog(serviceNeed);
                }

                gridButtonControlServiceNeeds.View.RefreshData();
            }
        }

        private void OnGridButtonControlServiceNeeds_PropertiesClicked(object sender, EventArgs e)
        {
            if (gridButtonControlServiceNeeds.View.SelectedRowsCount == 1 &&
                editableEntity != null)
            {
                // Opens the service need at the selected data source index when the wrapper
                // returns one.
                ServiceNeedValue serviceNeed =
                    this.editableEntity.GetServiceNeedAt(
                    this.gridButtonControlServiceNeeds.SelectedDataSourceIndex);
                if (serviceNeed != null)
                {
                    this.ShowSubDialog(serviceNeed);
                }
                gridButtonControlServiceNeeds.View.RefreshData();
            }
        }

        private void OnGridButtonControlServiceNeeds_DeleteClicked(object sender, EventArgs e)
        {
            if (gridButtonControlServiceNeeds.View.SelectedRowsCount == 1 &&
                editableEntity != null)
            {
                // ActivateApply follows only a successful RemoveServiceNeedAt; the grid refresh is
                // unconditional.
                if (this.editableEntity.RemoveServiceNeedAt(
                    this.gridButtonControlServiceNeeds.SelectedDataSourceIndex))
                    this.ActivateApply(null, null);

                gridButtonControlServiceNeeds.View.RefreshData();
            }
        }
        #endregion
        #region IsValid Property
        public override bool IsValid
        {
            get
            {
                // Reports the flag set by the last Apply; the wrapper is not revalidated here.
                return isValid;
            }
        }
        #endregion
        #region DialogManager
        /// <summary>
        /// Gets or sets the dialog manager which should handle the sub dialog
        /// events.
        /// </summary>
        /// <value>
        /// The dialog manager implementation.
        /// </value>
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
        /// Gets or sets the validation manager which should handle the validation
        /// events.
        /// </summary>
        /// <value>The validation manager.</value>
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
        /// <summary>
        /// Shows given dialog embedded to dialog control.
        /// </summary>
        /// <param name="entity">The entity to show in the sub dialog.</param>
        /// <returns>DialogResult ok or Cancel</returns>
        public override DialogResult ShowSubDialog(object entity)
        {
            // Delegates to the dialog manager with this dialog as owner. Without a manager nothing
            // is shown and Cancel is returned, which callers such as the port API options handler
            // treat like a cancelled sub dialog.
            if (DialogManager != null)
            {
                return dialogManager.ShowDialog(entity, this);
            }

            return DialogResult.Cancel;
        }
        #endregion
        #region IButtonDialogFoundationImpl Members
        /// <summary>
        /// Overrides button clicked event handler for button cancel.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">Event arguments object</param>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            // The pool's CancelDialog is called before the base cancel handling runs.
            this.iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// Event Handler for Accept button.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">Event arguments object</param>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // The base accept runs first; CancelDialog on the pool follows only when it returns
            // true, so a refused accept leaves the pool untouched.
            bool ret = base.OnButtonAcceptClicked(sender, e);
            if (ret == true)
            {
                iPool.CancelDialog();
            }
            return ret;
        }

        /// <summary>
        /// Event Handler for Apply button.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">Event arguments object</param>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // An invalid wrapper sets isValid to false and hands over to the base Apply handling
            // without calling ApplyDialog. For a valid wrapper, the wait cursor is shown while the
            // pool applies the changes, the Apply button is disabled and the caption is taken from
            // the wrapper's DialogCaption.
            if (!this.editableEntity.IsValid)
            {
                //check if error message as to be shown
                isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }
            try
            {
                isValid = true;
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                iPool.ApplyDialog();
                base.ButtonApply.Enabled = false;
                //change the Caption of the Dialog to the Entity Typname
                // in the case that the Typ was changed
                this.Text = this.editableEntity.DialogCaption;
            }
            finally
            {
                // Runs even if ApplyDialog throws, so the default cursor is restored in every
                // case.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns the dialog help id.
        /// </summary>
        /// <param name="sender">Sender of the callback (i.e. the help button).
        /// </param>
        /// <param name="e">Event arguments object.</param>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            // foreignId and foreignHelpId are fixed, and controlId follows the selected tab; when
            // no listed tab matches, the else branch replaces both foreignHelpId and controlId.
            // All three values go to HelpManager.CreateHelpContext.
            int foreignId = 101;
            int foreignHelpId = 730;
            int controlId = 0;

            // -----------------------------------------------------
            if (tabControlInternal.SelectedTab == tabPageGeneral)
            {
                // General
                controlId = 510;
            }
            else if (tabControlInternal.SelectedTab == tabPageRunnables)
            {
                // Runnables
                controlId = 511;
            }
            else if (tabControlInternal.SelectedTab == tabPageRteEvents)
            {
                // RTE Events
                controlId = 512;
            }
            else if (tabControlInternal.SelectedTab == tabPageInterrunnableVar)
            {
                // Interrunnable Variables
                controlId = 513;
            }
            else if (tabControlInternal.SelectedTab == tabPageExclusiveArea)
            {
                // Exclusive Areas
                controlId = 514;
            }
            else if (tabControlInternal.SelectedTab == tabPagePortArguments)
            {
                // Port Arguments
                controlId = 515;
            }
            else if (tabControlInternal.SelectedTab == tabPagePerInstanceMemory)
            {
                // Per Instance Memory
                controlId = 517;
            }
            else if (tabControlInternal.SelectedTab == tabPageServiceNeeds)
            {
                // Service Needs
                controlId = 518;
            }
            else if (tabControlInternal.SelectedTab == tabPageSharedCalPrm)
            {
                // SharedCalPrm
                controlId = 519;
            }
            else if (tabControlInternal.SelectedTab == tabPagePerInstanceCalprm)
            {
                // Per Instance Calprm
                controlId = 544;
            }
            else
            {
                // id 361 is the dialog overview page that shows the titles of the tabs
                // and headings of the groups and controls on these tabs together with a
                // short description
                foreignHelpId = 130;
                controlId = 361;
            }
            // -------------------------------------------------------

            helpContext = HelpManager.CreateHelpContext(foreignId,
                foreignHelpId, controlId);
            // When CreateHelpContext returns null, no help is shown.
            if (helpContext != null)
            {
                helpContext.Show();
            }
        }

        #endregion
        #region PortApiOptions

        /// <summary>
        /// Extracts all ports for port api options.
        /// </summary>
        /// <returns>IList of ports.</returns>
        internal IList ExtractPortsForExistingPortApiOptions()
        {
            // Builds the list of ports already used by port API options: for each entry with an
            // interface value, that interface's owner is cast to PortValue. Entries without an
            // interface value are skipped, and two entries whose interfaces share an owner add
            // that port twice.
            List<PortValue> ports = new List<PortValue>();
            foreach (PortArgumentListValue port in entityCopy.PortArgumentLists)
            {
                if (port.InterfaceValue != null)
                    ports.Add((PortValue)port.InterfaceValue.Owner);
            }

            return ports;
        }

        /// <summary>
        /// Handler for the port grid's New event, subscribed in InitializeComponent. It offers all
        /// ports of the owning atomic component, passing in the ports already used, and on OK
        /// brings PortArgumentLists in line with the selection and rebinds the grid.
        /// </summary>
        private void AddPortApiOptionClicked(object sender, EventArgs e)
        {
            AtomicSoftwareComponentValue scEntity =
                    (AtomicSoftwareComponentValue)entityCopy.Owner;
            using (PortSelectionDialog dialog = new PortSelectionDialog(scEntity,
             scEntity.PortValues, this.ExtractPortsForExistingPortApiOptions()))
            {
                // Placed manually 25 pixels right of and below this dialog's top-left corner
                // instead of using the default start position.
                dialog.StartPosition = FormStartPosition.Manual;
                dialog.Location = new System.Drawing.Point(
                    this.Location.X + 25, this.Location.Y + 25);
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The list from GetSelectedPorts goes straight into synchronisation, which
                    // removes ports from that list as it works.
                    this.SynchronizePortApiOptions(dialog.GetSelectedPorts());
                    gridButtonControlPortArguments.GridBaseControl.DataSource = null;
                    gridButtonControlPortArguments.GridBaseControl.DataSource =
                        this.entityCopy.PortArgumentLists;
                    gridButtonControlPortArguments.View.RefreshData();
                }
            }
        }

        /// <summary>
        /// Synchronizes the port api options.
        /// </summary>
        /// <param name="list">The list.</param>
        private void SynchronizePortApiOptions(IList list)
        {            
            // The order matters. Example: entries exist for ports A and B, and the user selects B
            // and C. RemovePortApiOptions deletes the entry for A, which is not selected.
            // RemoveExistingPortApiOptionsFromList then takes B out of the list, since B already
            // has an entry, leaving C. CreateNewPortApiOption adds one entry for C. The result is
            // entries for B and C, with B's existing entry untouched.
            RemovePortApiOptions(list);
            RemoveExistingPortApiOptionsFromList(list);
            CreateNewPortApiOption(list);
        }

        private void CreateNewPortApiOption(IList list)
        {
            //create new Entries
            foreach (PortValue port in list)
            {
                // Each port still in the list gets a fresh entry created on the copy, whose
                // InterfaceValue is set to that port's interface.
                PortArgumentListValue plistVal =
                    entityCopy.AddNewPortArgumentList();
                plistVal.InterfaceValue = port.InterfaceValue;
            }
        }

        private void RemoveExistingPortApiOptionsFromList(IList list)
        {
            //remove existing Entries
            foreach (PortArgumentListValue p in entityCopy.PortArgumentLists)
            {
                // Ports that already have an entry are removed from the caller's list, not from
                // PortArgumentLists, so the collection being iterated is not changed.
                if (p.InterfaceValue != null &&
                    list.Contains(
                    p.InterfaceValue.Owner))
                    list.Remove(
                        p.InterfaceValue.Owner);
            }
        }

        /// <summary>
        /// Removes the port api options.
        /// </summary>
        /// <param name="list">The list.</param>
        private void RemovePortApiOptions(IList list)
        {
            //remove deleted Entries
            int index = 0;
            // index advances only when the entry is kept. The loop relies on Delete taking the
            // entry out of PortArgumentLists, so the next entry moves into the same index. Entries
            // without an interface value are always kept.
            while (index < entityCopy.PortArgumentLists.Count)
            {
                PortArgumentListValue p = entityCopy.PortArgumentLists[index];
                if (p.InterfaceValue != null &&
                    !list.Contains(p.InterfaceValue.Owner))
                {
                    p.Delete();
                }
                else
                    index++;
            }
        }

        private void DeletePortApiOptionClicked(object sender, EventArgs e)
        {
            // Handler for the port grid's Delete event, subscribed in InitializeComponent. It
            // deletes the selected entry on entityCopy directly and rebinds the grid so the
            // removal shows.
            if (this.gridButtonControlPortArguments.View.SelectedRowsCount == 1)
            {
                PortArgumentListValue portArg =
                    entityCopy.PortArgumentLists[
                    gridButtonControlPortArguments.SelectedDataSourceIndex];
                portArg.Delete();
                gridButtonControlPortArguments.GridBaseControl.DataSource = null;
                gridButtonControlPortArguments.GridBaseControl.DataSource =
                    entityCopy.PortArgumentLists;
                gridButtonControlPortArguments.View.RefreshData();
            }
        }
        #endregion
        /// <summary>
        /// Creates an RTE event of the chosen type with internalBehaviour passed to its
        /// constructor; in this file the caller then adds it to the wrapper. Timing events start
        /// with the period held in eventPeriod. An event type with no case below leaves rteEvent
        /// null, and null is returned. Being static, it uses no dialog state.
        /// </summary>
        public static RteEventValue CreateEventInstances(
            SelectRteEventTypeDialog.EventTypes selectedType,
            InternalBehaviourEntityValue internalBehaviour)
        {
            // default values for a new event instance
            double eventPeriod = .01;
            RteEventValue rteEvent = null;
            switch (selectedType)
            {    
                case SelectRteEventTypeDialog.EventTypes.AsynchronousServerCallReturns:
                    // Some event types take an extra first constructor argument, passed here as
                    // null; DataReceived, DataReceiveError and OperationInvoked take only the
                    // internal behaviour.
                    rteEvent = new AsynchronousServerCallReturnEventValue(null, 
                        internalBehaviour);
                    break;
                case SelectRteEventTypeDialog.EventTypes.DataReceived:
                    rteEvent = new DataReceivedEventValue(internalBehaviour);
                    break;
                case SelectRteEventTypeDialog.EventTypes.DataSendCompleted:
                    rteEvent = new DataSendCompletedEventValue(null,
                        internalBehaviour);
                    break;
                case SelectRteEventTypeDialog.EventTypes.ModeSwitch:
                    rteEvent = new  ModeSwitchEventValue(null,
                        internalBehaviour);
                    break;
                case SelectRteEventTypeDialog.EventTypes.ModeSwitchedAckEvent:
                    rteEvent = new ModeSwitchedAckEventValue(null,
                        internalBehaviour);
                    break;
                case SelectRteEventTypeDialog.EventTypes.DataReceiveError:
                    rteEvent = new DataReceiveErrorEventValue(internalBehaviour);
                    break;
                case SelectRteEventTypeDialog.EventTypes.OperationInvoked:
                    rteEvent = new OperationInvokedEventValue(internalBehaviour);
                    break;
                case SelectRteEventTypeDialog.EventTypes.Timing:
                    rteEvent = new TimingEventValue(eventPeriod, internalBehaviour);
                    break;
            }
            // null when selectedType matched no case in the switch.
            return rteEvent;
           
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabPageRunnables = new System.Windows.Forms.TabPage();
            this.gridButtonControlRunnables = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.commonBindingSourceRunnables = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageRteEvents = new System.Windows.Forms.TabPage();
            this.gridButtonControlRteEvents = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.commonBindingSourceRteEvents = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageInterrunnableVar = new System.Windows.Forms.TabPage();
            this.gridButtonControlInterrunnableVariables = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.commonBindingSourceInterrunnableVariables = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageExclusiveArea = new System.Windows.Forms.TabPage();
            this.gridButtonControlExclusiveAreas = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.commonBindingSourceExclusiveAreas = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPagePortArguments = new System.Windows.Forms.TabPage();
            this.gridButtonControlPortArguments = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPagePerInstanceMemory = new System.Windows.Forms.TabPage();
            this.gridButtonControlPerInstanceMemory = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.commonBindingSourcePerInstanceMemory = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageServiceNeeds = new System.Windows.Forms.TabPage();
            this.gridButtonControlServiceNeeds = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.commonBindingSourceServiceNeeds = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageSharedCalPrm = new System.Windows.Forms.TabPage();
            this.gridButtonControlSharedCalPrm = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.commonBindingSourceSharedCalPrm = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPagePerInstanceCalprm = new System.Windows.Forms.TabPage();
            this.gridButtonControlPerInstanceCalPrm = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.commonBindingSourcePerInstanceCalPrm = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkControlSupportsMultipleInstantiations = new torneTec.SystemDesk.DialogFoundation.Controls.CheckControl();
            this.commonBindingSource = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.buttonBaseControl1 = new torneTec.SystemDesk.DialogFoundation.Controls.ButtonBaseControl();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.tabPageRunnables.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlRunnables.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlRunnables.View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceRunnables)).BeginInit();
            this.tabPageRteEvents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlRteEvents.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlRteEvents.View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceRteEvents)).BeginInit();
            this.tabPageInterrunnableVar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlInterrunnableVariables.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlInterrunnableVariables.View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceInterrunnableVariables)).BeginInit();
            this.tabPageExclusiveArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlExclusiveAreas.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlExclusiveAreas.View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceExclusiveAreas)).BeginInit();
            this.tabPagePortArguments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlPortArguments.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlPortArguments.View)).BeginInit();
            this.tabPagePerInstanceMemory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlPerInstanceMemory.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlPerInstanceMemory.View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourcePerInstanceMemory)).BeginInit();
            this.tabPageServiceNeeds.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlServiceNeeds.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlServiceNeeds.View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceServiceNeeds)).BeginInit();
            this.tabPageSharedCalPrm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlSharedCalPrm.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlSharedCalPrm.View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceSharedCalPrm)).BeginInit();
            this.tabPagePerInstanceCalprm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlPerInstanceCalPrm.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlPerInstanceCalPrm.View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourcePerInstanceCalPrm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.buttonBaseControl1);
            this.tabPageGeneral.Controls.Add(this.checkControlSupportsMultipleInstantiations);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 40);
            this.tabPageGeneral.Size = new System.Drawing.Size(534, 315);
            this.tabPageGeneral.Controls.SetChildIndex(this.checkControlSupportsMultipleInstantiations, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.buttonBaseControl1, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            // 
            // tabControlInternal
            // 
            this.tabControlInternal.Controls.Add(this.tabPageRunnables);
            this.tabControlInternal.Controls.Add(this.tabPageRteEvents);
            this.tabControlInternal.Controls.Add(this.tabPageInterrunnableVar);
            this.tabControlInternal.Controls.Add(this.tabPageExclusiveArea);
            this.tabControlInternal.Controls.Add(this.tabPagePortArguments);
            this.tabControlInternal.Controls.Add(this.tabPagePerInstanceMemory);
            this.tabControlInternal.Controls.Add(this.tabPageServiceNeeds);
            this.tabControlInternal.Controls.Add(this.tabPageSharedCalPrm);
            this.tabControlInternal.Controls.Add(this.tabPagePerInstanceCalprm);
            this.tabControlInternal.Multiline = true;
            this.tabControlInternal.Controls.SetChildIndex(this.tabPagePerInstanceCalprm, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageSharedCalPrm, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageServiceNeeds, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPagePerInstanceMemory, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPagePortArguments, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageExclusiveArea, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageInterrunnableVar, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageRteEvents, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageRunnables, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
            // 
            // tabPageRunnables
            // 
            this.tabPageRunnables.Controls.Add(this.gridButtonControlRunnables);
            this.tabPageRunnables.Location = new System.Drawing.Point(4, 22);
            this.tabPageRunnables.Name = "tabPageRunnables";
            this.tabPageRunnables.Size = new System.Drawing.Size(534, 333);
            this.tabPageRunnables.TabIndex = 2;
            this.tabPageRunnables.Text = "Runnables";
            this.tabPageRunnables.UseVisualStyleBackColor = true;
            // 
            // gridButtonControlRunnables
            // 
            this.gridButtonControlRunnables.AutoSize = false;
            this.gridButtonControlRunnables.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlRunnables.EnableGridMenu = true;
            // 
            // gridButtonControlRunnables.Grid
            // 
            this.gridButtonControlRunnables.Grid.DataSource = this.commonBindingSourceRunnables;
            this.gridButtonControlRunnables.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlRunnables.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlRunnables.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridButtonControlRunnables.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridButtonControlRunnables.Grid.Name = "GridBaseControl";
            this.gridButtonControlRunnables.Grid.ShowOnlyPredefinedDetails = true;
            this.gridButtonControlRunnables.Grid.Size = new System.Drawing.Size(534, 304);
            this.gridButtonControlRunnables.Grid.TabIndex = 0;
            this.gridButtonControlRunnables.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlRunnables.Name = "gridButtonControlRunnables";
            this.gridButtonControlRunnables.ShowMenuItemDelete = true;
            this.gridButtonControlRunnables.ShowMenuItemNew = true;
            this.gridButtonControlRunnables.ShowMenuItemNew2 = false;
            this.gridButtonControlRunnables.ShowMenuItemProperties = true;
            this.gridButtonControlRunnables.ShowMenuItemTypeProperties = false;
            this.gridButtonControlRunnables.Size = new System.Drawing.Size(534, 333);
            this.gridButtonControlRunnables.TabIndex = 0;
            this.gridButtonControlRunnables.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn2,
            this.gridColumn26,
            this.gridColumn5});
            this.gridButtonControlRunnables.View.GridControl = this.gridButtonControlRunnables.Grid;
            this.gridButtonControlRunnables.View.Name = "GridMainView";
            this.gridButtonControlRunnables.View.OptionsBehavior.Editable = false;
            this.gridButtonControlRunnables.View.OptionsCustomization.AllowFilter = false;
            this.gridButtonControlRunnables.View.OptionsMenu.EnableColumnMenu = false;
            this.gridButtonControlRunnables.View.OptionsNavigation.UseTabKey = false;
            this.gridButtonControlRunnables.View.OptionsView.ShowGroupPanel = false;
            this.gridButtonControlRunnables.View.OptionsView.ShowIndicator = false;
            // 
            // commonBindingSourceRunnables
            // 
            this.commonBindingSourceRunnables.DataSource = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.RunnableEntityWrapper);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Name";
            this.gridColumn4.FieldName = "EntityName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Category";
            this.gridColumn2.FieldName = "Category";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Triggers";
            this.gridColumn26.FieldName = "Triggers";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 2;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Description";
            this.gridColumn5.FieldName = "Description";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            // 
            // tabPageRteEvents
            // 
            this.tabPageRteEvents.Controls.Add(this.gridButtonControlRteEvents);
            this.tabPageRteEvents.Location = new System.Drawing.Point(4, 22);
            this.tabPageRteEvents.Name = "tabPageRteEvents";
            this.tabPageRteEvents.Size = new System.Drawing.Size(534, 333);
            this.tabPageRteEvents.TabIndex = 3;
            this.tabPageRteEvents.Text = "RTE Events";
            this.tabPageRteEvents.UseVisualStyleBackColor = true;
            // 
            // gridButtonControlRteEvents
            // 
            this.gridButtonControlRteEvents.AutoSize = false;
            this.gridButtonControlRteEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlRteEvents.EnableGridMenu = true;
            // 
            // gridButtonControlRteEvents.Grid
            // 
            this.gridButtonControlRteEvents.Grid.DataSource = this.commonBindingSourceRteEvents;
            this.gridButtonControlRteEvents.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlRteEvents.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlRteEvents.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridButtonControlRteEvents.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridButtonControlRteEvents.Grid.Name = "GridBaseControl";
            this.gridButtonControlRteEvents.Grid.ShowOnlyPredefinedDetails = true;
            this.gridButtonControlRteEvents.Grid.Size = new System.Drawing.Size(534, 304);
            this.gridButtonControlRteEvents.Grid.TabIndex = 0;
            this.gridButtonControlRteEvents.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlRteEvents.Name = "gridButtonControlRteEvents";
            this.gridButtonControlRteEvents.ShowMenuItemDelete = true;
            this.gridButtonControlRteEvents.ShowMenuItemNew = true;
            this.gridButtonControlRteEvents.ShowMenuItemNew2 = false;
            this.gridButtonControlRteEvents.ShowMenuItemProperties = true;
            this.gridButtonControlRteEvents.ShowMenuItemTypeProperties = false;
            this.gridButtonControlRteEvents.Size = new System.Drawing.Size(534, 333);
            this.gridButtonControlRteEvents.TabIndex = 0;
            this.gridButtonControlRteEvents.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn3,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn6});
            this.gridButtonControlRteEvents.View.GridControl = this.gridButtonControlRteEvents.Grid;
            this.gridButtonControlRteEvents.View.Name = "GridMainView";
            this.gridButtonControlRteEvents.View.OptionsBehavior.Editable = false;
            this.gridButtonControlRteEvents.View.OptionsCustomization.AllowFilter = false;
            this.gridButtonControlRteEvents.View.OptionsMenu.EnableColumnMenu = false;
            this.gridButtonControlRteEvents.View.OptionsNavigation.UseTabKey = false;
            this.gridButtonControlRteEvents.View.OptionsView.ShowGroupPanel = false;
            this.gridButtonControlRteEvents.View.OptionsView.ShowIndicator = false;
            // 
            // commonBindingSourceRteEvents
            // 
            this.commonBindingSourceRteEvents.DataSource = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.RteEventEntityWrapper);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Name";
            this.gridColumn1.FieldName = "Name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Event Type";
            this.gridColumn3.FieldName = "EventType";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Runnable";
            this.gridColumn27.FieldName = "Runnable";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 2;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Mode Disabling Dependencies";
            this.gridColumn28.FieldName = "DisabledModes";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 3;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Description";
            this.gridColumn6.FieldName = "Description";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            // 
            // tabPageInterrunnableVar
            // 
            this.tabPageInterrunnableVar.Controls.Add(this.gridButtonControlInterrunnableVariables);
            this.tabPageInterrunnableVar.Location = new System.Drawing.Point(4, 22);
            this.tabPageInterrunnableVar.Name = "tabPageInterrunnableVar";
            this.tabPageInterrunnableVar.Size = new System.Drawing.Size(534, 333);
            this.tabPageInterrunnableVar.TabIndex = 4;
            this.tabPageInterrunnableVar.Text = "Interrunnable Variables";
            this.tabPageInterrunnableVar.UseVisualStyleBackColor = true;
            // 
            // gridButtonControlInterrunnableVariables
            // 
            this.gridButtonControlInterrunnableVariables.AutoSize = false;
            this.gridButtonControlInterrunnableVariables.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlInterrunnableVariables.EnableGridMenu = true;
            // 
            // gridButtonControlInterrunnableVariables.Grid
            // 
            this.gridButtonControlInterrunnableVariables.Grid.DataSource = this.commonBindingSourceInterrunnableVariables;
            this.gridButtonControlInterrunnableVariables.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlInterrunnableVariables.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlInterrunnableVariables.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridButtonControlInterrunnableVariables.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridButtonControlInterrunnableVariables.Grid.Name = "GridBaseControl";
            this.gridButtonControlInterrunnableVariables.Grid.ShowOnlyPredefinedDetails = true;
            this.gridButtonControlInterrunnableVariables.Grid.Size = new System.Drawing.Size(534, 304);
            this.gridButtonControlInterrunnableVariables.Grid.TabIndex = 0;
            this.gridButtonControlInterrunnableVariables.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlInterrunnableVariables.Name = "gridButtonControlInterrunnableVariables";
            this.gridButtonControlInterrunnableVariables.ShowMenuItemDelete = true;
            this.gridButtonControlInterrunnableVariables.ShowMenuItemNew = true;
            this.gridButtonControlInterrunnableVariables.ShowMenuItemNew2 = false;
            this.gridButtonControlInterrunnableVariables.ShowMenuItemProperties = true;
            this.gridButtonControlInterrunnableVariables.ShowMenuItemTypeProperties = false;
            this.gridButtonControlInterrunnableVariables.Size = new System.Drawing.Size(534, 333);
            this.gridButtonControlInterrunnableVariables.TabIndex = 0;
            this.gridButtonControlInterrunnableVariables.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn30,
            this.gridColumn17,
            this.gridColumn8,
            this.gridColumn31});
            this.gridButtonControlInterrunnableVariables.View.GridControl = this.gridButtonControlInterrunnableVariables.Grid;
            this.gridButtonControlInterrunnableVariables.View.Name = "GridMainView";
            this.gridButtonControlInterrunnableVariables.View.OptionsBehavior.Editable = false;
            this.gridButtonControlInterrunnableVariables.View.OptionsCustomization.AllowFilter = false;
            this.gridButtonControlInterrunnableVariables.View.OptionsMenu.EnableColumnMenu = false;
            this.gridButtonControlInterrunnableVariables.View.OptionsNavigation.UseTabKey = false;
            this.gridButtonControlInterrunnableVariables.View.OptionsView.ShowGroupPanel = false;
            this.gridButtonControlInterrunnableVariables.View.OptionsView.ShowIndicator = false;
            // 
            // commonBindingSourceInterrunnableVariables
            // 
            this.commonBindingSourceInterrunnableVariables.DataSource = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.InterRunnableVariableEntityWrapper);
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "Name";
            this.gridColumn30.FieldName = "EntityName";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 0;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Data Type";
            this.gridColumn17.FieldName = "DataTypeName";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.ReadOnly = true;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 1;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Access";
            this.gridColumn8.FieldName = "CommunicationAccess";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "Description";
            this.gridColumn31.FieldName = "Description";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 3;
            // 
            // tabPageExclusiveArea
            // 
            this.tabPageExclusiveArea.Controls.Add(this.gridButtonControlExclusiveAreas);
            this.tabPageExclusiveArea.Location = new System.Drawing.Point(4, 22);
            this.tabPageExclusiveArea.Name = "tabPageExclusiveArea";
            this.tabPageExclusiveArea.Size = new System.Drawing.Size(534, 333);
            this.tabPageExclusiveArea.TabIndex = 5;
            this.tabPageExclusiveArea.Text = "Exclusive Areas";
            this.tabPageExclusiveArea.UseVisualStyleBackColor = true;
            // 
            // gridButtonControlExclusiveAreas
            // 
            this.gridButtonControlExclusiveAreas.AutoSize = false;
            this.gridButtonControlExclusiveAreas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlExclusiveAreas.EnableGridMenu = true;
            // 
            // gridButtonControlExclusiveAreas.Grid
            // 
            this.gridButtonControlExclusiveAreas.Grid.DataSource = this.commonBindingSourceExclusiveAreas;
            this.gridButtonControlExclusiveAreas.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlExclusiveAreas.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlExclusiveAreas.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridButtonControlExclusiveAreas.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridButtonControlExclusiveAreas.Grid.Name = "GridBaseControl";
            this.gridButtonControlExclusiveAreas.Grid.ShowOnlyPredefinedDetails = true;
            this.gridButtonControlExclusiveAreas.Grid.Size = new System.Drawing.Size(534, 304);
            this.gridButtonControlExclusiveAreas.Grid.TabIndex = 0;
            this.gridButtonControlExclusiveAreas.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlExclusiveAreas.Name = "gridButtonControlExclusiveAreas";
            this.gridButtonControlExclusiveAreas.ShowMenuItemDelete = true;
            this.gridButtonControlExclusiveAreas.ShowMenuItemNew = true;
            this.gridButtonControlExclusiveAreas.ShowMenuItemNew2 = false;
            this.gridButtonControlExclusiveAreas.ShowMenuItemProperties = true;
            this.gridButtonControlExclusiveAreas.ShowMenuItemTypeProperties = false;
            this.gridButtonControlExclusiveAreas.Size = new System.Drawing.Size(534, 333);
            this.gridButtonControlExclusiveAreas.TabIndex = 0;
            this.gridButtonControlExclusiveAreas.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn15,
            this.gridColumn9,
            this.gridColumn18});
            this.gridButtonControlExclusiveAreas.View.GridControl = this.gridButtonControlExclusiveAreas.Grid;
            this.gridButtonControlExclusiveAreas.View.Name = "GridMainView";
            this.gridButtonControlExclusiveAreas.View.OptionsBehavior.Editable = false;
            this.gridButtonControlExclusiveAreas.View.OptionsCustomization.AllowFilter = false;
            this.gridButtonControlExclusiveAreas.View.OptionsMenu.EnableColumnMenu = false;
            this.gridButtonControlExclusiveAreas.View.OptionsNavigation.UseTabKey = false;
            this.gridButtonControlExclusiveAreas.View.OptionsView.ShowGroupPanel = false;
            this.gridButtonControlExclusiveAreas.View.OptionsView.ShowIndicator = false;
            // 
            // commonBindingSourceExclusiveAreas
            // 
            this.commonBindingSourceExclusiveAreas.DataSource = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.ExclusiveAreaEntityWrapper);
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Name";
            this.gridColumn7.FieldName = "EntityName";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
            // 
            // gridColumn15
            // 
            this.gridColumn15.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn15.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn15.Caption = "Optimization";
            this.gridColumn15.FieldName = "Optimization";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 1;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Description";
            this.gridColumn9.FieldName = "Description";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 3;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Runnables";
            this.gridColumn18.FieldName = "Runnables";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 2;
            // 
            // tabPagePortArguments
            // 
            this.tabPagePortArguments.Controls.Add(this.gridButtonControlPortArguments);
            this.tabPagePortArguments.Location = new System.Drawing.Point(4, 40);
            this.tabPagePortArguments.Name = "tabPagePortArguments";
            this.tabPagePortArguments.Size = new System.Drawing.Size(534, 315);
            this.tabPagePortArguments.TabIndex = 6;
            this.tabPagePortArguments.Text = "Port API Options";
            this.tabPagePortArguments.UseVisualStyleBackColor = true;
            // 
            // gridButtonControlPortArguments
            // 
            this.gridButtonControlPortArguments.AutoSize = false;
            this.gridButtonControlPortArguments.ButtonContent = torneTec.SystemDesk.DialogFoundation.ComplexControls.ButtonContentState.BothButtons;
            this.gridButtonControlPortArguments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlPortArguments.EnableGridMenu = true;
            this.gridButtonControlPortArguments.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlPortArguments.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlPortArguments.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridButtonControlPortArguments.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridButtonControlPortArguments.Grid.Name = "GridBaseControl";
            this.gridButtonControlPortArguments.Grid.ShowOnlyPredefinedDetails = true;
            this.gridButtonControlPortArguments.Grid.Size = new System.Drawing.Size(534, 315);
            this.gridButtonControlPortArguments.Grid.TabIndex = 0;
            this.gridButtonControlPortArguments.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlPortArguments.Name = "gridButtonControlPortArguments";
            this.gridButtonControlPortArguments.ShowMenuItemDelete = true;
            this.gridButtonControlPortArguments.ShowMenuItemNew = false;
            this.gridButtonControlPortArguments.ShowMenuItemNew2 = false;
            this.gridButtonControlPortArguments.ShowMenuItemProperties = false;
            this.gridButtonControlPortArguments.ShowMenuItemTypeProperties = false;
            this.gridButtonControlPortArguments.Size = new System.Drawing.Size(534, 315);
            this.gridButtonControlPortArguments.TabIndex = 0;
            this.gridButtonControlPortArguments.NewClicked += new System.EventHandler(this.AddPortApiOptionClicked);
            this.gridButtonControlPortArguments.DeleteClicked += new System.EventHandler(this.DeletePortApiOptionClicked);
            this.gridButtonControlPortArguments.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn13,
            this.gridColumn16,
            this.gridColumn19,
            this.gridColumn20});
            this.gridButtonControlPortArguments.View.GridControl = this.gridButtonControlPortArguments.Grid;
            this.gridButtonControlPortArguments.View.Name = "GridMainView";
            this.gridButtonControlPortArguments.View.OptionsCustomization.AllowFilter = false;
            this.gridButtonControlPortArguments.View.OptionsMenu.EnableColumnMenu = false;
            this.gridButtonControlPortArguments.View.OptionsBehavior.Editable = true;
            this.gridButtonControlPortArguments.View.OptionsNavigation.UseTabKey = false;
            this.gridButtonControlPortArguments.View.OptionsView.ShowGroupPanel = false;
            this.gridButtonControlPortArguments.View.OptionsView.ShowIndicator = false;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Port";
            this.gridColumn13.FieldName = "PortName";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 0;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Enable Take Address";
            this.gridColumn16.FieldName = "EnableTakeAddress";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.OptionsColumn.AllowEdit = true;
            this.gridColumn16.VisibleIndex = 1;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Indirect API";
            this.gridColumn19.FieldName = "IndirectApi";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.OptionsColumn.AllowEdit = true;
            this.gridColumn19.VisibleIndex = 2;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Arguments";
            this.gridColumn20.FieldName = "ReadableArguments";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 3;
            // 
            // tabPagePerInstanceMemory
            // 
            this.tabPagePerInstanceMemory.Controls.Add(this.gridButtonControlPerInstanceMemory);
            this.tabPagePerInstanceMemory.Location = new System.Drawing.Point(4, 40);
            this.tabPagePerInstanceMemory.Name = "tabPagePerInstanceMemory";
            this.tabPagePerInstanceMemory.Size = new System.Drawing.Size(534, 315);
            this.tabPagePerInstanceMemory.TabIndex = 7;
            this.tabPagePerInstanceMemory.Text = "Per Instance Memory";
            this.tabPagePerInstanceMemory.UseVisualStyleBackColor = true;
            // 
            // gridButtonControlPerInstanceMemory
            // 
            this.gridButtonControlPerInstanceMemory.AutoSize = false;
            this.gridButtonControlPerInstanceMemory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlPerInstanceMemory.EnableGridMenu = true;
            // 
            // gridButtonControlPerInstanceMemory.Grid
            // 
            this.gridButtonControlPerInstanceMemory.Grid.DataSource = this.commonBindingSourcePerInstanceMemory;
            this.gridButtonControlPerInstanceMemory.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlPerInstanceMemory.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlPerInstanceMemory.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridButtonControlPerInstanceMemory.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridButtonControlPerInstanceMemory.Grid.Name = "GridBaseControl";
            this.gridButtonControlPerInstanceMemory.Grid.ShowOnlyPredefinedDetails = true;
            this.gridButtonControlPerInstanceMemory.Grid.Size = new System.Drawing.Size(534, 286);
            this.gridButtonControlPerInstanceMemory.Grid.TabIndex = 0;
            this.gridButtonControlPerInstanceMemory.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlPerInstanceMemory.Name = "gridButtonControlPerInstanceMemory";
            this.gridButtonControlPerInstanceMemory.ShowMenuItemDelete = true;
            this.gridButtonControlPerInstanceMemory.ShowMenuItemNew = true;
            this.gridButtonControlPerInstanceMemory.ShowMenuItemNew2 = false;
            this.gridButtonControlPerInstanceMemory.ShowMenuItemProperties = true;
            this.gridButtonControlPerInstanceMemory.ShowMenuItemTypeProperties = false;
            this.gridButtonControlPerInstanceMemory.Size = new System.Drawing.Size(534, 315);
            this.gridButtonControlPerInstanceMemory.TabIndex = 0;
            this.gridButtonControlPerInstanceMemory.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn10,
            this.gridColumn11});
            this.gridButtonControlPerInstanceMemory.View.GridControl = this.gridButtonControlPerInstanceMemory.Grid;
            this.gridButtonControlPerInstanceMemory.View.Name = "GridMainView";
            this.gridButtonControlPerInstanceMemory.View.OptionsBehavior.Editable = false;
            this.gridButtonControlPerInstanceMemory.View.OptionsCustomization.AllowFilter = false;
            this.gridButtonControlPerInstanceMemory.View.OptionsMenu.EnableColumnMenu = false;
            this.gridButtonControlPerInstanceMemory.View.OptionsNavigation.UseTabKey = false;
            this.gridButtonControlPerInstanceMemory.View.OptionsView.ShowGroupPanel = false;
            this.gridButtonControlPerInstanceMemory.View.OptionsView.ShowIndicator = false;
            // 
            // commonBindingSourcePerInstanceMemory
            // 
            this.commonBindingSourcePerInstanceMemory.DataSource = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.PerInstanceMemoryEntityWrapper);
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Name";
            this.gridColumn10.FieldName = "EntityName";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Description";
            this.gridColumn11.FieldName = "Description";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 1;
            // 
            // tabPageServiceNeeds
            // 
            this.tabPageServiceNeeds.Controls.Add(this.gridButtonControlServiceNeeds);
            this.tabPageServiceNeeds.Location = new System.Drawing.Point(4, 40);
            this.tabPageServiceNeeds.Name = "tabPageServiceNeeds";
            this.tabPageServiceNeeds.Size = new System.Drawing.Size(534, 315);
            this.tabPageServiceNeeds.TabIndex = 8;
            this.tabPageServiceNeeds.Text = "Service Needs";
            this.tabPageServiceNeeds.UseVisualStyleBackColor = true;
            // 
            // gridButtonControlServiceNeeds
            // 
            this.gridButtonControlServiceNeeds.AutoSize = false;
            this.gridButtonControlServiceNeeds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlServiceNeeds.EnableGridMenu = true;
            // 
            // gridButtonControlServiceNeeds.Grid
            // 
            this.gridButtonControlServiceNeeds.Grid.DataSource = this.commonBindingSourceServiceNeeds;
            this.gridButtonControlServiceNeeds.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlServiceNeeds.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlServiceNeeds.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridButtonControlServiceNeeds.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridButtonControlServiceNeeds.Grid.Name = "GridBaseControl";
            this.gridButtonControlServiceNeeds.Grid.ShowOnlyPredefinedDetails = true;
            this.gridButtonControlServiceNeeds.Grid.Size = new System.Drawing.Size(534, 286);
            this.gridButtonControlServiceNeeds.Grid.TabIndex = 0;
            this.gridButtonControlServiceNeeds.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlServiceNeeds.Name = "gridButtonControlServiceNeeds";
            this.gridButtonControlServiceNeeds.ShowMenuItemDelete = true;
            this.gridButtonControlServiceNeeds.ShowMenuItemNew = true;
            this.gridButtonControlServiceNeeds.ShowMenuItemNew2 = false;
            this.gridButtonControlServiceNeeds.ShowMenuItemProperties = true;
            this.gridButtonControlServiceNeeds.ShowMenuItemTypeProperties = false;
            this.gridButtonControlServiceNeeds.Size = new System.Drawing.Size(534, 315);
            this.gridButtonControlServiceNeeds.TabIndex = 0;
            this.gridButtonControlServiceNeeds.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn12,
            this.gridColumn25,
            this.gridColumn14});
            this.gridButtonControlServiceNeeds.View.GridControl = this.gridButtonControlServiceNeeds.Grid;
            this.gridButtonControlServiceNeeds.View.Name = "GridMainView";
            this.gridButtonControlServiceNeeds.View.OptionsBehavior.Editable = false;
            this.gridButtonControlServiceNeeds.View.OptionsCustomization.AllowFilter = false;
            this.gridButtonControlServiceNeeds.View.OptionsMenu.EnableColumnMenu = false;
            this.gridButtonControlServiceNeeds.View.OptionsNavigation.UseTabKey = false;
            this.gridButtonControlServiceNeeds.View.OptionsView.ShowGroupPanel = false;
            this.gridButtonControlServiceNeeds.View.OptionsView.ShowIndicator = false;
            // 
            // commonBindingSourceServiceNeeds
            // 
            this.commonBindingSourceServiceNeeds.DataSource = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.ServiceNeedsEntityWrapper);
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Name";
            this.gridColumn12.FieldName = "EntityName";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 0;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Type";
            this.gridColumn25.FieldName = "Type";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 1;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Description";
            this.gridColumn14.FieldName = "Description";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 2;
            // 
            // tabPageSharedCalPrm
            // 
            this.tabPageSharedCalPrm.Controls.Add(this.gridButtonControlSharedCalPrm);
            this.tabPageSharedCalPrm.Location = new System.Drawing.Point(4, 40);
            this.tabPageSharedCalPrm.Name = "tabPageSharedCalPrm";
            this.tabPageSharedCalPrm.Size = new System.Drawing.Size(534, 315);
            this.tabPageSharedCalPrm.TabIndex = 9;
            this.tabPageSharedCalPrm.Text = "Shared Calprm";
            this.tabPageSharedCalPrm.UseVisualStyleBackColor = true;
            // 
            // gridButtonControlSharedCalPrm
            // 
            this.gridButtonControlSharedCalPrm.AutoSize = false;
            this.gridButtonControlSharedCalPrm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlSharedCalPrm.EnableGridMenu = true;
            // 
            // gridButtonControlSharedCalPrm.Grid
            // 
            this.gridButtonControlSharedCalPrm.Grid.DataSource = this.commonBindingSourceSharedCalPrm;
            this.gridButtonControlSharedCalPrm.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlSharedCalPrm.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlSharedCalPrm.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridButtonControlSharedCalPrm.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridButtonControlSharedCalPrm.Grid.Name = "GridBaseControl";
            this.gridButtonControlSharedCalPrm.Grid.ShowOnlyPredefinedDetails = true;
            this.gridButtonControlSharedCalPrm.Grid.Size = new System.Drawing.Size(534, 286);
            this.gridButtonControlSharedCalPrm.Grid.TabIndex = 0;
            this.gridButtonControlSharedCalPrm.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlSharedCalPrm.Name = "gridButtonControlSharedCalPrm";
            this.gridButtonControlSharedCalPrm.ShowMenuItemDelete = true;
            this.gridButtonControlSharedCalPrm.ShowMenuItemNew = true;
            this.gridButtonControlSharedCalPrm.ShowMenuItemNew2 = false;
            this.gridButtonControlSharedCalPrm.ShowMenuItemProperties = true;
            this.gridButtonControlSharedCalPrm.ShowMenuItemTypeProperties = false;
            this.gridButtonControlSharedCalPrm.Size = new System.Drawing.Size(534, 315);
            this.gridButtonControlSharedCalPrm.TabIndex = 0;
            this.gridButtonControlSharedCalPrm.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn21,
            this.gridColumn22});
            this.gridButtonControlSharedCalPrm.View.GridControl = this.gridButtonControlSharedCalPrm.Grid;
            this.gridButtonControlSharedCalPrm.View.Name = "GridMainView";
            this.gridButtonControlSharedCalPrm.View.OptionsBehavior.Editable = false;
            this.gridButtonControlSharedCalPrm.View.OptionsCustomization.AllowFilter = false;
            this.gridButtonControlSharedCalPrm.View.OptionsMenu.EnableColumnMenu = false;
            this.gridButtonControlSharedCalPrm.View.OptionsNavigation.UseTabKey = false;
            this.gridButtonControlSharedCalPrm.View.OptionsView.ShowGroupPanel = false;
            this.gridButtonControlSharedCalPrm.View.OptionsView.ShowIndicator = false;
            // 
            // commonBindingSourceSharedCalPrm
            // 
            this.commonBindingSourceSharedCalPrm.DataSource = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.IBCalprmParameterEntityWrapper);
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Name";
            this.gridColumn21.FieldName = "EntityName";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 0;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Description";
            this.gridColumn22.FieldName = "Description";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 1;
            // 
            // tabPagePerInstanceCalprm
            // 
            this.tabPagePerInstanceCalprm.Controls.Add(this.gridButtonControlPerInstanceCalPrm);
            this.tabPagePerInstanceCalprm.Location = new System.Drawing.Point(4, 40);
            this.tabPagePerInstanceCalprm.Name = "tabPagePerInstanceCalprm";
            this.tabPagePerInstanceCalprm.Size = new System.Drawing.Size(534, 315);
            this.tabPagePerInstanceCalprm.TabIndex = 10;
            this.tabPagePerInstanceCalprm.Text = "Per Instance Calprm";
            this.tabPagePerInstanceCalprm.UseVisualStyleBackColor = true;
            // 
            // gridButtonControlPerInstanceCalPrm
            // 
            this.gridButtonControlPerInstanceCalPrm.AutoSize = false;
            this.gridButtonControlPerInstanceCalPrm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlPerInstanceCalPrm.EnableGridMenu = true;
            // 
            // gridButtonControlPerInstanceCalPrm.Grid
            // 
            this.gridButtonControlPerInstanceCalPrm.Grid.DataSource = this.commonBindingSourcePerInstanceCalPrm;
            this.gridButtonControlPerInstanceCalPrm.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlPerInstanceCalPrm.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlPerInstanceCalPrm.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridButtonControlPerInstanceCalPrm.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridButtonControlPerInstanceCalPrm.Grid.Name = "GridBaseControl";
            this.gridButtonControlPerInstanceCalPrm.Grid.ShowOnlyPredefinedDetails = true;
            this.gridButtonControlPerInstanceCalPrm.Grid.Size = new System.Drawing.Size(534, 286);
            this.gridButtonControlPerInstanceCalPrm.Grid.TabIndex = 0;
            this.gridButtonControlPerInstanceCalPrm.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlPerInstanceCalPrm.Name = "gridButtonControlPerInstanceCalPrm";
            this.gridButtonControlPerInstanceCalPrm.ShowMenuItemDelete = true;
            this.gridButtonControlPerInstanceCalPrm.ShowMenuItemNew = true;
            this.gridButtonControlPerInstanceCalPrm.ShowMenuItemNew2 = false;
            this.gridButtonControlPerInstanceCalPrm.ShowMenuItemProperties = true;
            this.gridButtonControlPerInstanceCalPrm.ShowMenuItemTypeProperties = false;
            this.gridButtonControlPerInstanceCalPrm.Size = new System.Drawing.Size(534, 315);
            this.gridButtonControlPerInstanceCalPrm.TabIndex = 0;
            this.gridButtonControlPerInstanceCalPrm.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn23,
            this.gridColumn24});
            this.gridButtonControlPerInstanceCalPrm.View.GridControl = this.gridButtonControlPerInstanceCalPrm.Grid;
            this.gridButtonControlPerInstanceCalPrm.View.Name = "GridMainView";
            this.gridButtonControlPerInstanceCalPrm.View.OptionsBehavior.Editable = false;
            this.gridButtonControlPerInstanceCalPrm.View.OptionsCustomization.AllowFilter = false;
            this.gridButtonControlPerInstanceCalPrm.View.OptionsMenu.EnableColumnMenu = false;
            this.gridButtonControlPerInstanceCalPrm.View.OptionsNavigation.UseTabKey = false;
            this.gridButtonControlPerInstanceCalPrm.View.OptionsView.ShowGroupPanel = false;
            this.gridButtonControlPerInstanceCalPrm.View.OptionsView.ShowIndicator = false;
            // 
            // commonBindingSourcePerInstanceCalPrm
            // 
            this.commonBindingSourcePerInstanceCalPrm.DataSource = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.IBCalprmParameterEntityWrapper);
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Name";
            this.gridColumn23.FieldName = "EntityName";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 0;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Description";
            this.gridColumn24.FieldName = "Description";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 1;
            // 
            // checkControlSupportsMultipleInstantiations
            // 
            this.checkControlSupportsMultipleInstantiations.AccessibleName = "dsCheckBox";
            this.checkControlSupportsMultipleInstantiations.Appearance = System.Windows.Forms.Appearance.Normal;
            this.checkControlSupportsMultipleInstantiations.Checked = false;
            this.checkControlSupportsMultipleInstantiations.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkControlSupportsMultipleInstantiations.Location = new System.Drawing.Point(103, 105);
            this.checkControlSupportsMultipleInstantiations.Name = "checkControlSupportsMultipleInstantiations";
            this.checkControlSupportsMultipleInstantiations.Size = new System.Drawing.Size(170, 17);
            this.checkControlSupportsMultipleInstantiations.TabIndex = 1;
            this.checkControlSupportsMultipleInstantiations.Text = "Supports multiple instantiations";
            // 
            // buttonBaseControl1
            // 
            this.buttonBaseControl1.AccessibleName = "dsButton";
            this.buttonBaseControl1.AutoSize = false;
            this.buttonBaseControl1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonBaseControl1.Image = null;
            this.buttonBaseControl1.ImageIndex = -1;
            this.buttonBaseControl1.ImageList = null;
            this.buttonBaseControl1.Location = new System.Drawing.Point(8, 8);
            this.buttonBaseControl1.Name = "buttonBaseControl1";
            this.buttonBaseControl1.Size = new System.Drawing.Size(75, 23);
            this.buttonBaseControl1.TabIndex = 2;
            this.buttonBaseControl1.Text = "buttonBaseControl1";
            // 
            // InternalBehaviorValueDialog
            // 
            this.ClientSize = new System.Drawing.Size(542, 421);
            this.Name = "InternalBehaviorValueDialog";
            this.Text = "Internal Behavior Dialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.tabPageRunnables.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlRunnables.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlRunnables.View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceRunnables)).EndInit();
            this.tabPageRteEvents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlRteEvents.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlRteEvents.View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceRteEvents)).EndInit();
            this.tabPageInterrunnableVar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlInterrunnableVariables.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlInterrunnableVariables.View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceInterrunnableVariables)).EndInit();
            this.tabPageExclusiveArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlExclusiveAreas.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlExclusiveAreas.View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceExclusiveAreas)).EndInit();
            this.tabPagePortArguments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlPortArguments.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlPortArguments.View)).EndInit();
            this.tabPagePerInstanceMemory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlPerInstanceMemory.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlPerInstanceMemory.View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourcePerInstanceMemory)).EndInit();
            this.tabPageServiceNeeds.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlServiceNeeds.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlServiceNeeds.View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceServiceNeeds)).EndInit();
            this.tabPageSharedCalPrm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlSharedCalPrm.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlSharedCalPrm.View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceSharedCalPrm)).EndInit();
            this.tabPagePerInstanceCalprm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlPerInstanceCalPrm.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlPerInstanceCalPrm.View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourcePerInstanceCalPrm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #region Designer generated fields
        /// <summary>
        /// Container that owns the binding sources created with it in InitializeComponent; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabPage tabPageRunnables;
        private System.Windows.Forms.TabPage tabPageRteEvents;
        private System.Windows.Forms.TabPage tabPageInterrunnableVar;
        private System.Windows.Forms.TabPage tabPageExclusiveArea;
        private System.Windows.Forms.TabPage tabPagePortArguments;
        private System.Windows.Forms.TabPage tabPagePerInstanceMemory;
        private System.Windows.Forms.TabPage tabPageServiceNeeds;
        private System.Windows.Forms.TabPage tabPageSharedCalPrm;
        private System.Windows.Forms.TabPage tabPagePerInstanceCalprm;
        /// <summary>
        /// Bound to the wrapper's SupportsMultipleInstantiation in SetDatabinding; its DataChanged
        /// event triggers ActivateApply.
        /// </summary>
        private torneTec.SystemDesk.DialogFoundation.Controls.CheckControl checkControlSupportsMultipleInstantiations;
        /// <summary>
        /// Binds to the wrapper object itself rather than one of its collections, and backs the
        /// check box binding.
        /// </summary>
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSource;
        /// <summary>
        /// Typed at design time with RunnableEntityWrapper so the grid knows its row type;
        /// SetDatabinding swaps in the wrapper's runnable collection at run time.
        /// </summary>
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceRunnables;
        private torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridButtonControlRunnables;
        /// <summary>
        /// Category column of the runnable grid, marked read-only.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridButtonControlRteEvents;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceRteEvents;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridButtonControlInterrunnableVariables;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceInterrunnableVariables;
        private torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridButtonControlExclusiveAreas;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceExclusiveAreas;
        /// <summary>
        /// Has no binding source; its grid points at entityCopy.PortArgumentLists directly and is
        /// rebound after each change.
        /// </summary>
        private torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridButtonControlPortArguments;
        private torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridButtonControlPerInstanceMemory;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourcePerInstanceMemory;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridButtonControlServiceNeeds;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceServiceNeeds;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridButtonControlSharedCalPrm;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceSharedCalPrm;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        /// <summary>
        /// Designed with the same IBCalprmParameterEntityWrapper row type as the shared calibration
        /// parameter grid.
        /// </summary>
        private torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridButtonControlPerInstanceCalPrm;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourcePerInstanceCalPrm;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        /// <summary>
        /// DataTypeName column of the inter-runnable variable grid, marked read-only.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        /// <summary>
        /// Port column of the port API options grid; its cells cannot be edited, while
        /// EnableTakeAddress and IndirectApi can when the grid is editable.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private torneTec.SystemDesk.DialogFoundation.Controls.ButtonBaseControl buttonBaseControl1;
        /// <summary>
        /// Runnable and Mode Disabling Dependencies columns of the RTE event grid.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        #endregion
       
    }
}
