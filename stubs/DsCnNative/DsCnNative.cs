// Stands in for the native communication stack that the mixed-mode assemblies DsCnServicesSp (066) and
// DsCnServicesRp (065) link in: error list pools, port mapper, host interface manager (HIM) with its
// host/application table and access restrictions, application manager, Real-Time Testing and DAQ.
// Native memory is handed out as in C; the tables behind it are kept in managed lists.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// Native entry points answered from managed state. Error list pools are kept per handle. HIM hosts
/// and their applications sit in lists, and each native record carries indexes back into those
/// lists. Restrictions are keyed by a running counter, and each started service is a flag. One
/// shared lock guards all the tables. Walking hosts or applications always goes through the index
/// stored in each record. Unregistering an application renumbers the ones after it. Strings handed
/// out are cached per text and never freed.
/// </summary>
public struct RenbeLixErrorListPool { public int Id; }
public struct RenbeLixCnHIMHost { public int Index; }
public struct RenbeLixCnHIMHostAppl { public int HostIndex; public int Index; }

public unsafe struct DsCnHIMSAccessRestInfo
{
    public uint HostId0;
    public uint HostId1;
    public fixed uint NetworkId[4];
    public uint ProcessId;
    public sbyte* hostName;
    public sbyte* applName;
    public sbyte* hostUserAccName;
}

/// <summary>A native machine word that holds either a number or an address.</summary>
public unsafe struct NativeWord
{
    public long Value;
    public static implicit operator NativeWord(void* pointer) { return new NativeWord { Value = (long)pointer }; }
    public static implicit operator NativeWord(int value) { return new NativeWord { Value = value }; }
    public static implicit operator sbyte*(NativeWord word) { return (sbyte*)word.Value; }
}

public struct SysManReturn { public int status; }
public struct ApplManCreateApplGroupHandleReturn { public int result; }
public struct SysManInfoReturn { public int status; public int varType; public NativeWord targetAddress; }

public enum SysManErrorCodes { SysManErrSuccess = 0, SysManErrProcessing = 1, SysManErrFailed = 2 }
public enum SysManApplicationState { SysManStateNA = 0, SysManStateReady, SysManStateRun, SysManStatePause }
public enum SysManApplicationStateExtern { SysManStateNA = 0, SysManStateLoaded, SysManStateReady, SysManStateRun, SysManStateHalt, SysManStateExit, SysManStatePause }
public enum SysManApplInfoType { SysManApplInfoString = 0, SysManApplInfoUnsignedInt, SysManApplInfoUnsignedHuge }

/// <summary>The native entry points, called as globals of the mixed-mode module.</summary>
public static unsafe class DsCnNative
{
    private class Host
    {
        public uint[] HostId = new uint[2];
        public uint[] NetworkId = new uint[4];
        public string HostName;
        public string UserName;
        public List<Appl> Appls = new List<Appl>();
        public RenbeLixCnHIMHost* Native;
    }

    private class Appl
    {
        public uint ProcessId;
        public uint ThreadId;
        public string Name;
        public RenbeLixCnHIMHostAppl* Native;
    }

    private static readonly object sync = new object();
    private static readonly List<Host> hosts = new List<Host>();
    private static readonly Dictionary<uint, KeyValuePair<uint, uint>> restrictions = new Dictionary<uint, KeyValuePair<uint, uint>>();
    private static readonly Dictionary<IntPtr, List<IntPtr>> pools = new Dictionary<IntPtr, List<IntPtr>>();
    private static readonly Dictionary<string, IntPtr> strings = new Dictionary<string, IntPtr>();
    private static uint nextRestrictionKey = 1;
    private static string lastError = string.Empty;
    private static void* himMain;

    /// <summary>Port the port mapper listens on; 0 while it is not running.</summary>
    public static int PortMapperPort { get; private set; }

    /// <summary>Serial number of the started HIM; 0 while it is not running.</summary>
    public static uint HimSerialNumber { get; private set; }

    public static bool ApplicationManagerRunning { get; private set; }

    public static bool RttRunning { get; private set; }

    public static bool DaqRunning { get; private set; }

    /// <summary>Application state last reported to the application manager.</summary>
    public static SysManApplicationState ApplicationState { get; set; }

    /// <summary>Restrictions in force: key id to (application id, native access level).</summary>
    public static IDictionary<uint, KeyValuePair<uint, uint>> Restrictions { get { return restrictions; } }

    // ---- C runtime
    public static void* malloc(uint size) { return (void*)Marshal.AllocHGlobal((int)Math.Max(size, 1u)); }

    public static void free(void* pointer) { Marshal.FreeHGlobal((IntPtr)pointer); }

    /// <summary>
    /// A source longer than size - 1 characters is cut short here, and 0 is still returned; null
    /// pointers are not checked. The C runtime's strcpy_s instead treats a destination that is too
    /// small as an error, sets it to an empty string and rejects null arguments.
    /// </summary>
    public static int strcpy_s(sbyte* destination, int size, sbyte* source)
    {
        int i = 0;
        for (; i < size - 1 && source[i] != 0; i++) destination[i] = source[i];
        destination[i] = 0;
        return 0;
    }

