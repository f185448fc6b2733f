using System.Collections.Generic;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal
{
    /// <summary>Result of a simulation system build.</summary>
    internal class SimulationSystemBuildResult : ISimulationSystemBuildResult
    {
        /// <summary>
        /// Results are kept in the order they were added. The list is exposed only as IEnumerable,
        /// so outside code cannot add entries directly.
        /// </summary>
        private readonly List<IVpuBuildResult> builtVpus;

        /// <summary> Gets or sets path of the generated meta data xml file. </summary>
        /// <value> Path of the generated meta data xml file. </value>
        public string GeneratedMetaDataFile { get; set; }

        /// <summary> Gets the buildResults of different VPUs. </summary>
        /// <value> The buildResults of different VPUs. </value>
        public IEnumerable<IVpuBuildResult> BuiltVpus
        {
            get { return builtVpus; }
        }

        /// <summary>  Initializes a new instance of the SimulationSystemBuildResult class. </summary>
        public SimulationSystemBuildResult()
        {
            builtVpus = new List<IVpuBuildResult>();
        }

        /// <summary>  Adds VPU build results. </summary>
        /// <param name="buildResult"> The VPU build result. </param>
        internal void AddVpuBuildResult(IVpuBuildResult buildResult)
        {
            // A null result is skipped without error, so BuiltVpus never contains null entries.
            if (buildResult != null)
            {
                builtVpus.Add(buildResult);
            }
        }
    }
}
