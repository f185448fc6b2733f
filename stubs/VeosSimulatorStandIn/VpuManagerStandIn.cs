// Stands in for the VEOS VPU processes and their manager: one VPU per VPU of the downloaded system,
// each with an application id, drift and offset from its configuration, a symbol table that places
// each symbol looked up at the next free aligned address, and a target memory to read and write.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using torneTec.Veos.Common.Libraries.VeosCore.ComponentFoundation;
using torneTec.Veos.Common.Libraries.VeosObjectModel;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;
using torneTec.Veos.Components;
using torneTec.Veos.Components.VpuManager;

namespace VeosSimulatorStandIn
{
    [MultiPortProvider(typeof(IVpuManager))]
    public class VpuManagerStandInComponent : ComponentBase
    {
        private VpuManagerStandIn part;

        protected override void ConnectRequiredInternal()
        {
            part.Connect(ComponentContainer.Default.InitiateLifeCycleForComponent<IBackplaneManager>(null, false));
        }

        protected override void CreateParts()
        {
            part = this.CreateIncludedComponentPart<VpuManagerStandIn>();
        }
    }

    public class VpuManagerStandIn : IVpuManager, IVpuCollection
    {
        private readonly List<SilPilVpu> vpus = new List<SilPilVpu>();
        private uint nextApplicationId = 1;

        internal void Connect(IBackplaneManager backplane)
        {
            // The backplane creates the VPUs before it reports a download.
            backplane.PrepareToInitialize += () => Create(backplane.SimulationSystem);
            backplane.SimulationReset += () => vpus.Clear();
        }

        public IVpuCollection Vpus => this;

        public ISilPilVpu this[Guid vpuId] => vpus.FirstOrDefault(v => v.Id == vpuId);

        public IEnumerator<ISilPilVpu> GetEnumerator() => vpus.Cast<ISilPilVpu>().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        private void Create(ISimulationSystem system)
        {
            vpus.Clear();
            foreach (IVpu vpu in system.Vpus)
            {
                vpus.Add(new SilPilVpu(vpu.Id, nextApplicationId++) { Drift = vpu.Configuration.Drift, Offset = vpu.Configuration.Offset });
            }
        }
    }

    public class SilPilVpu : ISilPilVpu
    {
        private const uint MemoryBase = 0x1000;
        private readonly byte[] memory = new byte[0x10000];
        private readonly Dictionary<string, uint> symbols = new Dictionary<string, uint>();
        private uint nextFree = MemoryBase;

        public SilPilVpu(Guid id, uint applicationId)
        {
            Id = id;
            ApplicationId = applicationId;
        }

        public Guid Id { get; }

        public uint ApplicationId { get; }

        public double Drift { get; set; }

        public double Offset { get; set; }

        /// <summary>Stimulus variables added to this VPU.</summary>
        public IList<IStimulusVariable> Stimuli { get; } = new List<IStimulusVariable>();

        public uint DetermineTargetAddress(string symbolName, IVariableDescriptor variable)
        {
            uint address;
            if (!symbols.TryGetValue(symbolName, out address))
            {
                address = nextFree;
                nextFree += 8;
                symbols.Add(symbolName, address);
            }

            return address;
        }

        public byte[] ReadTargetArray(uint address, BaseType baseType, uint numberOfElements)
        {
            int length = Size(baseType) * (int)numberOfElements;
            var data = new byte[length];
            Array.Copy(memory, Index(address, length), data, 0, length);
            return data;
        }

        public void WriteTargetArray(uint address, byte[] values, BaseType baseType, uint numberOfElements)
        {
            int length = Size(baseType) * (int)numberOfElements;
            if (values.Length != length)
            {
                throw new ArgumentException($"{numberOfElements} elements of {baseType} take {length} bytes, not {values.Length}.");
            }

            Array.Copy(values, 0, memory, Index(address, length), length);
        }

        public void SetStimulusVariable(IStimulusVariable stimulusVariable)
        {
            Stimuli.Add(stimulusVariable);
        }

        private int Index(uint address, int length)
        {
            if (address < MemoryBase || address - MemoryBase + length > memory.Length)
            {
                throw new ArgumentOutOfRangeException(nameof(address), $"0x{address:X} is outside the VPU memory.");
            }

            return (int)(address - MemoryBase);
        }

        private static int Size(BaseType baseType)
        {
            switch (baseType)
            {
                case BaseType.BoolType:
                case BaseType.Int8Type:
                case BaseType.UInt8Type:
                    return 1;
                case BaseType.Int16Type:
                case BaseType.UInt16Type:
                    return 2;
                case BaseType.Int32Type:
                case BaseType.UInt32Type:
                case BaseType.SingleType:
                    return 4;
                default:
                    return 8;
            }
        }
    }
}