    // ---- error lists
    public static void* dsErrGetThreadPoolHandle(int thread, uint size) { return (void*)(IntPtr)(size == 0 ? 1 : size); }

    public static RenbeLixErrorListPool* dsErrCreateErrorListPool(void* handle, int flags, int a, int b, int c, int d)
    {
        var pool = (RenbeLixErrorListPool*)Marshal.AllocHGlobal(sizeof(RenbeLixErrorListPool));
        lock (sync)
        {
            List<IntPtr> list;
            if (!pools.TryGetValue((IntPtr)handle, out list)) pools[(IntPtr)handle] = list = new List<IntPtr>();
            pool->Id = list.Count + 1;
            list.Add((IntPtr)pool);
        }

        return pool;
    }

    public static RenbeLixErrorListPool* dsErrGetErrorListPool(void* handle)
    {
        lock (sync)
        {
            List<IntPtr> list;
            if (pools.TryGetValue((IntPtr)handle, out list) && list.Count > 0) return (RenbeLixErrorListPool*)list[list.Count - 1];
        }

        return dsErrCreateErrorListPool(handle, 0, 0, 0, 0, 0);
    }

    public static void dsErrDestroyErrorListPool(void* handle, RenbeLixErrorListPool* pool)
    {
        lock (sync)
        {
            List<IntPtr> list;
            if (pools.TryGetValue((IntPtr)handle, out list) && list.Remove((IntPtr)pool)) Marshal.FreeHGlobal((IntPtr)pool);
        }
    }

    public static sbyte* getErrorDescription() { return Ansi(lastError); }

    // ---- services
    public static int doPortmapService(int port)
    {
        if (port <= 0 || port > 65535) { lastError = "invalid port " + port; return -1; }
        PortMapperPort = port;
        return 0;
    }

    public static uint dsCnHIMMainGetSerialNumber() { return 0x0E05u; }

    public static int dsCnHIMMainInit(uint serialNumber)
    {
        HimSerialNumber = serialNumber;
        if (himMain == null) himMain = malloc(16);
        return 0;
    }

    public static void* dsCnHIMMainGetMainPointer() { return himMain; }

    public static int dsCnApplManStartApplManServiceByExt(void* main, RenbeLixErrorListPool* pool)
    {
        if (main == null) return -2;
        ApplicationManagerRunning = true;
        return 0;
    }

    public static void* dsCnApplManGetAppCardEventHdl(RenbeLixErrorListPool* pool) { return himMain; }

    public static void dsCnApplManRegisterInEnvironemtById(void* eventHandle, RenbeLixErrorListPool* pool) { }

    public static void dsCnApplManStopApplManService(void* main, RenbeLixErrorListPool* pool) { ApplicationManagerRunning = false; }

    public static void dsCnHimUnregisterInterfaces(RenbeLixErrorListPool* pool)
    {
        lock (sync) { hosts.Clear(); restrictions.Clear(); }
        HimSerialNumber = 0;
        PortMapperPort = 0;
    }

    public static int dll_dsrttsp_init() { RttRunning = true; return 0; }

    public static void dll_dsrttsp_deinit() { RttRunning = false; }

    public static void StartDaq(RenbeLixErrorListPool* pool) { DaqRunning = true; }

    public static void dsCnApplManSetApplicationState(SysManApplicationState state) { ApplicationState = state; }

    public static void dsCnApplManNotifyEventServer(uint eventServer, SysManApplicationStateExtern state)
    {
        lock (sync) { DsCnNativeApplicationManager.EventServerStates[eventServer] = state; }
    }

    // ---- HIM host table
    public static void* dsCnHIMSGetTable(RenbeLixErrorListPool* pool) { return himMain; }

    public static void* dsCnHIMSGetRestrictions(RenbeLixErrorListPool* pool) { return himMain; }

    /// <summary>Registers one client application of a host in the HIM table.</summary>
    public static int dsCnHIMHostRegister(void* table, RenbeLixErrorListPool* pool, uint* hostId, uint* networkId, uint processId, uint threadId, sbyte* hostName, sbyte* applName, sbyte* userName)
    {
        lock (sync)
        {
            var host = FindHost(hostId);
            if (host == null)
            {
                host = new Host { HostName = new string(hostName), UserName = new string(userName) };
                host.HostId[0] = hostId[0]; host.HostId[1] = hostId[1];
                for (int i = 0; i < 4; i++) host.NetworkId[i] = networkId[i];
                host.Native = (RenbeLixCnHIMHost*)Marshal.AllocHGlobal(sizeof(RenbeLixCnHIMHost));
                host.Native->Index = hosts.Count;
                hosts.Add(host);
            }

            if (host.Appls.Exists(a => a.ProcessId == processId && a.ThreadId == threadId)) return -1;
            var appl = new Appl { ProcessId = processId, ThreadId = threadId, Name = new string(applName) };
            appl.Native = (RenbeLixCnHIMHostAppl*)Marshal.AllocHGlobal(sizeof(RenbeLixCnHIMHostAppl));
            appl.Native->HostIndex = host.Native->Index;
            appl.Native->Index = host.Appls.Count;
            host.Appls.Add(appl);
            return 0;
        }
    }

