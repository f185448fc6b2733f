/*
 * Turns the runnable dialog's grid actions into edits of a runnable. The row properties wrap the
 * runnable's data, exclusive area, operation and trigger details in row wrappers, and the index
 * based Properties and Remove methods resolve a row back to its model object before acting.
 * Because the index methods read those row properties, a row index always refers to the list as
 * the grid shows it: dead triggers are filtered out, and variable accesses follow the port
 * accesses. The Set methods take a picker's selection of elements seen through their ports,
 * reconcile it with the current accesses, and raise a change notification so the bound grid reads
 * again.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>
    /// The grids of the runnable dialog (older model generation). The data access grid shows the port data element
    /// accesses and then the inter-runnable variable accesses. The row lists keep their instance for the grids and
    /// are rebuilt on each read.
    /// </summary>
    public partial class RunnableEntityWrapper
    {
        /// <summary>
        /// Each of these fields is cleared and refilled by its property getter, so a grid keeps one
        /// list instance while its rows follow the model; a list held across two reads changes
        /// under its holder.
        /// </summary>
        private readonly List<DataAccessElementWrapper> dataAccessList = new List<DataAccessElementWrapper>();

        private readonly List<UsedExclusiveAreaDetailEntityWrapper> exclusiveAreas = new List<UsedExclusiveAreaDetailEntityWrapper>();

        private readonly List<OperationAccessDetailEntityWrapper> operations = new List<OperationAccessDetailEntityWrapper>();

        private readonly List<RteEventEntityWrapper> triggerEventsList = new List<RteEventEntityWrapper>();

        /// <summary>
        /// Writes go through TrySetCanBeInvokedConcurrently, and HandleErrorProvider receives the
        /// outcome under this property's name.
        /// </summary>
        public bool CanBeInvokedConcurrently
        {
            get { return EditableEntity.CanBeInvokedConcurrently; }
            set { HandleErrorProvider(EditableEntity.TrySetCanBeInvokedConcurrently(value), "CanBeInvokedConcurrently"); }
        }

        public List<DataAccessElementWrapper> DataAccessList
        {
            get
            {
                // Port data accesses come first, then inter-runnable variable accesses. With two
                // port accesses and one variable access, rows 0 and 1 are port accesses and row 2
                // is the variable access.
                dataAccessList.Clear();
                foreach (DataAccessDetail detail in EditableEntity.DataAccess)
                {
                    dataAccessList.Add(new DataAccessElementWrapper(detail));
                }

                foreach (UsedInterRunnableVariableDetail detail in EditableEntity.UsedInterRunnableVariablesDetail)
                {
                    dataAccessList.Add(new DataAccessElementWrapper(detail));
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

        public List<OperationAccessDetailEntityWrapper> Operations
        {
            get
            {
                operations.Clear();
                foreach (OperationAccessDetail detail in EditableEntity.OperationAccess)
                {
                    operations.Add(new OperationAccessDetailEntityWrapper(detail));
                }

                return operations;
            }
        }

        public IList<CalibrationAccessDetail> CalibrationAccessList
        {
            get { return EditableEntity.CalibrationAccess; }
        }

        public IList<ModeDeclarationGroupAccessDetail> ModeDeclarationGroupAccessDetails
        {
            get { return EditableEntity.ModeDeclarationGroupAccess; }
        }

        /// <summary>The RTE events that trigger the runnable (references whose event is gone are left out).</summary>
        public List<RteEventEntityWrapper> TriggerEventsList
        {
            get
            {
                triggerEventsList.Clear();
                foreach (ObjectReference reference in EditableEntity.TriggerEvents)
                {
                    // A reference whose target is gone, or whose target is not an RteEvent, gives
                    // no row, so row indices count only live events. With references (dead, E1,
                    // E2), row 0 is E1.
                    RteEvent rteEvent = reference.IsAlive ? reference.Target as RteEvent : null;
                    if (rteEvent != null)
                    {
                        triggerEventsList.Add(new RteEventEntityWrapper(rteEvent));
                    }
                }

                return triggerEventsList;
            }
        }

        public WaitPoint AddNewWaitPoint()
        {
            return EditableEntity.WaitPoints.AddNew();
        }

        /// <summary>Lets the runnable use the exclusive area (a new used exclusive area detail).</summary>
        public void AddUsedExclusiveAreaDetail(ExclusiveArea exclusiveArea)
        {
            EditableEntity.UsedExclusiveAreasDetails.Add(new UsedExclusiveAreaDetail(exclusiveArea));
        }

        public RteEvent PropertiesOfRteEvent(int index)
        {
            // Reading TriggerEventsList rebuilds the rows, so the index matches what the grid
            // shows; an index with no row yields null.
            RteEventEntityWrapper row = WrapperLists.ItemAt(TriggerEventsList, index);
            return row == null ? null : row.EditableEntity;
        }

        /// <summary>The element the data access at the index accesses (a port data element or an inter-runnable variable) and its kind.</summary>
        public BaseElement PropertiesOfAccessedElement(int index, out DataAccessType? accessType)
        {
            accessType = null;
            // The row is rebuilt from DataAccessList and its entity is tested for both kinds, port
            // data access first. accessType stays null when neither kind matches, including when
            // there is no row.
            DataAccessElementWrapper row = WrapperLists.ItemAt(DataAccessList, index);
            DataAccessDetail dataAccess = row == null ? null : row.EditableEntity as DataAccessDetail;
            UsedInterRunnableVariableDetail variableAccess = row == null ? null : row.EditableEntity as UsedInterRunnableVariableDetail;
            if (dataAccess != null)
            {
                accessType = DataAccessType.Data;
                return dataAccess.AssociatedInterfaceElementTarget;
            }

            if (variableAccess != null)
            {
                accessType = DataAccessType.InterRunnableVariable;
                return variableAccess.AssociatedVariableTarget;
            }

            return null;
        }

        public WaitPoint PropertiesOfWaitPoint(int index)
        {
            return WrapperLists.ItemAt(EditableEntity.WaitPoints, index);
        }

        public OperationAccessDetail PropertiesOfOperation(int index)
        {
            return WrapperLists.ItemAt(EditableEntity.OperationAccess, index);
        }

        /// <summary>The calibration access at the index and its kind: a port calibration element or a behaviour parameter.</summary>
        public CalibrationAccessDetail PropertiesOfCalibrationAccess(int index, ref CalibrationParameterType? calibrationType)
        {
            // calibrationType is passed by ref and is left as the caller set it when the row is
            // missing or is of neither kind.
            CalibrationAccessDetail detail = WrapperLists.ItemAt(EditableEntity.CalibrationAccess, index);
            if (detail is PortCalibrationAccessDetail)
            {
                calibrationType = CalibrationParameterType.Data;
            }
            else if (detail is IBCalibrationAccessDetail)
            {
                calibrationType = CalibrationParameterType.InternalBehaviour;
            }

            return detail;
        }

        public ExclusiveArea PropertiesOfExclusiveArea(int index)
        {
            UsedExclusiveAreaDetail detail = WrapperLists.ItemAt(EditableEntity.UsedExclusiveAreasDetails, index);
            return detail == null ? null : detail.AssociatedExclusiveAreaTarget;
        }

        public bool RemoveTrigger(int index)
        {
            RteEvent rteEvent = PropertiesOfRteEvent(index);
            return rteEvent != null && EditableEntity.TriggerEvents.RemoveTarget(rteEvent);
        }

        public bool RemoveWaitPoint(int index)
        {
            return WrapperLists.RemoveAt(EditableEntity.WaitPoints, index);
        }

        public bool RemoveOperation(int index)
        {
            return WrapperLists.RemoveAt(EditableEntity.OperationAccess, index);
        }

        public bool RemoveAccessDetail(int index)
        {
            // Indices run over the combined list, so the row's entity decides which of the
            // runnable's two lists the access is removed from. No row, or an entity of neither
            // kind, returns false.
            DataAccessElementWrapper row = WrapperLists.ItemAt(DataAccessList, index);
            DataAccessDetail dataAccess = row == null ? null : row.EditableEntity as DataAccessDetail;
            UsedInterRunnableVariableDetail variableAccess = row == null ? null : row.EditableEntity as UsedInterRunnableVariableDetail;
            if (dataAccess != null)
            {
                return EditableEntity.DataAccess.Remove(dataAccess);
            }

            return variableAccess != null && EditableEntity.UsedInterRunnableVariablesDetail.Remove(variableAccess);
        }

        public bool RemoveExclusiveAreaDetail(int index)
        {
            return WrapperLists.RemoveAt(EditableEntity.UsedExclusiveAreasDetails, index);
        }

        /// <summary>Deletes the calibration access at the index (the list is computed from the runnable's owned accesses).</summary>
        public bool RemoveCalibrationAccessDetail(int index)
        {
            return WrapperLists.DeleteAt(EditableEntity.CalibrationAccess, index);
        }

        /// <summary>Removes the row at the index of a grid's list: an entity row is deleted, any other row removed from the list.</summary>
        public bool DeleteListChild(int index, IList list)
        {
            // Out-of-range indices and a null list return false before anything is touched.
            if (list == null || index < 0 || index >= list.Count)
            {
                return false;
            }

            EntityBase entity = list[index] as EntityBase;
            if (entity != null)
            {
                // An entity that refuses deletion stays, and the method returns false. For an
                // accepted entity the list itself is not touched here.
                if (!entity.CheckDelete())
                {
                    return false;
                }

                entity.Delete();
                return true;
            }

            list.RemoveAt(index);
            return true;
        }

        /// <summary>Makes the selected events the runnable's triggers.</summary>
        public void SetTriggerEvents(List<RteEvent> triggerEvents)
        {
            // The old triggers are cleared before the new ones are added, so the selection
            // replaces the triggers rather than merging with them. The notification makes the grid
            // read TriggerEventsList again.
            EditableEntity.TriggerEvents.Clear();
            EditableEntity.TriggerEvents.AliveTargets.AddRange(triggerEvents);
            OnPropertyChanged("TriggerEventsList");
        }

        /// <summary>
        /// Makes the selected data elements (seen through their ports) and inter-runnable variables the runnable's
        /// data accesses: accesses no longer selected are removed, the kept ones keep their access type.
        /// </summary>
        public void SetDataAccessesDetails(List<InterfaceElementContainer<BaseElement, InterfacePart>> elements)
        {
            // The selection is first split into inter-runnable variables and the port data
            // elements it names, then compared with the current accesses.
            List<PortDataInterfaceElement> selectedPortElements = new List<PortDataInterfaceElement>();
            List<InterRunnableVariable> selectedVariables = new List<InterRunnableVariable>();
            foreach (InterfaceElementContainer<BaseElement, InterfacePart> container in elements)
            {
                // A container whose element is a variable counts as a variable even if it also
                // carries a port. A container with neither a variable nor a sender-receiver port
                // is skipped.
                InterRunnableVariable variable = container.Element as InterRunnableVariable;
                SenderReceiverInterfacePart port = container.InterfacePart as SenderReceiverInterfacePart;
                if (variable != null)
                {
                    selectedVariables.Add(variable);
                }
                else if (port != null)
                {
                    foreach (PortDataInterfaceElement portElement in port.PortDataInterfaceElements)
                    {
                        // A selected data element maps to every data interface element of the port
                        // whose target is that element, so the access is recorded per port.
                        if (portElement.DataInterfaceElementEntityPartTarget == container.Element)
                        {
                            selectedPortElements.Add(portElement);
                        }
                    }
                }
            }

            // Iterating over a copy lets accesses be removed from the runnable's list during the
            // loop. An access that matches a selected entry takes that entry out of the selection
            // and stays, keeping its access type; an access that matches none is removed. Example:
            // with selection (A, B) and current accesses (B, C), B is kept, C is removed, and only
            // A is left to add below.
            foreach (DataAccessDetail detail in new List<DataAccessDetail>(EditableEntity.DataAccess))
            {
                if (!selectedPortElements.Remove(detail.AssociatedInterfaceElementTarget))
                {
                    EditableEntity.DataAccess.Remove(detail);
                }
            }

            // Variable accesses are reconciled the same way against the selected variables.
            foreach (UsedInterRunnableVariableDetail detail in new List<UsedInterRunnableVariableDetail>(EditableEntity.UsedInterRunnableVariablesDetail))
            {
                if (!selectedVariables.Remove(detail.AssociatedVariableTarget))
                {
                    EditableEntity.UsedInterRunnableVariablesDetail.Remove(detail);
                }
            }

            // Whatever is still left in the selections had no access yet and gets a new detail.
            foreach (PortDataInterfaceElement portElement in selectedPortElements)
            {
                EditableEntity.DataAccess.Add(new DataAccessDetail(portElement));
            }

            foreach (InterRunnableVariable variable in selectedVariables)
            {
                EditableEntity.UsedInterRunnableVariablesDetail.Add(new UsedInterRunnableVariableDetail(variable));
            }

            OnPropertyChanged("DataAccessList");
        }

        /// <summary>Makes the selected client operations (seen through their ports) the runnable's operation accesses.</summary>
        public void SetOperationAccesses(List<InterfaceElementContainer<BaseElement, InterfacePart>> elements)
        {
            List<PortOperationClient> selected = new List<PortOperationClient>();
            foreach (InterfaceElementContainer<BaseElement, InterfacePart> container in elements)
            {
                // Only client-server ports count. For each one, the port's client operations whose
                // operation target is the selected element are picked, so server operations and
                // other ports' operations are ignored.
                ClientServerInterfacePart port = container.InterfacePart as ClientServerInterfacePart;
                if (port == null)
                {
                    continue;
                }

                foreach (PortOperation portOperation in port.PortOperations)
                {
                    PortOperationClient client = portOperation as PortOperationClient;
                    if (client != null && portOperation.OperationEntityPartTarget == container.Element)
                    {
                        selected.Add(client);
                    }
                }
            }

            // This is the same reconcile as for data accesses. List.Remove takes out one matching
            // entry and reports whether it found one, so a matched access is kept and an unmatched
            // access is removed.
            foreach (OperationAccessDetail detail in new List<OperationAccessDetail>(EditableEntity.OperationAccess))
            {
                if (!selected.Remove(detail.AssociatedOperationTarget))
                {
                    EditableEntity.OperationAccess.Remove(detail);
                }
            }

            foreach (PortOperationClient client in selected)
            {
                EditableEntity.OperationAccess.Add(new OperationAccessDetail(client));
            }

            OnPropertyChanged("Operations");
        }

        /// <summary>
        /// Makes the selected calibration elements (seen through their calibration ports) and calibration parameters
        /// of the behaviour the runnable's calibration accesses.
        /// </summary>
        public void SetCalibrationAccesses(List<InterfaceElementContainer<BaseElement, InterfacePart>> elements)
        {
            // Every current calibration access that allows deletion is deleted before the
            // selection is rebuilt, so a kept element gets a new access rather than keeping its
            // old one. An access that refuses deletion stays in place.
            foreach (CalibrationAccessDetail detail in new List<CalibrationAccessDetail>(EditableEntity.CalibrationAccess))
            {
                if (detail.CheckDelete())
                {
                    detail.Delete();
                }
            }

            foreach (InterfaceElementContainer<BaseElement, InterfacePart> container in elements)
            {
                CalibrationElement calibrationElement = container.Element as CalibrationElement;
                CalibrationInterfacePart port = container.InterfacePart as CalibrationInterfacePart;
                CalMeas.IBCalibrationParameter parameter = container.Element as CalMeas.IBCalibrationParameter;
                // A calibration element is taken only together with a calibration port. Otherwise
                // a behaviour calibration parameter is taken, and a container with neither is
                // skipped.
                if (calibrationElement != null && port != null)
                {
                    PortCalibrationAccessDetail.CreateNew(EditableEntity).TrySetAssociatedCalibrationParameter(port, calibrationElement);
                }
                else if (parameter != null)
                {
                    IBCalibrationAccessDetail.CreateNew(EditableEntity).TrySetAssociatedCalibrationParameter(parameter);
                }
            }

            OnPropertyChanged("CalibrationAccessList");
        }

        /// <summary>Adds a mode switch access (queue length 1) for each selected mode declaration group of a port that has none yet.</summary>
        public void SetSetModeDeclarationAccessDetails(List<InterfaceElementContainer<BaseElement, InterfacePart>> elements)
        {
            // Only mode switch ports are considered, and accesses are only ever added here, so an
            // existing access missing from the selection is kept.
            foreach (InterfaceElementContainer<BaseElement, InterfacePart> container in elements)
            {
                ModeSwitchInterfacePart port = container.InterfacePart as ModeSwitchInterfacePart;
                if (port == null)
                {
                    continue;
                }

                foreach (PortModeDeclarationGroup portGroup in port.PortModeDeclarationGroups)
                {
                    // HasModeAccess keeps a group that is already accessed through this port from
                    // getting a second access when it is selected again.
                    if (portGroup.ModeDeclarationGroupEntityPartTarget == container.Element && !HasModeAccess(portGroup))
                    {
                        EditableEntity.AddModeDeclarationGroupAccess(portGroup, 1);
                    }
                }
            }

            OnPropertyChanged("ModeDeclarationGroupAccessDetails");
        }

        private bool HasModeAccess(PortModeDeclarationGroup portGroup)
        {
            foreach (ModeDeclarationGroupAccessDetail detail in EditableEntity.ModeDeclarationGroupAccess)
            {
                // An access matches only when both the group and the port match, so the same group
                // reached through another port counts as not yet accessed.
                if (detail.AssociatedModeDeclarationGroup == portGroup.ModeDeclarationGroupEntityPartTarget
                    && detail.AssociatedModeSwitchInterfacePart == portGroup.OwnerInterfacePart)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
