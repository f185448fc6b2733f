namespace torneTec.Veos.Common.Components.SimulatorKernel.Internal
{
    /// <summary>
    /// Event half of the simulation server: passes the backplane's events on as the server's own.
    /// </summary>
    internal partial class SimulationServer
    {
        private void ConnectEvents()
        {
            var backplaneManager = SimulatorKernelComponent.BackplaneManager;
            backplaneManager.SimulationInitialized += this.OnSimulationDownloaded;
            backplaneManager.SimulationReset += this.InvokeSimulationReseted;
            backplaneManager.SimulationStarted += this.InvokeSimulationStarted;
            backplaneManager.SimulationPaused += this.InvokeSimulationPaused;
            backplaneManager.SimulationResumedFromPause += this.InvokeSimulationResumedFromPause;
            backplaneManager.SimulationStopped += this.OnSimulationCompleted;
        }
    }
}
