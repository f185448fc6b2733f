using System;

namespace torneTec.PlatformManagement.FeatureProvider.Toolbars
{
	/// <summary>
	/// Implements the offline simulation toolbar for toolbar handling.
	/// </summary>
	/// <remarks>
	/// It implements interface IFeatureProvider.
	/// It implements interface IMenuLayout.
	/// It is based on FeatureProviderToolbar.
	/// </remarks>
	public sealed class OfflineSimulationToolbarProvider : FeatureProviderToolbar
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="OfflineSimulationToolbarProvider"/> class.
        /// </summary>
        public OfflineSimulationToolbarProvider()
        {
            // The fixed GUID and title resource id identify this toolbar. Changing them breaks any
            // stored layout or text lookups that use them.
            m_toolbarId = FeatureProviderToolbar.ToolbarId.OfflineSimulation;
            m_toolbarGuid = new Guid("5FB1A8B1-9B1B-4272-A5A2-68944B874183");
            m_toolbarTitleId = 11131;
        }
        #endregion Constructor
    }
}
