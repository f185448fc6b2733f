using System;
using System.Collections.Generic;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;

namespace torneTec.Veos.Components.VpuManager
{
    /// <summary>
    /// Provided port of the VPU manager: the SIL and PIL VPUs of the loaded simulation.
    /// </summary>
    public interface IVpuManager
    {
        IVpuCollection Vpus { get; }
    }

    /// <summary>
    /// The VPUs of the VPU manager; the indexer gives null for an unknown id.
    /// </summary>
    public interface IVpuCollection : IEnumerable<ISilPilVpu>
    {
        ISilPilVpu this[Guid vpuId] { get; }
    }

    /// <summary>
    /// One running VPU (SIL or PIL) with its application on the simulator and access to its memory.
    /// </summary>
    public interface ISilPilVpu
    {
        Guid Id { get; }

        uint ApplicationId { get; }

        double Drift { get; set; }

        double Offset { get; set; }

        uint DetermineTargetAddress(string symbolName, IVariableDescriptor variable);

        byte[] ReadTargetArray(uint address, BaseType baseType, uint numberOfElements);

        void WriteTargetArray(uint address, byte[] values, BaseType baseType, uint numberOfElements);

        void SetStimulusVariable(IStimulusVariable stimulusVariable);
    }
}