    public static int dsCnHIMHostUnregister(void* table, RenbeLixErrorListPool* pool, uint* hostId, uint* networkId, uint processId, uint threadId, int hostIdSize, int networkIdSize)
    {
        lock (sync)
        {
            var host = FindHost(hostId);
            if (host == null) return -1;
            int removed = host.Appls.RemoveAll(a => a.ProcessId == processId && a.ThreadId == threadId);
            for (int i = 0; i < host.Appls.Count; i++) host.Appls[i].Native->Index = i;
            return removed > 0 ? 0 : -1;
        }
    }

    /// <summary>Adds a restriction of an application for a client; gives back its key id.</summary>
    public static int dsCnHIMHostAddApplRestriction(void* restrictionTable, RenbeLixErrorListPool* pool, uint applicationId, uint accessLevel, uint* keyId)
    {
        lock (sync)
        {
            *keyId = nextRestrictionKey++;
            restrictions[*keyId] = new KeyValuePair<uint, uint>(applicationId, accessLevel);
            return 0;
        }
    }

    public static int dsCnHIMHostDeleteApplRestriction(void* restrictionTable, RenbeLixErrorListPool* pool, uint keyId)
    {
        lock (sync) { return restrictions.Remove(keyId) ? 0 : -1; }
    }

    public static RenbeLixCnHIMHost* dsCnHIMSGetHostList(void* table)
    {
        lock (sync) { return hosts.Count == 0 ? null : hosts[0].Native; }
    }

    public static RenbeLixCnHIMHost* dsCnHIMHostGetNext(RenbeLixCnHIMHost* host)
    {
        lock (sync) { int next = host->Index + 1; return next < hosts.Count ? hosts[next].Native : null; }
    }

    public static RenbeLixCnHIMHost* dsCnHIMSGetHost(void* table, uint* hostId)
    {
        lock (sync) { var host = FindHost(hostId); return host == null ? null : host.Native; }
    }

    public static RenbeLixCnHIMHostAppl* dsCnHIMHostGetApplList(RenbeLixCnHIMHost* host)
    {
        lock (sync) { var appls = hosts[host->Index].Appls; return appls.Count == 0 ? null : appls[0].Native; }
    }

    public static RenbeLixCnHIMHostAppl* dsCnHIMHostApplGetNext(RenbeLixCnHIMHostAppl* appl)
    {
        lock (sync)
        {
            var appls = hosts[appl->HostIndex].Appls;
            int next = appl->Index + 1;
            return next < appls.Count ? appls[next].Native : null;
        }
    }

    public static RenbeLixCnHIMHostAppl* dsCnHIMHostGetAppl(RenbeLixCnHIMHost* host, uint processId)
    {
        lock (sync) { var appl = hosts[host->Index].Appls.Find(a => a.ProcessId == processId); return appl == null ? null : appl.Native; }
    }

    public static void dsCnHIMHostGetHostId(RenbeLixCnHIMHost* host, uint* hostId)
    {
        var h = hosts[host->Index];
        hostId[0] = h.HostId[0]; hostId[1] = h.HostId[1];
    }

    public static void dsCnHIMHostGetNetworkId(RenbeLixCnHIMHost* host, uint* networkId)
    {
        var h = hosts[host->Index];
        for (int i = 0; i < 4; i++) networkId[i] = h.NetworkId[i];
    }

    public static sbyte* dsCnHIMHostGetHostName(RenbeLixCnHIMHost* host) { return Ansi(hosts[host->Index].HostName); }

    public static sbyte* dsCnHIMHostGetWinUserAcctName(RenbeLixCnHIMHost* host) { return Ansi(hosts[host->Index].UserName); }

    public static sbyte* dsCnHIMHostApplGetAppName(RenbeLixCnHIMHostAppl* appl) { return Ansi(hosts[appl->HostIndex].Appls[appl->Index].Name); }

    public static uint dsCnHIMHostApplGetProcessId(RenbeLixCnHIMHostAppl* appl) { return hosts[appl->HostIndex].Appls[appl->Index].ProcessId; }

    private static Host FindHost(uint* hostId)
    {
        return hosts.Find(h => h.HostId[0] == hostId[0] && h.HostId[1] == hostId[1]);
    }

    // Strings handed out stay owned by the stack, as the native ones do.
    private static sbyte* Ansi(string text)
    {
        lock (sync)
        {
            IntPtr pointer;
            if (!strings.TryGetValue(text ?? string.Empty, out pointer)) strings[text ?? string.Empty] = pointer = Marshal.StringToHGlobalAnsi(text ?? string.Empty);
            return (sbyte*)pointer;
        }
    }
}

/// <summary>Application manager state reporting of the native stack.</summary>
public static class DsCnNativeApplicationManager
{
    /// <summary>Event servers and the external state last sent to each.</summary>
    public static readonly System.Collections.Generic.Dictionary<uint, SysManApplicationStateExtern> EventServerStates =
        new System.Collections.Generic.Dictionary<uint, SysManApplicationStateExtern>();
}
