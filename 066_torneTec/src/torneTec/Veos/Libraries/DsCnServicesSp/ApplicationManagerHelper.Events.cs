using System.Collections.Generic;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;
using static DsCnNative;

namespace torneTec.Veos.Libraries.DsCnServicesSp
{
    /// <summary>
    /// Event half of the helper: reports each state change of the simulation server to the native
    /// application manager, so native clients see the state the kernel is in.
    /// </summary>
    internal partial class ApplicationManagerHelper
    {
        private static void OnSimulationDownloaded(ISimulationSystemProperties simulationSystemProperties, IList<IVpuProperties> vpuPropertiesList)
        {
            ReportState(SimulatorState.Loaded);
        }

        private static void OnSimulationReset()
        {
            ReportState(SimulatorState.Unknown);
        }

        private static void OnSimulationStarted()
        {
            ReportState(SimulatorState.Started);
        }

        private static void OnSimulationCompleted(SimulationCompletionReason reason)
        {
            ReportState(SimulatorState.Loaded);
        }

        private static void OnSimulationPaused()
        {
            ReportState(SimulatorState.Paused);
        }

        private static void OnSimulationResumedFromPause()
        {
            ReportState(SimulatorState.Started);
        }

        private static void ReportState(SimulatorState state)
        {
            dsCnApplManSetApplicationState(ConvertInternalState(state));
            foreach (uint eventServer in eventServers)
            {
                dsCnApplManNotifyEventServer(eventServer, ConvertExternalState(state));
            }
        }
    }
}
