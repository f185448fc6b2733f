/*
 * Drives the `DsCnServicesSp` entry points against a `RecordingServer` and checks both sides.
 * `Services.Start` must bring up the native parts and forward the server's events into
 * `DsCnNative`. The application manager helper must hand each command to the server in the order
 * it was given. The access services must register, restrict, list and unregister a client.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.Veos.Common.Components.SimulatorKernel;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;
using torneTec.Veos.Libraries.DsCnServicesSp;
using Xunit;

namespace torneTec.Tests.P066
{
    /// <summary>
    /// Tests in the same xUnit collection never run in parallel, so the shared kernel state is used
    /// by one test at a time.
    /// </summary>
    [Collection("Veos kernel")]
    public class DsCnServicesSpTests
    {
        [Fact]
        public void StartBringsUpTheNativeStackAndReportsServerStates()
        {
            var server = new RecordingServer();
            Services.Start(server);
            // The test expects the port mapper on port 111 after `Start`.
            Assert.Equal(111, DsCnNative.PortMapperPort);
            Assert.True(DsCnNative.ApplicationManagerRunning);
            Assert.True(DsCnNative.RttRunning);
            Assert.True(DsCnNative.DaqRunning);

            // This only reaches `DsCnNative` if `Start` subscribed to the server's
            // `SimulationPaused` event.
            server.Raise();
            Assert.Equal(SysManApplicationState.SysManStatePause, DsCnNative.ApplicationState);
        }

        [Fact]
        public unsafe void TheApplicationManagerHandsItsCommandsToTheServerInOrder()
        {
            var server = new RecordingServer();
            // The helper must get its server before any command, because every later call forwards
            // to it.
            ApplicationManagerHelper.InitializeHelper(server);
            var created = new ApplManCreateApplGroupHandleReturn { result = 5 };
            var status = new SysManReturn();
            // The bytes are pinned for the native call and end in an explicit `\0`, because the
            // callee reads them through a bare `sbyte*` with no length.
            fixed (byte* osa = System.Text.Encoding.ASCII.GetBytes("demo.osa\0"))
            {
                ApplicationManagerHelper.Initialize((sbyte*)osa, &created);
            }
            // The field starts at 5, so a 0 here proves that `Initialize` wrote its result.
            Assert.Equal(0, created.result);
            ApplicationManagerHelper.Start(&status);
            // The test expects a status of 1 after `Start`.
            Assert.Equal(1, status.status);
            ApplicationManagerHelper.Pause(&status);
            ApplicationManagerHelper.Step(&status);
            ApplicationManagerHelper.Stop(&status);
            ApplicationManagerHelper.Reset(&status);
            // Commands can still be processing when they return. The loop asks again until the
            // status leaves `SysManErrProcessing` or 30 seconds pass, and only then checks for
            // success.
            var waited = System.Diagnostics.Stopwatch.StartNew();
            do
            {
                ApplicationManagerHelper.GetStatus(&status);
            }
            while (status.status == (int)SysManErrorCodes.SysManErrProcessing && waited.ElapsedMilliseconds < 30000);
            Assert.Equal((int)SysManErrorCodes.SysManErrSuccess, status.status);
            // Every command reaches the server exactly once and in the order it was issued.
            Assert.Equal(new[] { "Initialize", "Start", "Pause", "Step", "Stop", "Reset" }, server.Calls);
        }

        [Fact]
        public void AccessClientsAreRegisteredRestrictedAndUnregistered()
        {
            var client = new ClientInfo { HostName = "h66", ProcessName = "p66", ProcessId = 6601, WinUserAccountName = "u" };
            // `HostId` is indexed without being assigned, so `ClientInfo` must create the array
            // itself.
            client.HostId[0] = 66;
            Assert.True(ARSNativeWrapper.RegisterClient(client));
            Assert.True(ARSNativeWrapper.RestrictAccess(client, 7, AccessLevel.ReadOnly));
            // The restriction with key 7 must show up in the native table.
            Assert.Contains(DsCnNative.Restrictions.Values, r => r.Key == 7);
            IClientInfo listed = ARSNativeWrapper.GetAllClients().Single(c => c.ProcessId == 6601);
            Assert.Equal("h66", listed.HostName);
            Assert.True(ARSNativeWrapper.UnrestrictAccess(client, 7));
            Assert.True(ARSNativeWrapper.UnregisterClient(client));
            Assert.DoesNotContain(ARSNativeWrapper.GetAllClients(), c => c.ProcessId == 6601);
            // Unregistering a client that is no longer registered throws instead of returning
            // false.
            Assert.Throws<DsCnServicesSPException>(() => ARSNativeWrapper.UnregisterClient(client));
        }

        /// <summary>
        /// Records the name of each command it receives in `Calls`. Its properties return null and
        /// its setting writes report failure, so only the command order and the pause event matter
        /// to these tests.
        /// </summary>
        private class RecordingServer : ISimulationServer
        {
            public List<string> Calls { get; } = new List<string>();
            public event Action<ISimulationSystemProperties, IList<IVpuProperties>> SimulationDownloaded;
            public event Action SimulationReseted;
            public event Action SimulationStarted;
            public event Action<SimulationCompletionReason> SimulationCompleted;
            public event Action SimulationPaused;
            public event Action SimulationResumedFromPause;
            /// <summary>
            /// Invokes the event directly. With no subscriber this throws `NullReferenceException`,
            /// so `Raise` is only valid after `Services.Start` has attached a handler.
            /// </summary>
            public void Raise() => SimulationPaused();
            public ISimulationSystemProperties SimulationSystemProperties => null;
            public IList<IVpuProperties> VpuProperties => null;
            public ISimulationProperties SimulationProperties => null;
            public bool SetSimulationSetting(SimulationSetting simulationSetting, object newValue, out object oldValue) { oldValue = null; return false; }
            public bool SetVpuSetting(Guid vpuId, VpuSetting vpuSetting, object value, out object oldValue) { oldValue = null; return false; }
            public void Initialize(string osaFile, IEnumerable<KeyValuePair<Guid, uint>> comPorts = null) => Calls.Add("Initialize");
            public void Reset() => Calls.Add("Reset");
            public void Start(bool withDebugger = false) => Calls.Add("Start");
            public void Pause() => Calls.Add("Pause");
            public void Step(bool withDebugger = false) => Calls.Add("Step");
            public void Stop() => Calls.Add("Stop");
            public bool IsOsaFileInitialized(string osaFile) => false;
            public uint DetermineTargetAddress(Guid vpuId, string symbolName, IVariableDescriptor variable) => 0;
            public byte[] ReadTargetArray(Guid vpuId, BaseType baseType, uint address, uint numberOfElements) => null;
            public void WriteTargetArray(Guid vpuId, BaseType baseType, uint address, uint numberOfElements, byte[] values) { }
            public void SetStimulusVariable(Guid vpuId, IStimulusVariable stimulusVariable) { }
        }
    }
}
