using System;
using System.Collections.Generic;
using torneTec.SignalListDescription.Data.HardwareTopology;
using torneTec.SignalListDescription.Data.HilSystem.Potentials;
using torneTec.SignalListDescription.Data.Implementation;

namespace torneTec.SignalListDescription.Data.HilSystem.Implementation
{
    /// <summary>
    /// A HIL signal group is keyed by its name.
    /// </summary>
    internal class HilSignalGroup : Element<string, IHilSignalGroup>, IHilSignalGroup
    {
        public HilSignalGroup(string id, ElementDictionary<string, IHilSignalGroup> parent)
            : base(id, parent)
        {
        }

        public string Name
        {
            get => Id;
            set => Id = value;
        }
    }

    /// <summary>
    /// A HIL signal is keyed by its name across the whole HIL system; its group is plain data.
    /// </summary>
    internal class HilSignal : Element<string, IHilSignal>, IHilSignal
    {
        public HilSignal(string id, ElementDictionary<string, IHilSignal> parent)
            : base(id, parent)
        {
        }

        public string Name
        {
            get => Id;
            set => Id = value;
        }

        public HilSignalType Type { get; set; }

        public IHilSignalGroup SignalGroup { get; set; }

        public ISet<IChannel> FiuSignals { get; } = new HashSet<IChannel>();

        public ISet<IIoSignal> IoSignals { get; } = new HashSet<IIoSignal>();

        public string Description { get; set; }

        public HilConnectorPin[] ConnectorPins { get; set; } = Array.Empty<HilConnectorPin>();
    }

    /// <summary>
    /// A potential HIL signal is keyed by its name; its group is plain data.
    /// </summary>
    internal class PotentialHilSignal : Element<string, IPotentialHilSignal>, IPotentialHilSignal
    {
        public PotentialHilSignal(string id, ElementDictionary<string, IPotentialHilSignal> parent)
            : base(id, parent)
        {
        }

        public string Name
        {
            get => Id;
            set => Id = value;
        }

        public ISet<IChannel> FiuSignals { get; } = new HashSet<IChannel>();

        public ISet<IIoSignal> IoSignals { get; } = new HashSet<IIoSignal>();

        public string Description { get; set; }

        public HilConnectorPin[] ConnectorPins { get; set; } = Array.Empty<HilConnectorPin>();

        public IHilSignalGroup SignalGroup { get; set; }
    }

    /// <summary>
    /// An FIU board is keyed by the hardware board it stands for.
    /// </summary>
    internal class FiuBoard : Element<IBoard, IFiuBoard>, IFiuBoard
    {
        public FiuBoard(IBoard id, ElementDictionary<IBoard, IFiuBoard> parent)
            : base(id, parent)
        {
        }

        public string FiuDomain { get; set; }

        public IBoard Board
        {
            get => Id;
            set => Id = value;
        }

        public string[] Connections { get; set; } = Array.Empty<string>();
    }

    /// <summary>
    /// An I/O board is keyed by the hardware board it stands for; its name is plain data.
    /// </summary>
    internal class IoBoard : Element<IBoard, IIoBoard>, IIoBoard
    {
        public IoBoard(IBoard id, ElementDictionary<IBoard, IIoBoard> parent)
            : base(id, parent)
        {
        }

        public string Name { get; set; }

        public IBoard Board
        {
            get => Id;
            set => Id = value;
        }
    }

    /// <summary>
    /// A potential of the HIL system is keyed by its name.
    /// </summary>
    internal class Potential : Element<string, IPotential>, IPotential
    {
        public Potential(string id, ElementDictionary<string, IPotential> parent)
            : base(id, parent)
        {
        }

        public string Name
        {
            get => Id;
            set => Id = value;
        }

        public string Description { get; set; }

        public ISet<IChannel> FiuSignals { get; } = new HashSet<IChannel>();
    }
}
