/*
 * Gives the component and composition wrappers, and their value counterparts, row collections for
 * the property dialog's grids, plus the index-based read, remove and add methods those grids call.
 * Each collection is built on first access and cached in a field. It receives a lambda over the
 * entity's live collection rather than a copy of it. Ports, components and connections on the type
 * side, and components and connections on the value side, are wrapped per row, while port values
 * and internal behaviour values stay plain entities. ComponentPortValues adds a port value by
 * adding an assembly port to the value's part and reading back the value created for it.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class AtomicSoftwareComponentTypeEntityWrapper
    {
        /// <summary>
        /// Null until Ports is first read. The getter then fills it once and reuses it on every
        /// later access.
        /// </summary>
        private WrapperRows<PortElement, AssemblyPortEntityWrapper> ports;

        /// <summary>The component's ports, each as a row of the port grid.</summary>
        public WrapperRows<PortElement, AssemblyPortEntityWrapper> Ports
        {
            // The lambda leaves the reading of EditableEntity.Ports to WrapperRows, and each port
            // becomes an AssemblyPortEntityWrapper row.
            get { return ports ?? (ports = new WrapperRows<PortElement, AssemblyPortEntityWrapper>(() => EditableEntity.Ports, port => new AssemblyPortEntityWrapper(port))); }
        }

        public PortElement PropertiesOfPort(int index)
        {
            return Ports.At(index);
        }

        public bool RemovePort(int index)
        {
            return Ports.DeleteAt(index);
        }

        public PortElement AddNewPort()
        {
            // The new port comes from PortElement.CreateNew for this component, and the result is
            // appended to the rows.
            return Ports.Append(PortElement.CreateNew(EditableEntity));
        }

        public InternalBehaviourEntity PropertiesOfInternalBehaviour(int index)
        {
            // Internal behaviours go through the static EntityRows helpers over the live
            // collection, with no cached rows object.
            return EntityRows.At<InternalBehaviourEntity>(EditableEntity.InternalBehaviours, index);
        }

        public bool RemoveInternalBehaviour(int index)
        {
            // Looks up the row's entity first, then deletes that entity. The result of
            // EntityRows.Delete is returned unchanged.
            return EntityRows.Delete(PropertiesOfInternalBehaviour(index));
        }

        public InternalBehaviourEntity AddNewInternalBehaviour()
        {
            // Returns null, with nothing added, when the model's check refuses a new internal
            // behaviour.
            return EditableEntity.InternalBehaviours.CheckAddNewInternalBehaviour() ? EditableEntity.InternalBehaviours.AddNewInternalBehaviour() : null;
        }
    }

    public partial class AtomicSoftwareComponentValueEntityWrapper
    {
        /// <summary>
        /// Both row fields start null and are filled by their getters on first read.
        /// </summary>
        private EntityRows<PortValue> ports;

        private EntityRows<InternalBehaviourEntityValue> internalBehaviours;

        /// <summary>The component value's port values, as the port grid lists them.</summary>
        public EntityRows<PortValue> Ports
        {
            get { return ports ?? (ports = new EntityRows<PortValue>(() => EditableEntity.PortValues)); }
        }

        /// <summary>The component value's internal behaviour values, as their grid lists them.</summary>
        public EntityRows<InternalBehaviourEntityValue> InternalBehaviours
        {
            get { return internalBehaviours ?? (internalBehaviours = new EntityRows<InternalBehaviourEntityValue>(() => EditableEntity.InternalBehaviours)); }
        }

        public PortValue PropertiesOfPortValue(int index)
        {
            return Ports.At(index);
        }

        public bool RemovePortValue(int index)
        {
            return Ports.DeleteAt(index);
        }

        /// <summary>Adds a port to the component's part; the model gives the value its port value.</summary>
        public PortValue AddNewPortValue()
        {
            // ComponentPortValues.AddNew may return null (check refused, no part, or no port
            // added). That null is passed to Append as it is.
            return Ports.Append(ComponentPortValues.AddNew(EditableEntity));
        }

        public InternalBehaviourEntityValue PropertiesOfInternalBehaviourValue(int index)
        {
            return InternalBehaviours.At(index);
        }

        public bool RemoveInternalBehaviourValue(int index)
        {
            return InternalBehaviours.DeleteAt(index);
        }

        public InternalBehaviourEntityValue AddNewInternalBehaviourValue()
        {
            // The new internal behaviour value is built against this component value and appended
            // to the rows.
            return InternalBehaviours.Append(new InternalBehaviourEntityValue(EditableEntity));
        }
    }

    /// <summary>A new port value of a component value: a new assembly port on the value's part, whose value the model adds.</summary>
    internal static class ComponentPortValues
    {
        public static PortValue AddNew(SoftwareComponentValue value)
        {
            // Returns null at any of three points: the value refuses a new port value, its part or
            // the part's assembly ports are missing, or no port is added.
            if (!value.CheckAddNewPortValue())
            {
                return null;
            }

            // The port is added on the part this value targets, not on the value itself.
            SoftwareComponentPart part = value.SoftwareComponentEntityPartTarget;
            if (part == null || part.AssemblyPorts == null)
            {
                return null;
            }

            AssemblyPortPart portPart = part.AssemblyPorts.AddNewAssemblyPort();
            // The new port part is used as the index into PortValues to fetch the port value that
            // belongs to it.
            return portPart == null ? null : value.PortValues[portPart];
        }
    }

    public partial class CompositonEntityWrapper
    {
        private WrapperRows<PortElement, AssemblyPortEntityWrapper> ports;

        private WrapperRows<SoftwareComponentPart, ComponentEntityWrapper> components;

        /// <summary>The composition's ports, each as a row of the port grid.</summary>
        public WrapperRows<PortElement, AssemblyPortEntityWrapper> Ports
        {
            get { return ports ?? (ports = new WrapperRows<PortElement, AssemblyPortEntityWrapper>(() => EditableEntity.Ports, port => new AssemblyPortEntityWrapper(port))); }
        }

        /// <summary>The composition's components, each as a row of the component grid.</summary>
        public WrapperRows<SoftwareComponentPart, ComponentEntityWrapper> Components
        {
            // Rows read EditableEntity.Components, and each part is wrapped in a
            // ComponentEntityWrapper.
            get { return components ?? (components = new WrapperRows<SoftwareComponentPart, ComponentEntityWrapper>(() => EditableEntity.Components, part => new ComponentEntityWrapper(part))); }
        }

        public PortElement PropertiesOfPort(int index)
        {
            return Ports.At(index);
        }

        public bool RemovePort(int index)
        {
            return Ports.DeleteAt(index);
        }

        public PortElement AddNewPort()
        {
            // Built the same way as the atomic component's new port: created for this composition,
            // then appended.
            return Ports.Append(PortElement.CreateNew(EditableEntity));
        }

        /// <summary>The component (software component part) of the grid row; null outside the rows.</summary>
        public SoftwareComponentPart PropertiesOfComponent(int index)
        {
            return Components.At(index);
        }

        public bool RemoveComponent(int index)
        {
            return Components.DeleteAt(index);
        }

        /// <summary>
        /// Connection rows are cached like ports and components, and are refreshed through the Load
        /// methods.
        /// </summary>
        private WrapperRows<AssemblyConnection, AssemblyConnectionEntityWrapper> assemblyConnections;

        private WrapperRows<DelegationConnection, DelegationConnectionEntityWrapper> delegationConnections;

        /// <summary>The composition's assembly connections, each as a row of their grid.</summary>
        public WrapperRows<AssemblyConnection, AssemblyConnectionEntityWrapper> AssemblyConnections
        {
            get { return assemblyConnections ?? (assemblyConnections = new WrapperRows<AssemblyConnection, AssemblyConnectionEntityWrapper>(() => EditableEntity.AssemblyConnections, connection => new AssemblyConnectionEntityWrapper(connection))); }
        }

        /// <summary>The composition's delegation connections, each as a row of their grid.</summary>
        public WrapperRows<DelegationConnection, DelegationConnectionEntityWrapper> DelegationConnections
        {
            get { return delegationConnections ?? (delegationConnections = new WrapperRows<DelegationConnection, DelegationConnectionEntityWrapper>(() => EditableEntity.DelegationConnections, connection => new DelegationConnectionEntityWrapper(connection))); }
        }

        public AssemblyConnection PropertiesOfAssemblyConnection(int index)
        {
            return AssemblyConnections.At(index);
        }

        public bool RemoveAssemblyConnection(int index)
        {
            return AssemblyConnections.DeleteAt(index);
        }

        public bool RemoveDelegationConnection(int index)
        {
            return DelegationConnections.DeleteAt(index);
        }

        /// <summary>Reads the assembly connections of the composition again (a component or port change may have changed them).</summary>
        public void LoadAssemblyConnections()
        {
            // Reload runs before the notification, so a bound grid that re-reads
            // AssemblyConnections already sees the fresh rows.
            AssemblyConnections.Reload();
            OnPropertyChanged("AssemblyConnections");
        }

        public void LoadDelegationConnections()
        {
            // Uses the same order as the assembly connections: reload first, then raise the change
            // for DelegationConnections.
            DelegationConnections.Reload();
            OnPropertyChanged("DelegationConnections");
        }
    }

    public partial class CompositionValueEntityWrapper
    {
        /// <summary>
        /// Port values stay plain entities here, while components and both kinds of connection are
        /// wrapped per row.
        /// </summary>
        private EntityRows<PortValue> ports;

        private WrapperRows<SoftwareComponentValue, ComponentValueEntityWrapper> components;

        private WrapperRows<AssemblyConnectionValue, AssemblyConnectionValueEntityWrapper> assemblyConnections;

        private WrapperRows<DelegationConnectionValue, DelegationConnectionValueEntityWrapper> delegationConnections;

        /// <summary>The composition value's port values, as the port grid lists them.</summary>
        public EntityRows<PortValue> Ports
        {
            get { return ports ?? (ports = new EntityRows<PortValue>(() => EditableEntity.PortValues)); }
        }

        /// <summary>The values of the composition's components, each as a row of the component grid.</summary>
        public WrapperRows<SoftwareComponentValue, ComponentValueEntityWrapper> Components
        {
            get { return components ?? (components = new WrapperRows<SoftwareComponentValue, ComponentValueEntityWrapper>(() => EditableEntity.ComponentValues, value => new ComponentValueEntityWrapper(value))); }
        }

        public WrapperRows<AssemblyConnectionValue, AssemblyConnectionValueEntityWrapper> AssemblyConnections
        {
            get { return assemblyConnections ?? (assemblyConnections = new WrapperRows<AssemblyConnectionValue, AssemblyConnectionValueEntityWrapper>(() => EditableEntity.AssemblyConnections, connection => new AssemblyConnectionValueEntityWrapper(connection))); }
        }

        public WrapperRows<DelegationConnectionValue, DelegationConnectionValueEntityWrapper> DelegationConnections
        {
            get { return delegationConnections ?? (delegationConnections = new WrapperRows<DelegationConnectionValue, DelegationConnectionValueEntityWrapper>(() => EditableEntity.DelegationConnections, connection => new DelegationConnectionValueEntityWrapper(connection))); }
        }

        public PortValue PropertiesOfPortValue(int index)
        {
            return Ports.At(index);
        }

        public bool RemovePortValue(int index)
        {
            return Ports.DeleteAt(index);
        }

        public PortValue AddNewPortValue()
        {
            // Shares the atomic component value's path through ComponentPortValues.AddNew, so the
            // same null cases apply.
            return Ports.Append(ComponentPortValues.AddNew(EditableEntity));
        }

        /// <summary>
        /// The component value of the row, returned as the more general ValueElement type.
        /// </summary>
        public ValueElement PropertiesOfComponent(int index)
        {
            return Components.At(index);
        }

        public bool RemoveComponent(int index)
        {
            return Components.DeleteAt(index);
        }

        public AssemblyConnectionValue PropertiesOfAssemblyConnection(int index)
        {
            return AssemblyConnections.At(index);
        }

        public bool RemoveAssemblyConnection(int index)
        {
            // The row is read before deleting it, because after the delete the index no longer
            // points at the same connection.
            AssemblyConnectionValue connection = AssemblyConnections.At(index);
            if (!AssemblyConnections.DeleteAt(index))
            {
                return false;
            }

            // Only after the row is gone is the connection also removed from the composition
            // value's own collection. A failed delete leaves both unchanged.
            EditableEntity.AssemblyConnections.Remove(connection);
            return true;
        }

        public bool RemoveDelegationConnection(int index)
        {
            // Follows the same sequence as the assembly connections: capture the row, delete it,
            // then drop it from the entity's collection.
            DelegationConnectionValue connection = DelegationConnections.At(index);
            if (!DelegationConnections.DeleteAt(index))
            {
                return false;
            }

            EditableEntity.DelegationConnections.Remove(connection);
            return true;
        }

        /// <summary>Reads the assembly connections of the composition value again.</summary>
        public void LoadAssemblyConnections()
        {
            // Reload first, then notify, so listeners that re-read the property get the current
            // rows.
            AssemblyConnections.Reload();
            OnPropertyChanged("AssemblyConnections");
        }

        public void LoadDelegationConnections()
        {
            DelegationConnections.Reload();
            OnPropertyChanged("DelegationConnections");
        }
    }
}
