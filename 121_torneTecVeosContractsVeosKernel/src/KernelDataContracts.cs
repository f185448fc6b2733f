using System.Collections.Generic;

namespace torneTec.Veos.Contracts.VeosKernel
{
    /// <summary>
    /// State of the simulator as the kernel reports it to its clients; each backplane
    /// transition event carries the state it reached.
    /// </summary>
    public enum SimulatorStateType
    {
        Unloaded = 0,
        Initializing,
        Loaded,
        Running,
        Paused,
        Stopped,
        Terminated,
    }

    /// <summary>
    /// A file the kernel knows by its path, such as a registered log file.
    /// </summary>
    public class File
    {
        public string Path { get; set; }
    }

    /// <summary>
    /// The application made executable from a downloaded simulation archive.
    /// </summary>
    public class ExecutableApplication
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// A named setting of one application process (a VPU) of the executable application.
    /// </summary>
    public class ApplicationProcessSetting
    {
        public string ApplicationProcess { get; set; }

        public string Name { get; set; }

        public string Value { get; set; }
    }

    /// <summary>
    /// A named setting of the whole simulation.
    /// </summary>
    public class SimulationSetting
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }

    /// <summary>
    /// All simulation settings at one time.
    /// </summary>
    public class SimulationSettings
    {
        public IList<SimulationSetting> Settings { get; } = new List<SimulationSetting>();
    }
}
