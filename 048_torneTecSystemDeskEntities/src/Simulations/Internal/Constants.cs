/*
 * Holds the string keys that the Simulations entities use to name their icons and their default
 * tree node, grouped by purpose. Every key is a verbatim string built from the prefix
 * "Entities.Simulations." plus a suffix, and all are internal static readonly fields of a class
 * with no other members. Because they are static readonly rather than const, their values are read
 * at run time instead of being copied into referencing code.
 */
namespace torneTec.SystemDesk.Entities.Simulations.Internal
{
	/// <summary>
	/// Constants for icon ids.
	/// </summary>
	internal class Constants
	{
		// Simulation Group
		internal static readonly string ExperimentDefaultIconIDName = @"Entities.Simulations.ExperimentDefault";
		internal static readonly string ConfigurationDefaultIconIDName = @"Entities.Simulations.ConfigurationDefault";
		internal static readonly string MeasurementDefaultIconIDName = @"Entities.Simulations.MeasurementDefault";
		internal static readonly string DataElemValMeasurementDefaultIconIDName = @"Entities.Simulations.DataElemValMeasurementDefault";
		internal static readonly string InterRunVarMeasurementDefaultIconIDName = @"Entities.Simulations.InterRunVarMeasurementDefault";
		/// <summary>
		/// The value ends in "Default" although the field name does not, so look the value up here
		/// instead of deriving it from the field name.
		/// </summary>
		internal static readonly string OperationArgumentMeasurementIconIDName = @"Entities.Simulations.OperationArgumentMeasurementDefault";
		internal static readonly string CalibratableDefaultIconIDName = @"Entities.Simulations.CalibratableDefault";
		internal static readonly string StimulusVariableDefaultIconIDName = @"Entities.Simulations.StimulusVariableDefault";
		internal static readonly string SignalGeneratorDefaultIconIDName = @"Entities.Simulations.SignalGeneratorDefault";
		/// <summary>
		/// Unlike most keys here, this one has no "Icon" or "Default" part in either its name or
		/// its value.
		/// </summary>
		internal static readonly string SignalGeneratorReplaySignalIDName = @"Entities.Simulations.SignalGeneratorReplaySignal";
		internal static readonly string SimulationSystemDefaultIconIDName = @"Entities.Simulations.SimulationSystemDefault";
		internal static readonly string VpuDefaultIconIDName = @"Entities.Simulations.VpuDefault";
		internal static readonly string SimulationDefaultIconIDName = @"Entities.Simulations.SimulationDefault";
		/// <summary>
		/// The enabled and disabled keys end in "Icon" in their values rather than "Default", which
		/// keeps them distinct from SimulationDefaultIconIDName.
		/// </summary>
		internal static readonly string SimulationEnabledIconIDName = @"Entities.Simulations.SimulationEnabledIcon";
		internal static readonly string SimulationDisabledIconIDName = @"Entities.Simulations.SimulationDisabledIcon";
		internal static readonly string SimulationGroupDefaultIconIDName = @"Entities.Simulations.SimulationGroupDefault";
		internal static readonly string ResultDefaultIconIDName = @"Entities.Simulations.ResultDefault";
		internal static readonly string ExperimentPanelDefaultIconIDName = @"Entities.Simulations.ExperimentPanelDefault";
		internal static readonly string SignalDefaultIconIDName = @"Entities.Simulations.SignalDefault";
        
        /// <summary>
        /// All four plotter keys keep only the layout suffix in their values and drop the "Default"
        /// that their field names contain.
        /// </summary>
        internal static readonly string Plotter1x1DefaultIconIDName = @"Entities.Simulations.Plotter1x1";
		internal static readonly string Plotter1x2DefaultIconIDName = @"Entities.Simulations.Plotter1x2";
		internal static readonly string Plotter2x1DefaultIconIDName = @"Entities.Simulations.Plotter2x1";
		internal static readonly string Plotter2x2DefaultIconIDName = @"Entities.Simulations.Plotter2x2";
		

		// Tree nodes
		internal static readonly string DefaultTreeNodeIDName = @"Entities.Simulations.Folder";
	}
}
