using System;
using System.IO;
using torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Exceptions;
using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Common.Libraries.VeosCore.IO;

namespace torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Implementation
{
    /// <summary>
    /// Provides access to the parser environment and abstracts the access to
    /// the underlying configuration provider and the TargetLinkSymbolTableParser DLL.
    /// </summary>
    /// <remarks>
    /// This class implements the singleton pattern. It is thread-safe, not not re-entrant (for
    /// configuration and called methods).
    /// </remarks>
    /// <seealso cref="IParserEnvironment" />
    internal sealed class ParserEnvironment : IParserEnvironment
    {
        /// <summary>
        /// The original values of both variables are saved and restored by TearDownEnvironment.
        /// </summary>
        private const string SymbolTableParserUtilityRootDirectory = "SYM_TAB_UTILITY_ROOT";
        private const string SymbolTableParserParserRootDirectory = "SYM_TAB_PARSER_ROOT";

        private static readonly object Syncroot = new object();
        /// <summary>
        /// Never reset, so after TearDownEnvironment the same instance sets the variables again on
        /// its next property access.
        /// </summary>
        private static IParserEnvironment instance = null;

        private readonly ParserEngineDirectoryAccess parserInstallationDirectory;

        /// <summary>
        /// Set before the variables are written, so the property reads inside SetupEnvironment do
        /// not recurse into setup again.
        /// </summary>
        private bool environmentModified;
        private string symbolTableParserRootDirectory;
        private string symbolTableParserBinaryDirectory;

        /// <summary>
        /// Gets the singleton instance of this parser environment.
        /// </summary>
        /// <value>
        /// Returns the singleton instance.
        /// </value>
        public static IParserEnvironment Instance
        {
            get
            {
                lock (Syncroot)
                {
                    if (instance == null)
                    {
                        instance = new ParserEnvironment();
                    }

                    return instance;
                }
            }
        }

        #region IParserEnvironment interface implementation

        /// <summary>
        /// Gets the installation folder of the parser engine in 8.3 short form.<br/>
        /// Example: <tt>[Drive]:\Program Files\torneTec\Target_Modules\ParserEngine</tt>
        /// </summary>
        /// <value>The parser enginer installation folder.
        /// </value>
        /// <exception cref="ArgumentNullException">Parser and configuration files root directory is null.
        /// </exception>
        /// <remarks>On changing, this method will set the environment accordingly. </remarks>
        public string InstallationFolder
        {
            get
            {
                SetupEnvironment();
                return parserInstallationDirectory.GetShortPath();
            }
        }

        /// <summary>
        /// Gets the binary folder of the parser engine in 8.3 short form.<br/>
        /// Example: <tt>[Drive]:\Program Files\torneTec\Target_Modules\ParserEngine\bin</tt>
        /// </summary>
        /// <value>The parser enginer binary files folder.
        /// </value>
        /// <remarks>On changing, this method will set the environment accordingly. </remarks>
        public string BinaryFilesFolder
        {
            get
            {
                SetupEnvironment();

                return parserInstallationDirectory.BinaryDirectory.GetShortPath();
            }
        }

        /// <summary>
        /// Gets the parser and configuration files root directory in 8.3 short form.<br/>
        /// Example: <tt>[Drive]:\Program Files\torneTec\Target_Modules\ParserEngine\Parser</tt>
        /// </summary>
        /// <value>The directory where the parser executable and its configuration file is located.
        /// </value>
        public string ParserAndConfigFilesFolder
        {
            get
            {
                SetupEnvironment();
                return parserInstallationDirectory.ParserDirectory.GetShortPath();
            }
        }

        public string SchemaFilesFolder
        {
            get
            {
                SetupEnvironment();
                return parserInstallationDirectory.SchemasDirectory.GetShortPath();
            }
        }
        #endregion

        private ParserEnvironment()
        {
            // The directory hierarchy must exist before SetupEnvironment, since setup reads the
            // folder properties.
            parserInstallationDirectory = new ParserEngineDirectoryAccess(TargetModulesDirectoryAccess.GetInstance(SimulatorCore.TsmRoot));

            SetupEnvironment();
        }

        /// <summary>
        /// Gets the symbol table parser configuration file.
        /// </summary>
        /// <param name="targetSimulationModule">The registered target simulation module.</param>
        /// <returns>
        /// Returns the full path of the symbol table parser configuration file.
        /// </returns>
        public string GetSymbolTableParserConfigurationFile(ITsmConfiguration targetSimulationModule)
        {
            if (targetSimulationModule == null)
            {
              throw new ArgumentNullException("targetSimulationModule");
            }

            // Reading ParserAndConfigFilesFolder sets up the environment if it was torn down.
            return Path.Combine(ParserAndConfigFilesFolder, targetSimulationModule.SymTabParserCfgFile);
        }

        /// <summary>
        /// Restores the original environment.
        /// </summary>
        internal void TearDownEnvironment()
        {
            if (environmentModified)
            {
                // Writing back a null original removes the variable instead of leaving the parser
                // path set.
                Environment.SetEnvironmentVariable(SymbolTableParserUtilityRootDirectory, symbolTableParserRootDirectory);
                Environment.SetEnvironmentVariable(SymbolTableParserParserRootDirectory, symbolTableParserBinaryDirectory);

                environmentModified = false;
            }
        }

        /// <summary>
        /// Lazy evaluation of the environment based on paths set by configuration.
        /// </summary>
        /// <remarks>This method is not re-enterant (due setting instance members).</remarks>
        private void SetupEnvironment()
        {
            // Only the first call after construction or teardown saves the original values, so
            // repeated calls never overwrite them with the values set here.
            if (!environmentModified)
            {
                environmentModified = true;

                symbolTableParserRootDirectory = Environment.GetEnvironmentVariable(SymbolTableParserUtilityRootDirectory);
                // The utility root variable gets the bin folder, and the parser root variable
                // below gets the Parser folder.
                Environment.SetEnvironmentVariable(SymbolTableParserUtilityRootDirectory, BinaryFilesFolder);

                symbolTableParserBinaryDirectory = Environment.GetEnvironmentVariable(SymbolTableParserParserRootDirectory);
                Environment.SetEnvironmentVariable(SymbolTableParserParserRootDirectory, ParserAndConfigFilesFolder);
            }
        }
    }
}
