/*
 * Edits an internal behaviour entity in a tabbed dialog. The DataObject setter first gathers the
 * ids of the entity's child elements and of the owning component's ports so the pool can prefetch
 * them, then asks the pool for an editing copy and wraps that copy for data binding. Each tab
 * shows one child collection in a grid. Its New, Properties and Delete buttons work through the
 * wrapper and open nested dialogs through the dialog manager. The Port API Options tab is
 * different: its grid is bound straight to the copy's list and is kept in step with a port
 * selection dialog. Edits stay on the copy until Apply checks the wrapper and calls the pool's
 * ApplyDialog, and Cancel and a successful Accept both end with the pool's CancelDialog, so
 * DataObject must be set before Apply, Cancel or the port option handlers run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.ComplexControls;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Dialog for the internal behavior of a software component.
    /// </summary>
    [EntityType(typeof(InternalBehaviourEntity))]
    public class InternalBehaviorDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        /// <summary>
        /// Editing copy returned by the pool's OpenDialog. The Port API Options grid and its
        /// handlers read and change it directly, while the other tabs reach it only through
        /// editableEntity.
        /// </summary>
        private InternalBehaviourEntity entityCopy;
        /// <summary>
        /// Pool that opened the editing copy in the DataObject setter; the ApplyDialog and
        /// CancelDialog calls on it rely on that OpenDialog having happened first.
        /// </summary>
        private IPoolDialogHelper iPool;
        /// <summary>
        /// Binding wrapper around entityCopy. It supplies the lists shown in the grids, the add,
        /// get-at-index and remove-at-index operations used by the handlers, and the IsValid and
        /// DialogCaption read by Apply. It stays null until DataObject receives an internal
        /// behaviour entity, which is why most handlers test it before acting.
        /// </summary>
        private InternalBehaviourEntityWrapper editableEntity;
        /// <summary>
        /// Set from outside through the DialogManager property; while it is null, ShowSubDialog
        /// opens nothing and returns Cancel.
        /// </summary>
        private IDialogManager dialogManager;
        /// <summary>
        /// Set from outside through the ValidationManager property; the code here only stores and
        /// returns it.
        /// </summary>
        private IValidationManager validationManager;
        /// <summary>
        /// Help context from the most recent Help click; each click replaces it.
        /// </summary>
        private IHelpContext helpContext;

        /// <summary>
        /// Creates a new Internal Behavior dialog.
        /// </summary>
        public InternalBehaviorDialog()
        {
            // The dialog counts as valid until an Apply finds the wrapper invalid.
            isValid = true;
            // This call is required by the Windows.Forms Designer.
            this.InitializeComponent();

            // Specify the CausesValidation property for the control specific c'tor only in runtime
            CausesValidation = false;

            // Every grid routes its buttons to handlers that work on editableEntity, except the
            // Port API Options grid: only its Properties is wired here, while its New and Delete
            // go to the port option handlers wired in InitializeComponent.
            this.gridButtonControlRunnables.NewClicked += new EventHandler(OnGridButtonControlRunnables_NewClicked);
            this.gridButtonControlRunnables.PropertiesClicked += new EventHandler(OnGridButtonControlRunnables_PropertiesClicked);
            this.gridButtonControlRunnables.DeleteClicked += new EventHandler(OnGridButtonControlRunnables_DeleteClicked);
            this.gridButtonControlRteEvents.NewClicked += new EventHandler(OnGridButtonControlRteEvents_NewClicked);
            this.gridButtonControlRteEvents.PropertiesClicked += new EventHandler(OnGridButtonControlRteEvents_PropertiesClicked);
            this.gridButtonControlRteEvents.DeleteClicked += new EventHandler(OnGridButtonControlRteEvents_DeleteClicked);
            this.gridButtonControlInterrunnableVariables.NewClicked += new EventHandler(OnGridButtonControlInterrunnableVariables_NewClicked);
            this.gridButtonControlInterrunnableVariables.PropertiesClicked += new EventHandler(OnGridButtonControlInterrunnableVariables_PropertiesClicked);
            this.gridButtonControlInterrunnableVariables.DeleteClicked += new EventHandler(OnGridButtonControlInterrunnableVariables_DeleteClicked);
            this.gridButtonControlExclusiveAreas.NewClicked += new EventHandler(OnGridButtonControlExclusiveAreas_NewClicked);
            this.gridButtonControlExclusiveAreas.DeleteClicked += new EventHandler(OnGridButtonControlExclusiveAreas_DeleteClicked);
            this.gridButtonControlExclusiveAreas.PropertiesClicked += new EventHandler(OnGridButtonControlExclusiveAreas_PropertiesClicked);
            this.gridButtonControlPortArguments.PropertiesClicked += new EventHandler(OnGridButtonControlPortArguments_PropertiesClicked);
            this.gridButtonControlPerInstanceMemory.NewClicked += new EventHandler(OnGridButtonControlPerInstanceMemory_NewClicked);
            this.gridButtonControlPerInstanceMemory.PropertiesClicked += new EventHandler(OnGridButtonControlPerInstanceMemory_PropertiesClicked);
            this.gridButtonControlPerInstanceMemory.DeleteClicked += new EventHandler(OnGridButtonControlPerInstanceMemory_DeleteClicked);
            this.gridButtonControlServiceNeeds.NewClicked += new EventHandler(OnGridButtonControlServiceNeeds_NewClicked);
            this.gridButtonControlServiceNeeds.PropertiesClicked += new EventHandler(OnGridButtonControlServiceNeeds_PropertiesClicked);
            this.gridButtonControlServiceNeeds.DeleteClicked += new EventHandler(OnGridButtonControlServiceNeeds_DeleteClicked);
            this.gridButtonControlSharedCalPrm.NewClicked += new EventHandler(OnGridButtonControlSharedCalPrm_NewClicked);
            this.gridButtonControlSharedCalPrm.DeleteClicked += new EventHandler(OnGridButtonControlSharedCalPrm_DeleteClicked);
            this.gridButtonControlSharedCalPrm.PropertiesClicked += new EventHandler(OnGridButtonControlSharedCalPrm_PropertiesClicked);
            this.gridButtonControlPerInstanceCalPrm.NewClicked += new EventHandler(OnGridButtonControlPerInstanceCalPrm_NewClicked);
            this.gridButtonControlPerInstanceCalPrm.DeleteClicked += new EventHandler(OnGridButtonControlPerInstanceCalPrm_DeleteClicked);
            this.gridButtonControlPerInstanceCalPrm.PropertiesClicked += new EventHandler(OnGridButtonControlPerInstanceCalPrm_PropertiesClicked);

            // Gives the Port API Options grid its context menu, with the AddBefore item flag.
            this.gridButtonControlPortArguments.EnableGridMenu = true;
            this.gridButtonControlPortArguments.SetGridMenuItems(MenuStripControl.MenuItemFlags.AddBefore);
        }

        /// <summary>
        /// Sets the DataObject property.
        /// </summary>
        public override object DataObject
        {
            // Values of any other type are ignored. For an internal behaviour entity, the setter
            // lists the children the tabs will show as ids, so the pool can load them together
            // when it opens the editing copy.
            set
            {
                // The as cast yields null both for a null value and for any other entity type.
                InternalBehaviourEntity entity = value as InternalBehaviourEntity;

                // Entity type is the right one
                if (entity == null)
                {
                    // The dialog's current copy, wrapper and bindings are left exactly as they
                    // were.
                    return;
                }

                // Takes the pool from the static BaseElement.Pool property. The cast throws if
                // that pool does not implement IPoolDialogHelper.
                iPool = (IPoolDialogHelper)torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.Pool;

                // New initialization:
                InternalBehaviourEntity origElement = (InternalBehaviourEntity)iPool.GetOriginalForPrefetch(entity);
                // Stays empty when the pool has no original for prefetch, and OpenDialog then
                // receives an empty list.
                List<IEntityId> prefetchEntries = new List<IEntityId>();

                if (origElement != null)
                {
                    // RTE events and all of their mode-disabling references are added. Mode
                    // declarations are added only for the references' alive targets.
                    prefetchEntries.AddRange(origElement.RteEvents);
                    foreach (RteEvent rteEvent in origElement.RteEvents)
                    {
                        prefetchEntries.AddRange(rteEvent.DisabledModes);
                        foreach (DependentOnModeIRef modeRef in rteEvent.DisabledModes.AliveTargets)
                        {
                            prefetchEntries.Add(modeRef.ModeDeclaration);
                        }
                    }
                    // Runnables, plus the operation access, data access and used exclusive area
                    // details of each runnable.
                    prefetchEntries.AddRange(origElement.Runnables);
                    foreach (Runnable runnable in origElement.Runnables)
                    {
                        prefetchEntries.AddRange(runnable.OperationAccess);
                        prefetchEntries.AddRange(runnable.DataAccess);
                        prefetchEntries.AddRange(runnable.UsedExclusiveAreasDetails);
                    }
                    // The remaining top-level collections, each of which fills one grid tab.
                    prefetchEntries.AddRange(origElement.PortArgumentLists);
                    prefetchEntries.AddRange(origElement.ExclusiveAreas);
                    prefetchEntries.AddRange(origElement.PerInstanceMemorySections);
                    prefetchEntries.AddRange(origElement.ServiceNeeds);
                    prefetchEntries.AddRange(origElement.SharedCalibrationParameters);
                    prefetchEntries.AddRange(origElement.PerInstanceCalibrationParameters);
                    prefetchEntries.AddRange(origElement.InterRunnableVariables);
                    // Each inter-runnable variable also contributes its data type and measurement
                    // data references.
                    foreach (InterRunnableVariable interrunnableVariable in origElement.InterRunnableVariables)
                    {
                        prefetchEntries.Add(interrunnableVariable.DataType);
                        prefetchEntries.Add(interrunnableVariable.MeasurementData);
                    }

                    // The owner must be an AtomicSoftwareComponentType, or the cast throws. Its
                    // ports and their interface parts are prefetched because the Port API Options
                    // tab and its port selection dialog work with them.
                    AtomicSoftwareComponentType owner = (AtomicSoftwareComponentType)origElement.Owner;
                    prefetchEntries.Add(owner);
                    prefetchEntries.AddRange(owner.Ports);
                    foreach (PortElement p in owner.Ports)
                    {
                        prefetchEntries.Add(p.InterfacePart);
                    }
                }
                // From here on the dialog edits only this copy. The pool receives the changes only
                // through ApplyDialog.
                entityCopy = (InternalBehaviourEntity)iPool.OpenDialog(entity, prefetchEntries);
                // Builds the wrapper and the data bindings on the fresh copy.
                InitDialog();
            }
        }

        /// <summary>
        /// Initializes the dialog.
        /// </summary>
        private void InitDialog()
        {
            // A new wrapper is built on every DataObject set. It is handed to the base class
            // before the bindings are made, so the base class and the grids share the same object.
            this.editableEntity = new InternalBehaviourEntityWrapper(entityCopy);
            base.DataObject = this.editableEntity;
            SetDatabinding();
        }

        /// <summary>
        /// Sets the bindings for controls on the Dialog
        /// </summary>
        private void SetDatabinding()
        {
            // Nothing is bound while no entity has been set.
            if (this.editableEntity != null)
            {
                // DataSource is reassigned only when it points somewhere else, so calling this
                // again with the same wrapper does not reset the bound lists or their current
                // positions.
                if (commonBindingSource.DataSource != this.editableEntity)
                {
                    commonBindingSource.DataSource = this.editableEntity;
                }

                // Supports multiple instantiations
                if (checkControlSupportsMultipleInstantiations.DataBindings.Count == 0)
                {
                    // The binding is added only when the checkbox has none yet. A second call
                    // therefore neither duplicates it nor subscribes ActivateApply twice, and
                    // OnPropertyChanged writes each click to the wrapper at once.
                    checkControlSupportsMultipleInstantiations.DataBindings.Add("Checked", this.commonBindingSource, "SupportsMultipleInstantiation", true, DataSourceUpdateMode.OnPropertyChanged);
                    this.checkControlSupportsMultipleInstantiations.DataChanged += new EventHandler(this.ActivateApply);
                }

                // Each wrapper list gets its own binding source. The grid's DataSource is then set
                // on every call, even when the binding source was already attached.
                if (this.commonBindingSourceRunnables.DataSource != this.editableEntity.Runnables)
                {
                    this.commonBindingSourceRunnables.DataSource = this.editableEntity.Runnables;
                }
                this.gridButtonControlRunnables.GridBaseControl.DataSource = this.commonBindingSourceRunnables;

                if (this.commonBindingSourceRteEvents.DataSource != this.editableEntity.RteEvents)
                {
                    this.commonBindingSourceRteEvents.DataSource = this.editableEntity.RteEvents;
                }
                this.gridButtonControlRteEvents.GridBaseControl.DataSource = this.commonBindingSourceRteEvents;

                if (this.commonBindingSourceInterrunnableVariables.DataSource != this.editableEntity.InterrunnbleVariables)
                {
                    this.commonBindingSourceInterrunnableVariables.DataSource = this.editableEntity.InterrunnbleVariables;
                }
                this.gridButtonControlInterrunnableVariables.GridBaseControl.DataSource = this.commonBindingSourceInterrunnableVariables;

                if (this.commonBindingSourceExclusiveAreas.DataSource != this.editableEntity.ExclusiveAreas)
                {
                    this.commonBindingSourceExclusiveAreas.DataSource = this.editableEntity.ExclusiveAreas;
                }
                this.gridButtonControlExclusiveAreas.GridBaseControl.DataSource = this.commonBindingSourceExclusiveAreas;

                // Port API options have no binding source: the grid is bound straight to the
                // copy's list. Handlers that change this list refresh the grid by setting its
                // DataSource to null and then back to the list.
                this.gridButtonControlPortArguments.GridBaseControl.DataSource = this.entityCopy.PortArgumentLists;

                if (this.commonBindingSourcePerInstanceMemory.DataSource != this.editableEntity.PerInstanceMemory)
                {
                    this.commonBindingSourcePerInstanceMemory.DataSource = this.editableEntity.PerInstanceMemory;
                }
                this.gridButtonControlPerInstanceMemory.GridBaseControl.DataSource = this.commonBindingSourcePerInstanceMemory;

                if (this.commonBindingSourceServiceNeeds.DataSource != this.editableEntity.ServiceNeeds)
                {
                    this.commonBindingSourceServiceNeeds.DataSource = this.editableEntity.ServiceNeeds;
                }
                this.gridButtonControlServiceNeeds.GridBaseControl.DataSource = this.commonBindingSourceServiceNeeds;

                if (this.commonBindingSourceSharedCalPrm.DataSource != this.editableEntity.SharedCalPrms)
                {
                    this.commonBindingSourceSharedCalPrm.DataSource = this.editableEntity.SharedCalPrms;
                }
                this.gridButtonControlSharedCalPrm.GridBaseControl.DataSource = this.commonBindingSourceSharedCalPrm;

                if (this.commonBindingSourcePerInstanceCalPrm.DataSource != this.editableEntity.PerInstanceCalPrms)
                {
                    this.commonBindingSourcePerInstanceCalPrm.DataSource = this.editableEntity.PerInstanceCalPrms;
                }
                this.gridButtonControlPerInstanceCalPrm.GridBaseControl.DataSource = this.commonBindingSourcePerInstanceCalPrm;
            }
        }

        #region RUNNABLE methods
        /// <summary>
        /// A new runnable, when the wrapper returns one, activates Apply and opens its properties.
        /// In every case the RTE event and exclusive area lists are then reloaded from the wrapper
        /// and redrawn, so those grids, which carry runnable columns, match the runnable list once
        /// the nested dialog has closed.
        /// </summary>
        private void OnGridButtonControlRunnables_NewClicked(object sender, EventArgs e)
        {
            if (this.editableEntity != null)
            {
                Runnable runnable = this.editableEntity.AddNewRunnable();
                if (runnable != null)
                {
                    this.ActivateApply(null, null);
                    // Redraws before the nested dialog opens, so the new row is already visible
                    // behind it.
                    this.gridButtonControlRunnables.View.RefreshData();
                    this.ShowSubDialog(runnable);
                }
                this.gridButtonControlRunnables.View.RefreshData();
                this.editableEntity.LoadRteEvents();
                this.editableEntity.LoadExclusiveAreas();
                this.gridButtonControlExclusiveAreas.View.RefreshData();
                this.gridButtonControlRteEvents.View.RefreshData();

            }
        }

        /// <summary>
        /// Acts only when exactly one row is selected, and does nothing for zero or several rows.
        /// The control's SelectedDataSourceIndex is the index handed to the wrapper.
        /// </summary>
        private void OnGridButtonControlRunnables_PropertiesClicked(object sender, EventArgs e)
        {
            if (this.gridButtonControlRunnables.View.SelectedRowsCount == 1 && this.editableEntity != null)
            {
                Runnable runnable = this.editableEntity.GetRunnableAt(this.gridButtonControlRunnables.SelectedDataSourceIndex);
                if (runnable != null)
                {
                    // The grid is redrawn afterwards whatever result the nested dialog returns.
                    ShowSubDialog(runnable);
                }
                this.gridButtonControlRunnables.View.RefreshData();
                // The same reload as after New, because the runnable's properties were open for
                // editing.
                this.editableEntity.LoadRteEvents();
                this.editableEntity.LoadExclusiveAreas();
                this.gridButtonControlExclusiveAreas.View.RefreshData();
                this.gridButtonControlRteEvents.View.RefreshData();
            }
        }

        /// <summary>
        /// Apply is activated only when the wrapper reports that it removed something. The
        /// exclusive area and RTE event grids are only redrawn here; they are not reloaded as they
        /// are after New and Properties.
        /// </summary>
        private void OnGridButtonControlRunnables_DeleteClicked(object sender, EventArgs e)
        {
            if (this.gridButtonControlRunnables.View.SelectedRowsCount == 1 && this.editableEntity != null)
            {
                if (this.editableEntity.RemoveRunnableAt(this.gridButtonControlRunnables.SelectedDataSourceIndex))
                {
                    this.ActivateApply(null, null);
                }
                this.gridButtonControlRunnables.View.RefreshData();
                this.gridButtonControlExclusiveAreas.View.RefreshData();
                this.gridButtonControlRteEvents.View.RefreshData();
            }
        }
        #endregion

        #region RTE EVENT methods
        /// <summary>
        /// A type picker offering every event type comes first, and Cancel in the picker changes
        /// nothing. On OK with a type that CreateEventInstances does not handle, no event is added,
        /// but the grid is still redrawn.
        /// </summary>
        private void OnGridButtonControlRteEvents_NewClicked(object sender, EventArgs e)
        {
            if (this.editableEntity != null)
            {
                // The picker is disposed when the using block ends, whichever way it was closed.
                using (SelectRteEventTypeDialog dlg = new SelectRteEventTypeDialog(SelectRteEventTypeDialog.GuiTypes.ShowAllEvents))
                {
                    DialogResult dr = dlg.ShowDialog();
                    if (dr == DialogResult.OK)
                    {
                        RteEvent rteEvent = CreateEventInstances(dlg.SelectedItem, this.entityCopy);
                        if (rteEvent != null)
                        {
                            // The event goes into the wrapper before its dialog opens, so it stays
                            // in the list even if that dialog is cancelled.
                            this.editableEntity.AddNewRteEvent(rteEvent);
                            ShowSubDialog(rteEvent);
                        }
                        this.gridButtonControlRteEvents.View.RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the selected event, picked by its data source index, and redraws the grid
        /// afterwards.
        /// </summary>
        private void OnGridButtonControlRteEvents_PropertiesClicked(object sender, EventArgs e)
        {
            if (this.gridButtonControlRteEvents.View.SelectedRowsCount == 1 && this.editableEntity != null)
            {
                RteEvent rteEvent = this.editableEntity.GetRteEventAt(this.gridButtonControlRteEvents.SelectedDataSourceIndex);
                if (rteEvent != null)
                {
                    ShowSubDialog(rteEvent);
                }
                this.gridButtonControlRteEvents.View.RefreshData();
            }
        }

        /// <summary>
        /// Removes the selected event by index. Apply is activated only when the wrapper reports
        /// that a removal happened.
        /// </summary>
        private void OnGridButtonControlRteEvents_DeleteClicked(object sender, EventArgs e)
        {
            if (this.gridButtonControlRteEvents.View.SelectedRowsCount == 1 && this.editableEntity != null)
            {
                if (this.editableEntity.RemoveRteEventAt(this.gridButtonControlRteEvents.SelectedDataSourceIndex))
                {
                    this.ActivateApply(null, null);
                }
                this.gridButtonControlRteEvents.View.RefreshData();
            }
        }
        #endregion

        #region INTERRUNNABLE VARIABLE methods
        /// <summary>
        /// The usual New pattern: the wrapper creates and adds the variable, its dialog opens if
        /// one was returned, and the grid is redrawn either way.
        /// </summary>
        private void OnGridButtonControlInterrunnableVariables_NewClicked(object sender, EventArgs e)
        {
            if (this.editableEntity != null)
            {
                InterRunnableVariable interrunnableVariable = this.editableEntity.AddNewInterrunnableVariable();
                if (interrunnableVariable != null)
                {
                    this.ShowSubDialog(interrunnableVariable);
                }
                this.gridButtonControlInterrunnableVariables.View.RefreshData();
            }
        }

        /// <summary>
        /// Needs exactly one selected row. The variable is fetched by data source index before its
        /// dialog opens.
        /// </summary>
        private void OnGridButtonControlInterrunnableVariables_PropertiesClicked(object sender, EventArgs e)
        {
            if (this.gridButtonControlInterrunnableVariables.View.SelectedRowsCount == 1 && this.editableEntity != null)
            {
                InterRunnableVariable interrunnableVariable = this.editableEntity.GetInterrunnableVariableAt(this.gridButtonControlInterrunnableVariables.SelectedDataSourceIndex);
                if (interrunnableVariable != null)
                {
                    ShowSubDialog(interrunnableVariable);
                }
                this.gridButtonControlInterrunnableVariables.View.RefreshData();
            }
        }

        /// <summary>
        /// Apply is activated only when the wrapper reports that it removed the variable.
        /// </summary>
        private void OnGridButtonControlInterrunnableVariables_DeleteClicked(object sender, EventArgs e)
        {
            if (this.gridButtonControlInterrunnableVariables.View.SelectedRowsCount == 1 && this.editableEntity != null)
            {
                if (this.editableEntity.RemoveInterrunnableVariableAt(this.gridButtonControlInterrunnableVariables.SelectedDataSourceIndex))
                {
                    this.ActivateApply(null, null);
                }
                this.gridButtonControlInterrunnableVariables.View.RefreshData();
            }
        }
        #endregion

        #region EXCLUSIVE AREA methods
        /// <summary>
        /// The wrapper adds the new exclusive area, whose dialog opens when one is returned. The
        /// grid is redrawn in every case.
        /// </summary>
        private void OnGridButtonControlExclusiveAreas_NewClicked(object sender, EventArgs e)
        {
            if (this.editableEntity != null)
            {
                ExclusiveArea exclusiveArea = this.editableEntity.AddNewExclusiveArea();
                if (exclusiveArea != null)
                {
                    this.ShowSubDialog(exclusiveArea);
                }
                this.gridButtonControlExclusiveAreas.View.RefreshData();
            }
        }

        /// <summary>
        /// Needs exactly one selected row. A successful removal in the wrapper activates Apply.
        /// </summary>
        private void OnGridButtonControlExclusiveAreas_DeleteClicked(object sender, EventArgs e)
        {
            if (this.gridButtonControlExclusiveAreas.View.SelectedRowsCount == 1 && this.editableEntity != null)
            {
                if (this.editableEntity.RemoveExclusiveAreaAt(this.gridButtonControlExclusiveAreas.SelectedDataSourceIndex))
                {
                    this.ActivateApply(null, null);
                }
                this.gridButtonControlExclusiveAreas.View.RefreshData();
            }
        }

        /// <summary>
        /// Opens the selected exclusive area, picked by data source index, and redraws the grid
        /// afterwards.
        /// </summary>
        private void OnGridButtonControlExclusiveAreas_PropertiesClicked(object sender, EventArgs e)
        {
            if (this.gridButtonControlExclusiveAreas.View.SelectedRowsCount == 1 && this.editableEntity != null)
            {
                ExclusiveArea exclusiveArea = this.editableEntity.GetExclusiveAreaAt(this.gridButtonControlExclusiveAreas.SelectedDataSourceIndex);
                if (exclusiveArea != null)
                {
                    ShowSubDialog(exclusiveArea);
                }
                this.gridButtonControlExclusiveAreas.View.RefreshData();
            }
        }
        #endregion

        #region PORT API OPTIONS methods
        /// <summary>
        /// Opens the selected option itself, taken by index from the copy's list. Only an OK result
        /// rebinds the grid, because the grid has no binding source that would pass the change on.
        /// </summary>
        private void OnGridButtonControlPortArguments_PropertiesClicked(object sender, EventArgs e)
        {
            if (this.gridButtonControlPortArguments.View.SelectedRowsCount == 1 && this.editableEntity != null)
            {
                if (this.ShowSubDialog(this.entityCopy.PortArgumentLists[this.gridButtonControlPortArguments.SelectedDataSourceIndex]) == DialogResult.OK)
                {
                    // Clearing the data source first makes the grid take the same list again as a
                    // new data source.
                    this.gridButtonControlPortArguments.GridBaseControl.DataSource = null;
                    this.gridButtonControlPortArguments.GridBaseControl.DataSource = this.entityCopy.PortArgumentLists;
                    this.gridButtonControlPortArguments.View.RefreshData();
                }
            }
        }

        #endregion

        #region PER INSTANCE MEMORY methods
        /// <summary>
        /// The wrapper creates and adds the memory section, whose dialog opens when one is
        /// returned. The grid is redrawn in every case.
        /// </summary>
        private void OnGridButtonControlPerInstanceMemory_NewClicked(object sender, EventArgs e)
        {
            if (this.editableEntity != null)
            {
                PerInstanceMemory perInstanceMemory = this.editableEntity.AddNewPerInstanceMemory();
                if (perInstanceMemory != null)
                {
                    this.ShowSubDialog(perInstanceMemory);
                }
                this.gridButtonControlPerInstanceMemory.View.RefreshData();
            }
        }

        /// <summary>
        /// Needs exactly one selected row. The section is fetched by data source index.
        /// </summary>
        private void OnGridButtonControlPerInstanceMemory_PropertiesClicked(object sender, EventArgs e)
        {
            if (this.gridButtonControlPerInstanceMemory.View.SelectedRowsCount == 1 && this.editableEntity != null)
            {
                PerInstanceMemory perInstanceMemory = this.editableEntity.GetPerInstanceMemoryAt(this.gridButtonControlPerInstanceMemory.SelectedDataSourceIndex);
                if (perInstanceMemory != null)
                {
                    ShowSubDialog(perInstanceMemory);
                }
                this.gridButtonControlPerInstanceMemory.View.RefreshData();
            }
        }

        /// <summary>
        /// Apply is activated only when the wrapper reports a removal.
        /// </summary>
        private void OnGridButtonControlPerInstanceMemory_DeleteClicked(object sender, EventArgs e)
        {
            if (this.gridButtonControlPerInstanceMemory.View.SelectedRowsCount == 1 && this.editableEntity != null)
            {
                if (this.editableEntity.RemovePerInstanceMemoryAt(this.gridButtonControlPerInstanceMemory.SelectedDataSourceIndex))
                {
                    this.ActivateApply(null, null);
                }
                this.gridButtonControlPerInstanceMemory.View.RefreshData();
            }
        }
        #endregion

        #region SERVICE NEEDS methods
        /// <summary>
        /// New service needs always start as SwcNvBlockNeed.
        /// </summary>
        private void OnGridButtonControlServiceNeeds_NewClicked(object sender, EventArgs e)
        {
            if (this.editableEntity != null)
            {
                ServiceNeed serviceNeed = this.editableEntity.AddNewServiceNeed(ServiceNeedKind.SwcNvBlockNeed);
                if (serviceNeed != null)
                {
                    this.ShowSubDialog(serviceNeed);
                }
                this.gridButtonControlServiceNeeds.View.RefreshData();
            }
        }

        /// <summary>
        /// Opens the selected service need, picked by data source index, and redraws the grid
        /// afterwards.
        /// </summary>
        private void OnGridButtonControlServiceNeeds_PropertiesClicked(object sender, EventArgs e)
        {
            if (this.gridButtonControlServiceNeeds.View.SelectedRowsCount == 1 && this.editableEntity != null)
            {
                ServiceNeed serviceNeed = this.editableEntity.GetServiceNeedAt(this.gridButtonControlServiceNeeds.SelectedDataSourceIndex);
                if (serviceNeed != null)
                {
                    ShowSubDialog(serviceNeed);
                }
                this.gridButtonControlServiceNeeds.View.RefreshData();
            }
        }

        /// <summary>
        /// Needs exactly one selected row. A successful removal activates Apply.
        /// </summary>
        private void OnGridButtonControlServiceNeeds_DeleteClicked(object sender, EventArgs e)
        {
            if (this.gridButtonControlServiceNeeds.View.SelectedRowsCount == 1 && this.editableEntity != null)
            {
                if (this.editableEntity.RemoveServiceNeedAt(this.gridButtonControlServiceNeeds.SelectedDataSourceIndex))
                {
                    this.ActivateApply(null, null);
                }
                this.gridButtonControlServiceNeeds.View.RefreshData();
            }
        }
        #endregion

        #region SHARED CALIBRATION PARAMETER methods
        /// <summary>
        /// New shared calibration parameters start with the Value kind.
        /// </summary>
        private void OnGridButtonControlSharedCalPrm_NewClicked(object sender, EventArgs e)
        {
            if (this.editableEntity != null)
            {
                IBCalibrationParameter sharedCalPrm = this.editableEntity.AddNewSharedCalPrm(CalibrationParameterKind.Value);
                if (sharedCalPrm != null)
                {
                    this.ShowSubDialog(sharedCalPrm);
                }
                this.gridButtonControlSharedCalPrm.View.RefreshData();
            }
        }

        /// <summary>
        /// Removes the selected parameter by index. Apply is activated only when the removal
        /// succeeds.
        /// </summary>
        private void OnGridButtonControlSharedCalPrm_DeleteClicked(object sender, EventArgs e)
        {
            if (this.gridButtonControlSharedCalPrm.View.SelectedRowsCount == 1 && this.editableEntity != null)
            {
                if (this.editableEntity.RemoveSharedCalPrmAt(this.gridButtonControlSharedCalPrm.SelectedDataSourceIndex))
                {
                    this.ActivateApply(null, null);
                }
                this.gridButtonControlSharedCalPrm.View.RefreshData();
            }
        }

        /// <summary>
        /// Opens the selected shared parameter and redraws the grid afterwards, whatever the dialog
        /// returned.
        /// </summary>
        private void OnGridButtonControlSharedCalPrm_PropertiesClicked(object sender, EventArgs e)
        {
            if (this.gridButtonControlSharedCalPrm.View.SelectedRowsCount == 1 && this.editableEntity != null)
            {
                IBCalibrationParameter sharedCalPrm = this.editableEntity.GetSharedCalPrmAt(this.gridButtonControlSharedCalPrm.SelectedDataSourceIndex);
                if (sharedCalPrm != null)
                {
                    ShowSubDialog(sharedCalPrm);
                }
                this.gridButtonControlSharedCalPrm.View.RefreshData();
            }
        }
        #endregion

        #region PER INSTANCE CALIBRATION PARAMETER methods
        /// <summary>
        /// New per-instance calibration parameters also start with the Value kind.
        /// </summary>
        private void OnGridButtonControlPerInstanceCalPrm_NewClicked(object sender, EventArgs e)
        {
            if (this.editableEntity != null)
            {
                IBCalibrationParameter perInstanceCalPrm = this.editableEntity.AddNewPerInstanceCalPrm(CalibrationParameterKind.Value);
                if (perInstanceCalPrm != null)
                {
                    this.ShowSubDialog(perInstanceCalPrm);
                }
                this.gridButtonControlPerInstanceCalPrm.View.RefreshData();
            }
        }

        /// <summary>
        /// Removes the selected per-instance parameter by index. Apply is activated only when the
        /// removal succeeds.
        /// </summary>
        private void OnGridButtonControlPerInstanceCalPrm_DeleteClicked(object sender, EventArgs e)
        {
            if (this.gridButtonControlPerInstanceCalPrm.View.SelectedRowsCount == 1 && this.editableEntity != null)
            {
                if (this.editableEntity.RemovePerInstanceCalPrmAt(this.gridButtonControlPerInstanceCalPrm.SelectedDataSourceIndex))
                {
                    this.ActivateApply(null, null);
                }
                this.gridButtonControlPerInstanceCalPrm.View.RefreshData();
            }
        }

        /// <summary>
        /// Opens the selected per-instance parameter and redraws the grid afterwards.
        /// </summary>
        private void OnGridButtonControlPerInstanceCalPrm_PropertiesClicked(object sender, EventArgs e)
        {
            if (this.gridButtonControlPerInstanceCalPrm.View.SelectedRowsCount == 1 && this.editableEntity != null)
            {
                IBCalibrationParameter perInstanceCalPrm = this.editableEntity.GetPerInstanceCalPrmAt(this.gridButtonControlPerInstanceCalPrm.SelectedDataSourceIndex);
                if (perInstanceCalPrm != null)
                {
                    ShowSubDialog(perInstanceCalPrm);
                }
                this.gridButtonControlPerInstanceCalPrm.View.RefreshData();
            }
        }
        #endregion

        #region general

        /// <summary>
        /// Result of the most recent Apply's check of the wrapper; it is true before any Apply has
        /// run.
        /// </summary>
        private bool isValid;
        /// <summary>
        /// Determines with the check of the component is complete
        /// </summary>
        public override bool IsValid
        {
            get
            {
                return isValid;
            }
        }

        /// <summary>
        /// Gets / sets the dialog manager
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
            }
        }

        /// <summary>
        /// Gets / sets the validation manager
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
        /// Shows the subdialog for any SystemDesk entity.
        /// </summary>
        /// <param name="entity">Selected entity object</param>
        /// <returns>DialogResult</returns>
        public override DialogResult ShowSubDialog(object entity)
        {
            // Without a dialog manager nothing is shown and Cancel is returned, so callers that
            // wait for OK leave their data as it is.
            if (this.DialogManager != null)
            {
                return  dialogManager.ShowDialog(entity, this);
            }
            return DialogResult.Cancel;
        }

        /// <summary>
        /// Performs cancel operations
        /// </summary>
        /// <param name="sender">Object firing event</param>
        /// <param name="e">Event EA</param>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            // Ends the pool session opened in the DataObject setter before the base handler runs.
            this.iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// Performs Accept operation
        /// </summary>
        /// <param name="sender">Object firing event</param>
        /// <param name="e">Event EA</param>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // The base handler runs Apply. The pool session is ended only when that reports
            // success, so a failed check leaves the session open.
            bool canDoApply = base.OnButtonAcceptClicked(sender, e); //calls apply
            if (canDoApply)
            {
                this.iPool.CancelDialog();
            }
            return canDoApply;
        }

        /// <summary>
        /// Apply changes.
        /// </summary>
        /// <param name="sender">Object firing event</param>
        /// <param name="e">Event EA</param>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // An invalid wrapper marks the dialog invalid and passes the click to the base handler
            // without calling ApplyDialog. editableEntity must already be set at this point.
            if (!this.editableEntity.IsValid)
            {
                this.isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }

            try
            {
                this.isValid = true;
                // Shows the wait cursor during ApplyDialog. The finally block restores the default
                // cursor even if ApplyDialog throws.
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                iPool.ApplyDialog();
                // A successful apply leaves nothing pending, so Apply is disabled. The caption is
                // read again from the wrapper so that it matches the applied data.
                this.ButtonApply.Enabled = false;
                this.Text = editableEntity.DialogCaption;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows help.
        /// </summary>
        /// <param name="sender">Object raising the event</param>
        /// <param name="e">Event EA</param>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            // The help file id and category id are fixed, and only the page id follows the
            // selected tab. For example, the Runnables tab gives (101, 730, 511), while any tab
            // not listed switches both the category and the page, to 130 and 361.
            int iHelpFileId = 101;
            int iPageMapCategoryId = 730;

            int variableHelpId = 0;
            if (this.tabControlInternal.SelectedTab == this.tabPageGeneral)
            {
                variableHelpId = 510;
            }
            else if (this.tabControlInternal.SelectedTab == this.tabPageRunnables)
            {
                variableHelpId = 511;
            }
            else if (this.tabControlInternal.SelectedTab == this.tabPageRteEvents)
            {
                variableHelpId = 512;
            }
            else if (this.tabControlInternal.SelectedTab == this.tabPageInterrunnableVar)
            {
                variableHelpId = 513;
            }
            else if (this.tabControlInternal.SelectedTab == this.tabPageExclusiveArea)
            {
                variableHelpId = 514;
            }
            else if (this.tabControlInternal.SelectedTab == this.tabPagePortArguments)
            {
                variableHelpId = 515;
            }
            else if (this.tabControlInternal.SelectedTab == this.tabPagePerInstanceMemory)
            {
                variableHelpId = 517;
            }
            else if (this.tabControlInternal.SelectedTab == this.tabPageServiceNeeds)
            {
                variableHelpId = 518;
            }
            else if (this.tabControlInternal.SelectedTab == this.tabPageSharedCalPrm)
            {
                variableHelpId = 519;
            }
            else if (this.tabControlInternal.SelectedTab == this.tabPagePerInstanceCalprm)
            {
                variableHelpId = 544;
            }
            else
            {
                iPageMapCategoryId = 130;
                variableHelpId = 361;
            }

            // The context is kept in a field and is shown only if HelpManager returned one.
            this.helpContext = HelpManager.CreateHelpContext(iHelpFileId, iPageMapCategoryId, variableHelpId);
            if (this.helpContext != null)
            {
                this.helpContext.Show();
            }
        }
        #endregion

        #region Port API Options
        /// <summary>
        /// Lists, in list order, the port that owns each existing option's interface part. Every
        /// option needs a non-null InterfacePart whose owner is a PortElement, or this throws.
        /// </summary>
        internal IList ExtractPortsForExistingPortApiOptions()
        {
            List<PortElement> ports = new List<PortElement>();
            foreach (PortArgumentList portArgumentList in this.entityCopy.PortArgumentLists)
            {
                ports.Add((PortElement)portArgumentList.InterfacePart.Owner);
            }
            return ports ;
        }

        /// <summary>
        /// Wired to the grid's New in InitializeComponent. The selection dialog receives the
        /// component, all of its ports and the ports that already have options, and it opens 25
        /// pixels to the right of and below this dialog.
        /// </summary>
        private void AddPortApiOptionClicked(object sender, EventArgs e)
        {
            AtomicSoftwareComponentType softwareComponent =
                (AtomicSoftwareComponentType)this.entityCopy.Owner;

            using (Presentation.InternalBehaviour.PortSelectionDialog portSelectionDialog =
                new Presentation.InternalBehaviour.PortSelectionDialog(softwareComponent, softwareComponent.Ports, ExtractPortsForExistingPortApiOptions()))
            {
                portSelectionDialog.StartPosition = FormStartPosition.Manual;
                portSelectionDialog.Location = new Point(this.Location.X + 25, this.Location.Y + 25);
                DialogResult dr = portSelectionDialog.ShowDialog(); 
                if (dr == DialogResult.OK)
                {
                    // Only OK changes the options. The list returned by GetSelectedPorts is
                    // changed in place by the synchronisation.
                    SynchronizePortApiOptions(portSelectionDialog.GetSelectedPorts());
                    // Refresh
                    this.gridButtonControlPortArguments.GridBaseControl.DataSource = null;
                    this.gridButtonControlPortArguments.GridBaseControl.DataSource = this.entityCopy.PortArgumentLists;
                    this.gridButtonControlPortArguments.View.RefreshData();
                }
            }
        }

        /// <summary>
        /// Order matters. Take options for ports A and B and a selection of B and C. The first step
        /// deletes A's option. The second drops B from the selection because it is already covered,
        /// leaving C. The third adds an option for C, giving B and C with no duplicate; creating
        /// options before the second step would add a second option for B.
        /// </summary>
        private void SynchronizePortApiOptions(IList list)
        {
            RemovePortApiOptions(list);
            RemoveExistingPortApiOptionsFromList(list);
            CreateNewPortApiOption(list);
        }

        /// <summary>
        /// Every port still left in the list, after the two removal steps, gets one new option on
        /// the copy.
        /// </summary>
        private void CreateNewPortApiOption(IList list)
        {
            foreach (PortElement port in list)
            {
                PortArgumentList temp = entityCopy.AddNewPortArgumentList();
                // The as cast leaves InterfacePart null when the port's part is not a
                // ClientServerInterfacePart.
                temp.InterfacePart = port.InterfacePart as SoftwareSystems.Interface.ClientServerInterfacePart;
            }
        }

        private void RemoveExistingPortApiOptionsFromList(IList list)
        {
            // Options without an interface part are skipped. Only the selection list is modified,
            // never the list being iterated.
            foreach (PortArgumentList temp in this.entityCopy.PortArgumentLists)
            {
                if (temp.InterfacePart != null && list.Contains(temp.InterfacePart.Owner))
                {
                    list.Remove(temp.InterfacePart.Owner);
                }
            }
        }

        private void RemovePortApiOptions(IList list)
        {
            int i = 0;
            // The index moves on only when an option is kept. The loop relies on Delete taking the
            // option out of PortArgumentLists, so that the next option slides into position i.
            // Options without an interface part are always kept.
            while (i < this.entityCopy.PortArgumentLists.Count)
            {
                PortArgumentList temp = this.entityCopy.PortArgumentLists[i];
                if (temp.InterfacePart != null && !list.Contains(temp.InterfacePart.Owner))
                {
                    temp.Delete();
                }
                else
                {
                    i++;
                }
            }
        }

        /// <summary>
        /// Wired to the grid's Delete in InitializeComponent. It acts only when exactly one row is
        /// selected.
        /// </summary>
        private void DeletePortApiOptionClicked(object sender, EventArgs e)
        {
            if (this.gridButtonControlPortArguments.View.SelectedRowsCount == 1)
            {
                // Deletes the option directly on the copy, then rebinds the grid, since the grid
                // is bound straight to the list.
                this.entityCopy.PortArgumentLists[this.gridButtonControlPortArguments.SelectedDataSourceIndex].Delete();
                // Refresh
                this.gridButtonControlPortArguments.GridBaseControl.DataSource = null;
                this.gridButtonControlPortArguments.GridBaseControl.DataSource = this.entityCopy.PortArgumentLists;
                this.gridButtonControlPortArguments.View.RefreshData();
            }
        }
        #endregion

        /// <summary>
        /// Creates the instances for the dialog RTE event list.
        /// Created because setting "Event source" of Event dialog on some standard events needed to be corrected.
        /// </summary>
        /// <param name="selectedType">The selected event type as a <see cref="SelectRteEventTypeDialog.EventTypes"/>.</param>
        /// <param name="internalBehaviour">The parent internal behavior.</param>
        /// <returns>The created event instance as a <see cref="RteEvent"/>, <b>null</b> if invalid parameters were passed.</returns>
        public static RteEvent CreateEventInstances(SelectRteEventTypeDialog.EventTypes selectedType, InternalBehaviourEntity internalBehaviour)
        {
            // Passed as the first constructor argument of every TimingEvent created here.
            double defaultTimingEvent = 0.01d;
            // Stays null for any event type the switch does not handle, and callers take null to
            // mean that nothing is added.
            RteEvent createdEventBase = null;
            //The set properties are the default properties if they can be set. 
            switch (selectedType)
            {
                case SelectRteEventTypeDialog.EventTypes.AsynchronousServerCallReturns:
                    //Operation access detail must be set later, but it's not nullable.
                    createdEventBase = new AsynchronousServerCallReturnEvent(null, internalBehaviour);
                    break;
                case SelectRteEventTypeDialog.EventTypes.DataReceived:
                    // These event kinds are built from the owning behaviour alone, with no other
                    // reference to fill in.
                    createdEventBase = new DataReceivedEvent(internalBehaviour);
                    break;
                case SelectRteEventTypeDialog.EventTypes.DataSendCompleted:
                    //Data access detail must be set later, but it's not nullable.
                    createdEventBase = new DataSendCompletedEvent(null, internalBehaviour);
                    break;
                case SelectRteEventTypeDialog.EventTypes.ModeSwitch:
                    //these properties must be set later, they are not nullable but at least one should be filled
                    createdEventBase = new ModeSwitchEvent((ModeDeclaration)null, internalBehaviour);
                    break;
                case SelectRteEventTypeDialog.EventTypes.ModeSwitchedAckEvent:
                    //Modegroup accessdetails must be set later, necessary but not nullable
                    createdEventBase = new ModeSwitchedAckEvent(null, internalBehaviour);
                    break;
                case SelectRteEventTypeDialog.EventTypes.DataReceiveError:
                    createdEventBase = new DataReceiveErrorEvent(internalBehaviour);
                    break;
                case SelectRteEventTypeDialog.EventTypes.OperationInvoked:
                    createdEventBase = new OperationInvokedEvent(internalBehaviour);
                    break;
                case SelectRteEventTypeDialog.EventTypes.Timing:
                    createdEventBase = new TimingEvent(defaultTimingEvent, internalBehaviour);
                    break;
            }
            // The event is tied to internalBehaviour through its constructor, but it is not added
            // to any list here; the caller adds it to the wrapper.
            return createdEventBase;
        }

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing the container also disposes the binding sources, because each one was
            // created with it in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer methods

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
            this.checkControlSupportsMultipleInstantiations =
                new torneTec.SystemDesk.DialogFoundation.Controls.CheckControl();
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
            this.gridButtonControlPortArguments.ButtonContent = torneTec.SystemDesk.DialogFoundation.ComplexControls.ButtonContentState.DeleteOnly;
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
            this.gridButtonControlPortArguments.View.OptionsBehavior.Editable = true;
            this.gridButtonControlPortArguments.View.OptionsMenu.EnableColumnMenu = false;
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
            this.gridColumn19.OptionsColumn.AllowEdit = true;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 2;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Arguments";
            this.gridColumn20.FieldName = "ReadableArguments";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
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
            // InternalBehaviorDialog
            // 
            this.ClientSize = new System.Drawing.Size(542, 421);
            this.Name = "InternalBehaviorDialog";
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

        /// <summary>
        /// Container that owns the binding sources created in InitializeComponent; Dispose releases
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Tab pages follow General in display order. OnButtonHelpClicked compares the selected tab
        /// with each of them to choose a help page.
        /// </summary>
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
        /// Bound in SetDatabinding to the wrapper's SupportsMultipleInstantiation property, and its
        /// DataChanged event activates Apply.
        /// </summary>
        private torneTec.SystemDesk.DialogFoundation.Controls.CheckControl checkControlSupportsMultipleInstantiations;
        /// <summary>
        /// Binding source for the wrapper itself; it feeds the General tab's checkbox.
        /// </summary>
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSource;
        /// <summary>
        /// Each per-tab binding source starts with a wrapper type as its design-time DataSource,
        /// which gives the grid its columns. SetDatabinding replaces that type with the matching
        /// wrapper list.
        /// </summary>
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceRunnables;
        private torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridButtonControlRunnables;
        /// <summary>
        /// InitializeComponent matches grid columns to wrapper properties by FieldName. The numbers
        /// in the column names do not follow the on-screen order; for example gridColumn4 is the
        /// first runnable column and gridColumn2 the second.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        /// <summary>
        /// RTE event grid; a New click here goes through the event type picker and
        /// CreateEventInstances.
        /// </summary>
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
        /// Has no binding source and is bound directly to entityCopy.PortArgumentLists. Its buttons
        /// are set to delete only, its New and Delete go to the port option handlers, and its view
        /// is editable, with only the Enable Take Address and Indirect API columns allowing edits.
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
        /// <summary>
        /// The shared and per-instance calibration parameter sources share the same wrapper type at
        /// design time. They differ only in the list that SetDatabinding gives each of them.
        /// </summary>
        private torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridButtonControlSharedCalPrm;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceSharedCalPrm;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridButtonControlPerInstanceCalPrm;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourcePerInstanceCalPrm;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private torneTec.SystemDesk.DialogFoundation.Controls.ButtonBaseControl buttonBaseControl1;
        /// <summary>
        /// Runnable and Mode Disabling Dependencies columns of the RTE event grid, taken from the
        /// wrapper's Runnable and DisabledModes properties; they are the grid's third and fourth
        /// columns.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        #endregion
    }
}
