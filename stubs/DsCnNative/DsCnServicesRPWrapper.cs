// Stands in for the native VPU-side services that DsCnServicesRp (065) calls through its exported
// methods: error list pools, the DAQ service (applications loaded with their base address, polled by
// daq_service_wrapper), the ModelDesk parameter interface and the Real-Time Testing script service.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// Exported methods answered from static managed state. Each error list handed out is recorded
/// under its pool until it is released, and a pool handle is just the requested size as a number.
/// DAQ applications map to their base address, with a poll count kept per application. The dsmDI
/// applications form a set that must be non-empty before execution can start, and the script
/// service is a single flag.
/// </summary>
public static class DsCnServicesRPWrapper
{
    public static class ExportedMethods
    {
        private static readonly object sync = new object();
        private static readonly Dictionary<IntPtr, List<IntPtr>> acquired = new Dictionary<IntPtr, List<IntPtr>>();
        private static readonly IntPtr modelDeskInterface = Marshal.AllocHGlobal(16);

        /// <summary>Non-zero ends the DAQ poll loop.</summary>
        public static volatile int terminate;

        /// <summary>DAQ applications and their base addresses.</summary>
        public static readonly Dictionary<uint, uint> DaqApplications = new Dictionary<uint, uint>();

        /// <summary>Poll count per DAQ application.</summary>
        public static readonly Dictionary<uint, int> DaqPolls = new Dictionary<uint, int>();

        /// <summary>Applications initialized for ModelDesk.</summary>
        public static readonly HashSet<uint> ModelDeskApplications = new HashSet<uint>();

        public static bool ModelDeskExecuting { get; private set; }

        public static bool RttScriptServiceRunning { get; private set; }

        /// <summary>Error lists acquired and not yet released, over all pools.</summary>
        public static int AcquiredErrorLists
        {
            get { lock (sync) { int count = 0; foreach (var list in acquired.Values) count += list.Count; return count; } }
        }

        public static IntPtr GetErrorListPool(int thread, uint size) => new IntPtr(size == 0 ? 1 : size);

        public static IntPtr AcquireErrorList(IntPtr pool, uint flags, uint a, uint b, uint c, uint d) => AcquireErrorList(pool);

        public static IntPtr AcquireErrorList(IntPtr pool)
        {
            IntPtr list = Marshal.AllocHGlobal(8);
            lock (sync)
            {
                List<IntPtr> lists;
                if (!acquired.TryGetValue(pool, out lists)) acquired[pool] = lists = new List<IntPtr>();
                lists.Add(list);
            }

            return list;
        }

        public static void ReleaseErrorList(IntPtr pool, IntPtr list)
        {
            lock (sync)
            {
                List<IntPtr> lists;
                if (acquired.TryGetValue(pool, out lists) && lists.Remove(list)) Marshal.FreeHGlobal(list);
            }
        }

        public static int DsDaq_LoadApplication(IntPtr errorList, uint board, uint applicationId, uint baseAddress)
        {
            if (baseAddress == 0) return -1;
            lock (sync) { DaqApplications[applicationId] = baseAddress; }
            return 0;
        }

        public static void daq_service_wrapper(uint applicationId, uint service, double time)
        {
            lock (sync)
            {
                int polls;
                DaqPolls.TryGetValue(applicationId, out polls);
                DaqPolls[applicationId] = polls + 1;
            }
        }

        public static IntPtr dsmDI_GetModelDeskInterface() => modelDeskInterface;

        public static int dsmDI_InitModelDesk(IntPtr modelDesk, IntPtr errorList, uint applicationId)
        {
            lock (sync) { return ModelDeskApplications.Add(applicationId) ? 0 : -1; }
        }

        public static int dsmDI_DeInitModelDesk(IntPtr modelDesk, IntPtr errorList, uint applicationId)
        {
            lock (sync) { return ModelDeskApplications.Remove(applicationId) ? 0 : -1; }
        }

        public static int dsmDI_StartExecution(IntPtr modelDesk, IntPtr errorList)
        {
            if (ModelDeskApplications.Count == 0) return -1;
            ModelDeskExecuting = true;
            return 0;
        }

        public static int dsmDI_StopExecution(IntPtr modelDesk, IntPtr errorList)
        {
            if (!ModelDeskExecuting) return -1;
            ModelDeskExecuting = false;
            return 0;
        }

        public static void dll_dsrtt_script_service_start() => RttScriptServiceRunning = true;

        public static void dll_dsrtt_script_service_stop() => RttScriptServiceRunning = false;

        public static void dll_dsrtt_deinit() => RttScriptServiceRunning = false;
    }
}
