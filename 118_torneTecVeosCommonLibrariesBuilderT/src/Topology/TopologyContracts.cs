using System;
using System.Collections.Generic;

namespace torneTec.Veos.Common.Libraries.BuilderTypes.Topology
{
    /// <summary>
    /// The bus protocol of a bus, bus controller or bus message of the build-side topology.
    /// </summary>
    public enum BusTopologyProtocol
    {
        Unknown = 0,
        None,
        Can,
        LinMaster,
        Ethernet,
        CAN = Can,
    }

    /// <summary>
    /// How a VPU port transforms its value on transmission.
    /// </summary>
    public enum VpuPortTransmissionFunction
    {
        Linear = 0,
        Quadratic,
        Cubic,
    }

    /// <summary>
    /// A named item of the topology that the builder merges into a simulation system.
    /// </summary>
    public interface ITopologyInformationObject
    {
        string Name { get; set; }

        Guid Id { get; }

        IDictionary<string, string> CustomStringAttributes { get; }

        ICollection<string> CustomBooleanAttributes { get; }
    }

    /// <summary>
    /// The root of a topology tree: reads its information from and writes it to its target.
    /// </summary>
    public interface ITopologyRootObject : ITopologyInformationObject
    {
        void ReadInformation();

        void WriteInformation();
    }

    /// <summary>
    /// A topology item owned by another one.
    /// </summary>
    public interface IHierarchicalTopologyItem<out TOwningElement> : ITopologyInformationObject
        where TOwningElement : ITopologyInformationObject
    {
        TOwningElement Owner { get; }
    }

    /// <summary>
    /// A topology item that belongs to a bus protocol.
    /// </summary>
    public interface IBusProtocolItem : ITopologyInformationObject
    {
        BusTopologyProtocol Protocol { get; }
    }

    /// <summary>
    /// The items of one property of a topology item, found by name or id.
    /// </summary>
    public interface ITopologyInformationCollection<TTopologyItem> : IEnumerable<TTopologyItem>
        where TTopologyItem : class, ITopologyInformationObject
    {
        bool IsReadOnly { get; }

        bool CanAddItem { get; }

        bool CanRemoveItem { get; }

        TTopologyItem this[string name] { get; }

        TTopologyItem this[Guid id] { get; }

        TTopologyItem AddNewItem(string name, Guid id);

        bool RemoveItem(TTopologyItem item);
    }

    /// <summary>
    /// Items of a bus protocol; new items take the protocol given.
    /// </summary>
    public interface IBusTopologyInformationCollection<TBusTopologyItem> : ITopologyInformationCollection<TBusTopologyItem>
        where TBusTopologyItem : class, IBusProtocolItem
    {
        BusTopologyProtocol Protocol { get; }

        TBusTopologyItem AddNewItem(string name, Guid id, BusTopologyProtocol protocol);
    }

    /// <summary>
    /// The topology of a simulation system: its VPUs and buses.
    /// </summary>
    public interface ISimulationSystemTopology : ITopologyInformationObject
    {
        ITopologyInformationCollection<IVpuTopology> Vpus { get; }

        IBusTopologyInformationCollection<IBusTopology> Buses { get; }

        string Description { get; set; }

        string Author { get; set; }
    }

    /// <summary>
    /// A bus of the topology with its messages.
    /// </summary>
    public interface IBusTopology : IBusProtocolItem
    {
        IBusTopologyInformationCollection<IBusMessageTopology> Messages { get; }

        uint BusSpeed { get; set; }
    }

    /// <summary>
    /// A message of a bus.
    /// </summary>
    public interface IBusMessageTopology : IBusProtocolItem, IHierarchicalTopologyItem<IBusTopology>
    {
        uint MessageIdentifier { get; set; }

        uint MessageLength { get; set; }
    }

    /// <summary>
    /// A bus controller of a VPU: the bus it is connected to, the messages it sends and receives.
    /// </summary>
    public interface IBusConnectorTopology : IBusProtocolItem, IHierarchicalTopologyItem<IVpuTopology>
    {
        IBusTopology ConnectedBus { get; set; }

        IBusTopologyInformationCollection<ITransmittedBusMessageTopology> TransmittedMessages { get; }

        ICollection<IBusMessageTopology> ReceivedMessages { get; }

        uint ControllerId { get; set; }

        IBusTopology CreateAndSetBusConnection(string name, BusTopologyProtocol protocol);

        void ResetBusConnection();

        void UpdateBusConnectionIfNecessary(string name, BusTopologyProtocol protocol);
    }

    /// <summary>
    /// A message a bus controller sends, as a reference to a bus message with its PDU identifier.
    /// </summary>
    public interface ITransmittedBusMessageTopology : IBusProtocolItem, IHierarchicalTopologyItem<IBusConnectorTopology>
    {
        uint ProtocolDataUnitIdentifier { get; set; }

        Guid ReferencedBusMessageIdentifier { get; set; }
    }

    /// <summary>
    /// A port of a VPU.
    /// </summary>
    public interface IVpuPortTopology : IHierarchicalTopologyItem<IVpuTopology>
    {
        bool CanSend { get; set; }

        bool CanReceive { get; set; }

        bool HasScalarDataType { get; set; }

        ICollection<IVpuPortTopology> ConnectedPorts { get; }

        double[] InitialValue { get; set; }

        uint ArraySize { get; set; }

        uint InternalAccessIndex { get; set; }

        string Description { get; set; }

        string Unit { get; set; }

        string Origin { get; set; }
    }

    /// <summary>
    /// A VPU of the topology: its services, rasters, ports and bus connectors.
    /// </summary>
    public interface IVpuTopology : ITopologyRootObject
    {
        bool OperatingSystemAvailable { get; set; }

        double OperatingSystemHardwareTickTime { get; set; }

        IDictionary<string, KeyValuePair<uint, double>> MeasurementRasters { get; }

        bool XcpBackendServiceAvailable { get; set; }

        ushort InternalXcpPort { get; set; }

        ushort ExternalXcpPort { get; set; }

        ushort InternalXcpBufferSize { get; set; }

        ushort ExternalXcpBufferSize { get; set; }

        bool TornetecDataAcquisitionServiceAvailable { get; set; }

        bool TornetecRealtimeTestingServiceAvailable { get; set; }

        bool TornetecMotionServiceAvailable { get; set; }

        bool SimulationAbstractionMessageInterfaceAvailable { get; set; }

        bool SimulationAbstractionMcalAvailable { get; set; }

        bool MessageServiceAvailable { get; set; }

        ushort MessageBufferSize { get; set; }

        bool DebugServiceAvailable { get; set; }

        Build.PilCommunicationBaudRate? CommunicationBaudRate { get; set; }

        IBusTopologyInformationCollection<IBusConnectorTopology> Connectors { get; }

        ITopologyInformationCollection<IVpuPortTopology> Ports { get; }

        string Description { get; set; }

        string Author { get; set; }
    }
}
