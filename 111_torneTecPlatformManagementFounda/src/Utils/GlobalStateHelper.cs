using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.PlatformManagement.Automation;

namespace torneTec.PlatformManagement.Foundation.Utils
{
    /// <summary>The host's global states (its "GlobalStateManager" feature) as platform management asks them.</summary>
    public static class GlobalStateHelper
    {
        /// <summary>Whether the host is online; false without a global state manager.</summary>
        public static bool IsOnlineStateActive(IFeatureManager featureManager)
        {
            return GetState(featureManager, GlobalState.OnlineState) == (int)OnlineState.Online;
        }

        /// <summary>Whether a measurement runs (only OnlineMeasRun counts); false without a global state manager.</summary>
        public static bool MeasurementRunning(IFeatureManager featureManager)
        {
            return GetState(featureManager, GlobalState.Measurement) == (int)MeasurementState.OnlineMeasRun;
        }

        private static int GetState(IFeatureManager featureManager, GlobalState state)
        {
            int value = 0;
            if (featureManager?.GetFeature(PlatformManagementConstants.s_FeatureProviderGlobaleStateManager) is IGlobalStateProvider globalState)
            {
                globalState.GetGlobalState(state, out value);
            }

            return value;
        }
    }
}
