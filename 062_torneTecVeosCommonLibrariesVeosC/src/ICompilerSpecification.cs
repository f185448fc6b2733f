using System;

namespace torneTec.Veos.Common.Libraries.VeosCore
{
	/// <summary>
	/// Specification of a compiler
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3038")]
	public interface ICompilerSpecification
	{
		/// <summary>
		/// The name of the compiler
		/// </summary>
		string Name { get; }

		/// <summary>
		/// The version of the compiler
		/// </summary>
		Version CompilerVersion { get; }

		/// <summary>
		/// The name of the environment variable for the compiler root directory
		/// </summary>
		string CompilerRootEnvironmentVariable { get; }

		/// <summary>
		/// The root installation directory of the compiler
		/// </summary>
		string InstallationDirectory { get; }
	}
}
