using System;

namespace FpgaBuildServer
{
    /// <summary>
    /// Reports free CPU and memory from performance counters sampled once a second.
    /// </summary>
    public static class ResourceMonitor
    {
        /// <summary>
        /// Amount of memory in GB that needs to remain free after a resource claim.
        /// </summary>
        private static double minimumRam = 8;

        /// <summary>
        /// Amount of memory in GB that needs to remain free after a resource claim.
        /// </summary>
        public static double MinimumRam
        {
            get { return minimumRam; }
            set { minimumRam = value; }
        }

        /// <summary>
        /// Number of processors needed to spare after a resource claim.
        /// </summary>
        private static double minimumProcessors = 2;

        /// <summary>
        /// Number of processors needed to spare after a resource claim.
        /// </summary>
        public static double MinimumProcessors
        {
            get { return minimumProcessors; }
            set { minimumProcessors = value; }
        }

        /// <summary>
        /// Performance counters of this kind exist only on Windows.
        /// </summary>
        private static AutomaticPerformanceCounter CpuCounter = new AutomaticPerformanceCounter("Processor", "% Processor Time", "_Total", 1000);

        private static AutomaticPerformanceCounter MemoryCounter = new AutomaticPerformanceCounter("Memory", "Available MBytes", null, 1000);


        public static int ProcessorCount()
        {
            return Environment.ProcessorCount;
        }

        public static double AvailableProcessors()
        {
            // Busy percentage turned into idle cores, e.g. 25% load on 16 cores gives (1 - 0.25) *
            // 16 = 12.
            return (1.0 - (double)CpuCounter.GetValue() * 0.01) * ResourceMonitor.ProcessorCount();
        }

        /// <summary>
        /// Returns the amount of available system memory in GB.
        /// </summary>
        public static double AvalableMemory()
        {
            // Converts megabytes to gigabytes with a factor of 1000, e.g. 16384 MB gives 16.384.
            return 0.001 * (double)MemoryCounter.GetValue();
        }

    }
}
