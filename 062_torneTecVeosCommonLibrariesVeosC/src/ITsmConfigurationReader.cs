using System;
using System.Collections.Generic;

namespace torneTec.Veos.Common.Libraries.VeosCore
{
	/// <summary>
	/// Reads configurations of target simulation module
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3038")]
	public interface ITsmConfigurationReader
	{
		/// <summary>
		/// Gets the default compiler.
		/// </summary>
		/// <value>The default compiler.</value>
		string DefaultCompiler { get; }

		/// <summary>
		/// Gets the default compiler version.
		/// </summary>
		/// <value>The default compiler version.</value>
		Version DefaultCompilerVersion { get; }

		/// <summary>
		/// Gets the complete file path of the file containing the compiler installation configurations.
		/// </summary>
		string CompilerInstallationConfigurationFile { get; set; }

		/// <summary>
		/// Gets the target simulation module configuration of the TSM specified in the <paramref name="tsm"/> name.
		/// The TSM name is in the format target_board-compiler-compiler_version, e.g. BoardABC-GNU-2.95.3.
		/// </summary>
		/// <param name="tsm">The TSM for which to get the configuration.</param>
		/// <param name="validateAgainstCompilers">if set to <c>true</c> the compilers are checked if the are installed and stated in the compiler repository.</param>
		/// <returns>Configuration for the underlying TSM configuration</returns>
		ITsmConfiguration GetConfiguration(string tsm, bool validateAgainstCompilers = true);

		/// <summary>
		/// Tries to get the TSM configuration.
		/// </summary>
		/// <param name="tsm">The TSM for which to get the configuration.</param>
		/// <param name="tsmConfiguration">The TSM configuration, if available.</param>
		/// <param name="validateAgainstCompilers">if set to <c>true</c> the compilers are checked if the are installed and stated in the compiler repository.</param>
		/// <returns><c>true</c> if the configuration is available, <c>false</c> otherwise.</returns>
		bool TryGetConfiguration(string tsm, out ITsmConfiguration tsmConfiguration, bool validateAgainstCompilers = true);

		/// <summary>
		/// Gets a TSM configuration for the specified compiler and its version
		/// </summary>
		/// <param name="compilerName">Name of the compiler.</param>
		/// <param name="compilerVersion">Version of the compiler.</param>
		/// <returns>TSM configuration</returns>
		ITsmConfiguration GetConfiguration(string compilerName, string compilerVersion);

		/// <summary>
		/// Gets the TSM configuration for a given boardname and the specified compiler and its version
		/// </summary>
		/// <param name="targetBoardName">Name of the target board.</param>
		/// <param name="compilerName">Name of the compiler.</param>
		/// <param name="compilerVersion">The compiler version as string.</param>
		/// <returns>TSM configuration</returns>
		ITsmConfiguration GetConfiguration(string targetBoardName, string compilerName, string compilerVersion);

		/// <summary>
		/// Returns all available target simulation configurations.
		/// </summary>
		/// <param name="validateAgainstCompilers">if set to <c>true</c> the compilers are checked if the are installed and stated in the compiler repository.</param>
		/// <returns>List containing the names of all available TSM.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
		IEnumerable<string> GetTargetSimulationConfigurations(bool validateAgainstCompilers = false);

		/// <summary>
		/// Returns all available complier configurations.
		/// </summary>
		/// <returns>List containing all available compilers.</returns>
		IEnumerable<string> GetCompilerConfigurations();

		/// <summary>
		/// Gets the name of a target specific configuration for a given boardname and the specified compiler and its version.
		/// </summary>
		/// <param name="targetBoard">Name of the target board.</param>
		/// <param name="compiler">Name of the compiler.</param>
		/// <param name="compilerVersion">The compiler version.</param>
		/// <param name="name">The TSM name.</param>
		/// <returns><c>true</c> if a TSM was found, <c>false</c> otherwise</returns>
		bool TryGetTsmName(string targetBoard, string compiler, Version compilerVersion, out string name);

		bool TryGetTsmName(string targetBoard, string compiler, out string name);

		/// <summary>
		/// Gets the name of a target specific configuration for a given boardname and the specified compiler and its version.
		/// </summary>
		/// <param name="targetBoard">Name of the target board.</param>
		/// <param name="compiler">Name of the compiler.</param>
		/// <param name="compilerVersion">The compiler version.</param>
		/// <returns>The TSM name.</returns>
		/// <exception cref="System.ArgumentException">Thrown when the TSM name can not be constructed.</exception>
		/// <remarks>The TSM name is in the format target_board-compiler-compiler_version, e.g. BoardABC-GNU-2.95.3</remarks>
		string GetTsmName(string targetBoard, string compiler, Version compilerVersion);

		/// <summary>
		/// Gets the name of a target specific configuration for a given boardname and the specified compiler and and the default compiler version.
		/// </summary>
		/// <param name="targetBoard">Name of the target board.</param>
		/// <param name="compiler">Name of the compiler.</param>
		/// <returns>The TSM name.</returns>
		/// <exception cref="System.ArgumentException">Thrown when the TSM name can not be constructed.</exception>
		/// <remarks>The TSM name is in the format target_board-compiler-compiler_version, e.g. BoardABC-GNU-2.95.3</remarks>
		string GetTsmName(string targetBoard, string compiler);

		string SetCompilerRoot(ITsmConfiguration configuration, string version);

		/// <summary>
		/// Tries to get a target specific configuration for a given boardname and the specified compiler and its version.
		/// </summary>
		/// <param name="targetBoard">Name of the target board.</param>
		/// <param name="compilerName">The name of the compiler.</param>
		/// <param name="tsmConfiguration">The TSM configuration, if available.</param>
		/// <param name="validateAgainstCompilers">if set to <c>true</c> the compilers are checked if the are installed and stated in the compiler repository.</param>
		/// <returns><c>true</c> if a TSM configuration is available, <c>false</c> otherwise</returns>
		/// <remarks>The TSM name is in the format target_board-compiler-compiler_version, e.g. BoardABC-GNU-2.95.3</remarks>
		bool TryGetConfiguration(string targetBoard, string compilerName, out ITsmConfiguration tsmConfiguration, bool validateAgainstCompilers = true);

		bool CheckGetCompilerConfigurations();
	}
}
