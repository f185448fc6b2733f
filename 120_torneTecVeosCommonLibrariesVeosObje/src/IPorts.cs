using System.Collections.Generic;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>A port of a VPU; scalar or vectorial.</summary>
    public interface IVpuPortBase : IVeosObject, IOwnedSimulationObject<IVpu>
    {
        IVpu Owner { get; }

        VpuPortDirection Direction { get; set; }

        uint AccessIndex { get; set; }

        VpuPortTransmissionFunction TransmissionFunction { get; set; }

        string Unit { get; set; }

        string Description { get; set; }

        string Origin { get; set; }
    }

    /// <summary>One value of a port: the whole scalar port or one element of a vectorial port.</summary>
    public interface IVpuPortDataElement
    {
        IVpuPortBase Owner { get; }

        uint ElementIndex { get; }

        double InitialValue { get; set; }
    }

    public interface IScalarVpuPort : IVpuPortBase
    {
        IVpuPortDataElement Element { get; }
    }

    public interface IVectorialVpuPort : IVpuPortBase
    {
        /// <summary>Number of elements; setting it keeps the initial values of the elements that remain.</summary>
        uint ArraySize { get; set; }

        IVpuPortDataElementList Elements { get; }
    }

    /// <summary>The elements of a vectorial port by index.</summary>
    public interface IVpuPortDataElementList : IEnumerable<IVpuPortDataElement>
    {
        int Count { get; }

        IVpuPortDataElement this[uint index] { get; }
    }

    /// <summary>One source element of a connection and the elements it feeds.</summary>
    public interface IVpuPortConnectionElement
    {
        IVpuPortDataElement Source { get; }

        IEnumerable<IVpuPortDataElement> Destinations { get; }
    }

    /// <summary>A connection from a VPU port (element) to ports of other VPUs.</summary>
    public interface IVpuPortConnection
    {
        IEnumerable<IVpuPortConnectionElement> SourceElements { get; }

        void ConnectToVpuPort(IVpuPortBase destinationPort);

        void ConnectToVpuPort(IVectorialVpuPort destinationPort, uint index);
    }
}
