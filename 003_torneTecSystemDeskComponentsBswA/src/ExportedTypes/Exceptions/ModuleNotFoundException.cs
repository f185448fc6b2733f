using System;
namespace torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Exceptions
{
	/// <summary>
	/// The internal module was not found in the automation model
	/// </summary>
	public class ModuleNotFoundException : Exception
	{
		/// <summary>
		/// The definition file name.
		/// </summary>
		public string DefinitionFileName
		{
			get; internal set;
		}

		/// <summary>
		/// The requested module definition.
		/// </summary>
		public string ModuleDefinition
		{
			get; internal set;
		}

		/// <summary>
		/// The module defined in the automation model.
		/// </summary>
		public string DefinedModules
		{
			get; internal set;
		}

		/// <summary>
		/// Constructs the exception.
		/// </summary>
		public ModuleNotFoundException(string defFile, string moduleDefinition, string definedModules)
		{
			// All three values are stored as given; none is checked for null.
			DefinitionFileName = defFile;
			ModuleDefinition = moduleDefinition;
			DefinedModules = definedModules;
		}
	}
}
