namespace torneTec.Veos.Common.Libraries.VeosCore.IO
{
	/// <summary>
	/// Names of directories inside the VEOS root directory, used in entire VEOS
	/// </summary>
	internal static class DirectoryNameConstants
	{
		/// <summary>
		/// The name of the directory sub_tree which can contain basic software file types
		/// </summary>
		internal const string BasicSoftwareImplementations = "BasicSw";

		/// <summary>
		/// The name of the directory sub_tree which contains the virtual platform files
		/// </summary>
		internal const string SimulationFiles = "SimFiles";

		/// <summary>
		/// The name of the directory sub_tree which contains source files either source of file names
		/// </summary>
		internal const string SourceFiles = "SrcFiles";

		/// <summary>
		/// The name of the directory sub_tree which contains server independent /os-independent files
		/// </summary>
		internal const string Generic = "Generic";

		/// <summary>
		/// The name of the directory sub_tree which contains configuration dependent files e.g tailored xmls
		/// </summary>
		internal const string Configuration = "Config";

		/// <summary>
		/// The name of the directory sub_tree which contains timing resource definition files
		/// </summary>
		internal const string AutosarOs = "AutosarOs";

		/// <summary>
		/// The name of the directory sub_tree which contains basic Autosar files e.g os-resource definition files
		/// </summary>
		internal const string Autosar = "Autosar";

		/// <summary>
		/// The name of the directory sub_tree which can contain basic software file types
		/// </summary>
		internal const string BasicSw = "BasicSw";

		/// <summary>
		/// The name of the directory sub_tree which contains binary files e.g. executables
		/// </summary>
		internal const string BinariesFolder = "Bin";

		/// <summary>
		/// The name of the directory sub_tree which contains files for exporting veos projects from one veos installation to another
		/// </summary>
		internal const string BuildExport = "BuildExport";

		/// <summary>
		/// The name of the directory sub_tree which contains things like tsm's, makefile-fragments 
		/// </summary>
		internal const string BuildEngine = "BuildEngine";

		/// <summary>
		/// The name of the directory sub_tree which contains things like allphase, allphase_callout
		/// </summary>
		internal const string BuildData = "BuildData";

		/// <summary>
		/// The name of the engine containing the parser (engine)
		/// </summary>
		internal const string ParserEngine = "ParserEngine";

		/// <summary>
		/// The name of the parser
		/// </summary>
		internal const string ParserFolder = "Parser";

		/// <summary>
		/// Simulation engine server components folder name
		/// </summary>
		internal const string SimEngine = "SimEngine";

		/// <summary>
		/// Name of the configuration folder
		/// </summary>
		internal const string Config = "Config";

		/// <summary>
		/// The name of the folder, where generated simulation files resides
		/// </summary>
		internal const string GeneratedSimulationFiles = "TLSim";

		/// <summary>
		/// Name of the schemas folder
		/// </summary>
		internal const string Schemas = "Schemas";
	}
}
