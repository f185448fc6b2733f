/*
 * Opens a system time dialog for a given platform, creating its controller by type name through
 * the factory and pausing all performance timers while the dialog is shown.
 */
using torneTec.Common.Foundation.BasicDataStructureInterfaces.TypeFactories;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.ClibAccess;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.PlatformManagement.Foundation;
using torneTec.PlatformManagement.FeatureProvider.Properties;

namespace torneTec.PlatformManagement.FeatureProvider
{
	public class MABXSystemTimeProvider : FeatureProviderBase, IMABXSystemTimeProvider
	{
		/// <summary>
		/// Parsed from a resource string on every access, so a non-numeric resource value makes
		/// int.Parse throw here.
		/// </summary>
		protected override int SubModuleNumber => int.Parse(Resources.IDS_SUBMODULENUMBER);

		public void ShowMABXSystemTimeDialog(IClibPlatformAccess platformAccess)
		{
			if (platformAccess != null)
			{
				// If the controller comes back null, the dialog is skipped and the timers are
				// never paused.
				IMABXSystemTimeController controller = Factory.CreateObjectQualified<IMABXSystemTimeController>(
						"torneTec.PlatformManagement.Dialogs.SystemTime.MABXSystemTimeController, torneTec.PlatformManagement.Dialogs", true, FeatureManager, platformAccess
					);
				if (controller != null)
				{
					DSPerformanceTimer.PauseAllTimers();
					controller.ShowDialog();
					DSPerformanceTimer.ResumeAllTimers();
				}
			}
		}
	}
}
