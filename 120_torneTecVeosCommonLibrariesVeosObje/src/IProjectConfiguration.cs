using System.Collections.Generic;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>How a simulation system is run.</summary>
    public interface IProjectConfiguration
    {
        bool AttachToDebugger { get; set; }

        double BreakAtTime { get; set; }

        double StepTime { get; set; }

        bool EnableBusSimulationLog { get; set; }

        bool EnableSimulationLog { get; set; }

        string ProjectName { get; set; }

        double SimulationTime { get; set; }

        double RealTimeFactor { get; set; }

        /// <summary>One configuration per VPU of the system, added with the VPU.</summary>
        IEnumerable<IVpuConfiguration> VpuConfigurations { get; }
    }

    /// <summary>How one VPU is run.</summary>
    public interface IVpuConfiguration
    {
        IVpu ReferencedVpu { get; }

        SerialPortEnum ComPort { get; set; }

        /// <summary>Where coverage data is written; only for a VPU with code coverage support.</summary>
        string CodeCoverageTargetDirectory { get; set; }

        double Drift { get; set; }

        double Offset { get; set; }
    }
}
