/*
 * Turns the runnable value dialog's grid actions into edits of a runnable value. It has the same
 * shape as the older runnable wrapper, but every change is made through the entity's own Add,
 * Remove and Clear methods instead of through its collections. Row properties rebuild wrapper rows
 * from the entity on each read. Index methods resolve a row to a model object and then ask the
 * entity to act, and the Set methods reconcile a picker's selection with the current accesses and
 * raise a change notification for the grid. Unlike the older wrapper, DataAccessList holds only
 * port data accesses, so data rows index straight into EditableEntity.DataAccess.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>
    /// The grids of the runnable value dialog: data, operation, calibration and mode switch accesses, triggers, wait
    /// points and exclusive areas. The row lists keep their instance for the grids and are rebuilt on each read.
    /// </summary>
    public partial class RunnableValueEntityWrapper
    {
        /// <summary>
        /// Each list is cleared and refilled by its getter, so the grid keeps one instance while
        /// its rows follow the model.
        /// </summary>
        private readonly List<DataAccessDetailValueEntityWrapper> dataAccessList = new List<DataAccessDetailValueEntityWrapper>();

        private readonly List<UsedExclusiveAreaDetailEntityWrapper> exclusiveAreas = new List<UsedExclusiveAreaDetailEntityWrapper>();

        private readonly List<OperationAccessDetailValueEntityWrapper> operations = new List<OperationAccessDetailValueEntityWrapper>();

        private readonly List<CalibrationAccessDetailValueEntityWrapper> calibrationAccessList = new List<CalibrationAccessDetailValueEntityWrapper>();

        private readonly List<RteEventValueEntityWrapper> triggerEventsList = new List<RteEventValueEntityWrapper>();

        /// <summary>
        /// Writes go through TrySetCanBeInvokedConcurrently, and HandleErrorProvider receives the
        /// outcome under this property's name.
        /// </summary>
        public bool CanBeInvokedConcurrently
        {
            get { return EditableEntity.CanBeInvokedConcurrently; }
            set { HandleErrorProvider(EditableEntity.TrySetCanBeInvokedConcurrently(value), "CanBeInvokedConcurrently"); }
        }

        /// <summary>
        /// Holds only port data accesses, in the entity's order; inter-runnable variable accesses
        /// get no row here.
        /// </summary>
        public List<DataAccessDetailValueEntityWrapper> DataAccessList
        {
            get
            {
                dataAccessList.Clear();
                foreach (DataAccessDetailValue detail in EditableEntity.DataAccess)
                {
                    dataAccessList.Add(new DataAccessDetailValueEntityWrapper(detail));
                }

                return dataAccessList;
            }
        }

        public List<UsedExclusiveAreaDetailEntityWrapper> ExlusiveAreas
        {
            get
            {
                exclusiveAreas.Clear();
                foreach (UsedExclusiveAreaDetail detail in EditableEntity.UsedExclusiveAreasDetails)
                {
                    exclusiveAreas.Add(new UsedExclusiveAreaDetailEntityWrapper(detail));
                }

                return exclusiveAreas;
            }
        }

        public List<OperationAccessDetailValueEntityWrapper> Operations
        {
            get
            {
                operations.Clear();
                foreach (OperationAccessDetailValue detail in EditableEntity.OperationAccess)
                {
                    operations.Add(new OperationAccessDetailValueEntityWrapper(detail));
                }

                return operations;
            }
        }

        public List<CalibrationAccessDetailValueEntityWrapper> CalibrationAccessList
        {
            get
            {
                calibrationAccessList.Clear();
                foreach (CalibrationAccessDetailValue detail in EditableEntity.CalibrationAccess)
                {
                    calibrationAccessList.Add(new CalibrationAccessDetailValueEntityWrapper(detail));
                }

                return calibrationAccessList;
            }
        }

        /// <summary>
        /// The entity's list is handed to the grid as it is, and DeleteListChild looks for mode
        /// access rows in whatever list the grid passes back.
        /// </summary>
        public IEntityList<ModeDeclarationGroupAccessDetailValue> ModeDeclarationGroupAccessDetails
        {
            get { return EditableEntity.ModeDeclarationGroupAccess; }
        }

        /// <summary>The RTE events that trigger the runnable (references whose event is gone are left out).</summary>
        public List<RteEventValueEntityWrapper> TriggerEventsList
        {
            get
            {
                triggerEventsList.Clear();
                foreach (ObjectReference reference in EditableEntity.TriggerEvents)
                {
                    // Dead references and targets that are not RteEventValue give no row.
                    // PropertiesOfRteEvent and RemoveTrigger index this filtered list, so with
                    // references (dead, E1), row 0 is E1.
                    RteEventValue rteEvent = reference.IsAlive ? reference.Target as RteEventValue : null;
                    if (rteEvent != null)
                    {
                        triggerEventsList.Add(new RteEventValueEntityWrapper(rteEvent));
                    }
                }

                return triggerEventsList;
            }
        }

        public RteEventValue PropertiesOfRteEvent(int index)
        {
            RteEventValueEntityWrapper row = WrapperLists.ItemAt(TriggerEventsList, index);
            return row == null ? null : row.EditableEntity;
        }

        /// <summary>The element the data access at the index accesses; the kind is always a port variable here.</summary>
        public BaseElement PropertiesOfAccessedElement(int index, out DataAccessType? accessType)
        {
            // Indexes the entity's data accesses directly, which lines up with DataAccessList
            // because that list holds only these. With no detail at the index, both the result and
            // accessType are null.
            DataAccessDetailValue detail = WrapperLists.ItemAt(EditableEntity.DataAccess, index);
            accessType = detail == null ? (DataAccessType?)null : DataAccessType.variable;
            return detail == null ? null : detail.AssociatedInterfaceElement;
        }

        public WaitPointValue PropertiesOfWaitPoint(int index)
        {
            return WrapperLists.ItemAt(EditableEntity.WaitPoints, index);
        }

        public OperationValue PropertiesOfOperation(int index)
        {
            OperationAccessDetailValue detail = WrapperLists.ItemAt(EditableEntity.OperationAccess, index);
            // Returns the accessed operation rather than the access detail, or null when there is
            // no detail at the index.
            return detail == null ? null : detail.AssociatedOperation;
        }

        /// <summary>The calibration access at the index and its kind: a port calibration element or a behaviour parameter.</summary>
        public CalibrationAccessDetailValue PropertiesOfCalibrationAccess(int index, ref CalibrationParameterType? calibrationType)
        {
            // calibrationType is left unchanged when there is no detail or the detail is of
            // neither kind.
            CalibrationAccessDetailValue detail = WrapperLists.ItemAt(EditableEntity.CalibrationAccess, index);
            if (detail is PortCalibrationAccessDetailValue)
            {
                calibrationType = CalibrationParameterType.variable;
            }
            else if (detail is IBCalibrationAccessDetailValue)
            {
                calibrationType = CalibrationParameterType.parameter;
            }

            return detail;
        }

        public ExclusiveArea PropertiesOfExclusiveArea(int index)
        {
            UsedExclusiveAreaDetail detail = WrapperLists.ItemAt(EditableEntity.UsedExclusiveAreasDetails, index);
            return detail == null ? null : detail.AssociatedExclusiveAreaTarget;
        }

        /// <summary>Lets the runnable use the exclusive area (a new used exclusive area detail).</summary>
        public int AddUsedExclusiveAreaDetail(ExclusiveArea exclusiveArea)
        {
            return EditableEntity.AddUsedExclusiveAreaDetail(new UsedExclusiveAreaDetail(exclusiveArea));
        }

        public bool RemoveTrigger(int index)
        {
            // The event is found through the filtered TriggerEventsList. The remove methods below
            // all resolve their item by index first, return false when there is none, and
            // otherwise pass on the entity's own removal result.
            RteEventValue rteEvent = PropertiesOfRteEvent(index);
            return rteEvent != null && EditableEntity.RemoveTriggerEvent(rteEvent);
        }

        public bool RemoveWaitPoint(int index)
        {
            WaitPointValue waitPoint = PropertiesOfWaitPoint(index);
            return waitPoint != null && EditableEntity.RemoveWaitPoint(waitPoint);
        }

        public bool RemoveOperation(int index)
        {
            OperationAccessDetailValue detail = WrapperLists.ItemAt(EditableEntity.OperationAccess, index);
            return detail != null && EditableEntity.RemoveOperationAccessDetail(detail);
        }

        public bool RemoveAccessDetail(int index)
        {
            DataAccessDetailValue detail = WrapperLists.ItemAt(EditableEntity.DataAccess, index);
            return detail != null && EditableEntity.RemoveDataAccessDetail(detail);
        }

        public bool RemoveExclusiveAreaDetail(int index)
        {
            UsedExclusiveAreaDetail detail = WrapperLists.ItemAt(EditableEntity.UsedExclusiveAreasDetails, index);
            return detail != null && EditableEntity.RemoveUsedExclusiveAreaDetail(detail);
        }

        public bool RemoveCalibrationAccessDetail(int index)
        {
            CalibrationAccessDetailValue detail = WrapperLists.ItemAt(EditableEntity.CalibrationAccess, index);
            return detail != null && EditableEntity.RemoveCalibrationAccessDetail(detail);
        }

        /// <summary>Removes the row at the index of a grid's list (the mode switch accesses): the mode access, or the list item.</summary>
        public bool DeleteListChild(int index, IList list)
        {
            // Out-of-range indices and a null list return false. A mode access row goes through
            // the entity so the runnable drops it, and any other row is only removed from the
            // given list.
            if (list == null || index < 0 || index >= list.Count)
            {
                return false;
            }

            ModeDeclarationGroupAccessDetailValue modeAccess = list[index] as ModeDeclarationGroupAccessDetailValue;
            if (modeAccess != null)
            {
                return EditableEntity.RemoveModeDeclarationGroupAccessDetail(modeAccess);
            }

            list.RemoveAt(index);
            return true;
        }

        /// <summary>Makes the selected events the runnable's triggers.</summary>
        public void SetTriggerEvents(List<RteEventValue> triggerEvents)
        {
            // The trigger references are cleared before the selected events are added one by one,
            // so the selection replaces the triggers.
            EditableEntity.ClearTriggerEventORefs();
            foreach (RteEventValue rteEvent in triggerEvents)
            {
                EditableEntity.AddTriggerEvent(rteEvent);
            }

            OnPropertyChanged("TriggerEventsList");
        }

        /// <summary>
        /// Makes the selected data elements and inter-runnable variables the runnable's data accesses: accesses to
        /// elements no longer selected are removed, the kept ones keep their access type, new ones are added.
        /// </summary>
        public void SetDataAccesses(List<BaseElement> elements)
        {
            // Copying the selection keeps the caller's list unchanged while matches are removed
            // from the copy below.
            List<BaseElement> selected = new List<BaseElement>(elements);
            // One selection serves both kinds, and the loops run over copies so the entity can
            // remove details while iterating. Each data or variable access whose element is still
            // selected takes that element out of the list and stays; the rest are removed.
            // Example: with selection (A, V), data accesses (A, B) and no variable accesses, A is
            // kept, B is removed, and V is added as a new variable access.
            foreach (DataAccessDetailValue detail in new List<DataAccessDetailValue>(EditableEntity.DataAccess))
            {
                if (!selected.Remove(detail.AssociatedInterfaceElement))
                {
                    EditableEntity.RemoveDataAccessDetail(detail);
                }
            }

            foreach (UsedInterRunnableVariableDetailValue detail in new List<UsedInterRunnableVariableDetailValue>(EditableEntity.UsedInterRunnableVariablesDetail))
            {
                if (!selected.Remove(detail.AssociatedVariable))
                {
                    EditableEntity.RemoveUsedInterRunnableVariableDetail(detail);
                }
            }

            // What remains had no access yet. Elements that are neither data interface elements
            // nor inter-runnable variables are ignored.
            foreach (BaseElement element in selected)
            {
                DataInterfaceElementValue dataElement = element as DataInterfaceElementValue;
                InterRunnableVariableValue variable = element as InterRunnableVariableValue;
                if (dataElement != null)
                {
                    // The entity creates the new detail, which is then pointed at the element.
                    EditableEntity.AddNewDataAccessDetail().AssociatedInterfaceElement = dataElement;
                }
                else if (variable != null)
                {
                    EditableEntity.AddNewUsedInterRunnableVariableDetail().AssociatedVariable = variable;
                }
            }

            OnPropertyChanged("DataAccessList");
        }

        /// <summary>Makes the selected calibration elements (of ports) and calibration parameters (of the behaviour) the runnable's calibration accesses.</summary>
        public void SetCalibrationAccesses(List<GenericDataAccessContainer> elements)
        {
            // All calibration accesses are cleared and rebuilt from the selection, so none of the
            // old accesses survive even if their element is selected again.
            EditableEntity.ClearCalibrationAccess();
            foreach (GenericDataAccessContainer container in elements)
            {
                CalibrationElementValue calibrationElement = container.Element as CalibrationElementValue;
                IBCalibrationParameterValue parameter = container.Element as IBCalibrationParameterValue;
                // A calibration element is checked before a behaviour parameter, and elements of
                // neither kind are skipped.
                if (calibrationElement != null)
                {
                    EditableEntity.AddNewPortCalibrationAccessDetail().AssociatedCalibrationParameter = calibrationElement;
                }
                else if (parameter != null)
                {
                    EditableEntity.AddNewIBCalibrationAccessDetail().AssociatedCalibrationParameter = parameter;
                }
            }

            OnPropertyChanged("CalibrationAccessList");
        }

        /// <summary>Makes the selected operations the runnable's operation accesses; kept ones keep their invocation and timeout.</summary>
        public void SetOperationAccesses(List<GenericDataAccessContainer> elements)
        {
            // Only operation elements from the selection are kept; anything else in the containers
            // is ignored.
            List<OperationValue> selected = new List<OperationValue>();
            foreach (GenericDataAccessContainer container in elements)
            {
                OperationValue operation = container.Element as OperationValue;
                if (operation != null)
                {
                    selected.Add(operation);
                }
            }

            // An access whose operation is still selected stays with its settings and takes that
            // operation out of the selection. The rest are removed, and the leftover operations
            // get new accesses below.
            foreach (OperationAccessDetailValue detail in new List<OperationAccessDetailValue>(EditableEntity.OperationAccess))
            {
                if (!selected.Remove(detail.AssociatedOperation))
                {
                    EditableEntity.RemoveOperationAccessDetail(detail);
                }
            }

            foreach (OperationValue operation in selected)
            {
                EditableEntity.AddNewOperationAccessDetail().AssociatedOperation = operation;
            }

            OnPropertyChanged("Operations");
        }

        /// <summary>Makes the selected mode declaration groups the runnable's mode switch accesses.</summary>
        public void SetSetModeDeclarationAccessDetails(List<GenericDataAccessContainer> elements)
        {
            // Unlike the older wrapper, this reconciles fully: mode accesses whose group is no
            // longer selected are removed, kept ones stay, and only newly selected groups get an
            // access.
            List<ModeDeclarationGroupValue> selected = new List<ModeDeclarationGroupValue>();
            foreach (GenericDataAccessContainer container in elements)
            {
                ModeDeclarationGroupValue group = container.Element as ModeDeclarationGroupValue;
                if (group != null)
                {
                    selected.Add(group);
                }
            }

            foreach (ModeDeclarationGroupAccessDetailValue detail in new List<ModeDeclarationGroupAccessDetailValue>(EditableEntity.ModeDeclarationGroupAccess))
            {
                if (!selected.Remove(detail.AssociatedModeDeclarationGroup))
                {
                    EditableEntity.RemoveModeDeclarationGroupAccessDetail(detail);
                }
            }

            foreach (ModeDeclarationGroupValue group in selected)
            {
                EditableEntity.AddNewModeDeclarationGroupAccessDetail().AssociatedModeDeclarationGroup = group;
            }

            OnPropertyChanged("ModeDeclarationGroupAccessDetails");
        }
    }
}
