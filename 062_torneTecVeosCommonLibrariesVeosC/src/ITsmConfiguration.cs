using System;
using System.Collections.Generic;
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Common.Libraries.VeosCore
{
	/// <summary>
	/// Specification of a target simulation module
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3038")]
	public interface ITsmConfiguration
	{
		/// <summary>
		/// The name of the TSM
		/// </summary>
		string Name { get; }

		/// <summary>
		/// The description of the TSM
		/// </summary>
		string Description { get; }

		/// <summary>
		/// The implementation target board for which the TSM was implemented
		/// </summary>
		string TargetBoard { get; }

		string MyC { get; }

		/// <summary>
		/// The name of the compiler with which the application is compiled
		/// </summary>
		string Compiler { get; }

		/// <summary>
		/// The version of the compiler with which the application is compiled
		/// </summary>
		Version CompilerVersion { get; }

		/// <summary>
		/// The file extension of an executable
		/// </summary>
		string ExeFileExtension { get; }

		/// <summary>
		/// The file extension of a map file
		/// </summary>
		string MapFileExtension { get; }

		/// <summary>
		/// The file extension of an assembler output listing file
		/// </summary>
		string LstFileExtension { get; }

		/// <summary>
		/// The file extension for downloadable files
		/// </summary>
		string DownloadFileExtension { get; }

		/// <summary>
		/// The file extension of an object file
		/// </summary>
		string ObjFileExtension { get; }

		/// <summary>
		/// The file extension of a library file
		/// </summary>
		string LibFileExtension { get; }

		/// <summary>
		/// The file name of the configuration file of the symbol table parser
		/// </summary>
		string SymTabParserCfgFile { get; }

		/// <summary>
		/// The name of the environment variable pointing to the root of the compiler
		/// </summary>
		string CompilerRootEnvVar { get; }

		/// <summary>
		/// The name of the target configuration file
		/// </summary>
		string TargetConfigFilename { get; }

		/// <summary>
		/// The make file snippet
		/// </summary>
		string MakefileFragmentFilename { get; }

		/// <summary>
		/// Code coverage supported
		/// </summary>
		bool CodeCoverageSupported { get; }

		/// <summary>
		/// Is analysation of code size supported?
		/// </summary>
		bool CodeSizeAnalysisSupported { get; }

		/// <summary>
		/// Defines whether or not this TSM supports the build of additional C++ source files.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
		bool CPlusPlusSourceFileBuildSupported { get; }

		/// <summary>
		/// Information about supported simulator targets
		/// </summary>
		IDictionary<BaseType, ITargetBaseType> TargetBaseTypes { get; }
	}
}
