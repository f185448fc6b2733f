/*
 * Defines the integer identifiers that name each component, numbered consecutively from one.
 */
namespace torneTec.Common.DataTypes
{
	public enum ComponentID
	{
		/// <summary>
		/// Counting starts at 1, so the default value 0 matches no member; later members take 2, 3
		/// and onward, giving PlatformManagementComponentID the value 14.
		/// </summary>
		XDeskComponentID = 1,
		ProjectExperimentComponentID,
		DeviceManagementComponentID,
		DataSetManagerComponentID,
		MeasureDataManagementComponentID,
		VariablesManagementComponentID,
		DiagnosticsManagementComponentID,
		GlobalStateManagerComponentID,
		MeasurementSignalListComponentID,
		PlatformManagerDownloadID,
		ConfigurationManagerID,
		ProjectApplicationID,
		MotionDeskVisualizationComponentID,
		PlatformManagementComponentID
	}
}
