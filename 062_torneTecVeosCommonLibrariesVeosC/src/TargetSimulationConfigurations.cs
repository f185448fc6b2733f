using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Schema;

using torneTec.Veos.Common.Libraries.VeosCore.Exceptions;
using torneTec.Veos.Common.Libraries.VeosCore.Internal;
using torneTec.Veos.Common.Libraries.VeosCore.Messages;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;


namespace torneTec.Veos.Common.Libraries.VeosCore
{
    /// <summary>
    /// This class reads and provide the information defined in the
    /// <c>SimulatorTsmConfigurations.xml</c> and
    /// <c>CompilerInstallationPaths.xml</c> files.
    /// </summary>
    /// <remarks>
    /// <para>
    /// There are three different levels of configuration information: core,
    /// target and user. The higher levels use the information defined in the
    /// lower levels.
    /// </para><list type="bullet">
    /// <item><term>Core Configuration Settings</term><description>\
    /// Described in <c>SimulatorTsmConfigurations.xml</c>. Specifies tsm files,
    /// the associated compiler, and the exposed variables.</description></item>
    /// <item><term>Latest Compilers</term><description>\
    /// Described in <c>CompilerInstallationsPaths.xml</c>. Specifies the
    /// compilers in use on the system and the respective versions.</description></item>
    /// </list>
    /// <para>
    /// When updating the installed version of a compiler, the created Tsms can
    /// <em>optional</em> be stored in the <em>user</em> configuration folder.
    /// If stored in the <em>user</em> configuration, they will be used in
    /// preference to the target configured Tsms from <c>SimulatorTsmConfigurations.xml</c>.
    /// </para>
    /// <para>
    /// For all levels the version of the compiler configuration is read from
    /// <c>CompilerInstallationPaths.xml</c>. The path provided is that given
    /// when installing or updating the respective versions.
    /// </para>
    /// <para>
    /// When referring to Tsm in the files described above, the qualified name
    /// is the <em>TargetBoard</em> plus a <em>CompilerIdentifier</em> and the
    /// optional <em>CompilerVersion</em>, separated by a backslash (e.g.,
    /// <em>DS1103\\VS2013</em>) and an optional underscore and <em>CompilerVersion</em>
    /// (e.g. <em>DS1103\\VS2013_12.9.0</em>).
    /// </para>
    /// </remarks>
    public sealed class TargetSimulationConfigurations : ITsmConfigurationReader
    {
        #region Constants
        /// <summary>
        /// The file is always read from the "config" folder under SimulatorCore.TsmRoot; unlike the
        /// compiler file, its path cannot be changed through a property.
        /// </summary>
        private const string TsmConfigFileName = "SimulatorTsmConfigurations.xml";
        #endregion

        #region Fields
        #region private
        /// <summary>
        /// Null means not loaded yet; HasConfigurationLoaded and every lazy import depend on this.
        /// It is keyed by the entry name, which includes the unversioned names created by
        /// CloneConfigurationsToLatestCompilerVersion.
        /// </summary>
        private IDictionary<string, TsmConfigurationEntry> configurationEntries;
        /// <summary>
        /// This is reset to null at the start of every ImportCompilerSpecifications call, so
        /// CheckGetCompilerConfigurations also changes it.
        /// </summary>
        private ICompilerSpecification defaultCompiler;
        private string compilerInstallationConfigurationFile;
        #endregion

        #region internal
        /// <summary>
        /// This is created lazily under mutexSyncroot by the Default property and lives for the
        /// whole process.
        /// </summary>
        private static ITsmConfigurationReader defaultReader;
        #endregion

        #region protected
        #endregion

        #region static
        private static object mutexSyncroot = new object();
        #endregion

        #region XSD error strings
        /// <summary>
        /// Schema errors collect here during one Validate call and are cleared once they have been
        /// reported, so the next import starts empty.
        /// </summary>
        private string xmlValidationErrorsCompilerInstallation = "";
        #endregion
        #endregion

        #region Properties
        #region public
        /// <summary>
        /// Gets a default instance of this class.
        /// </summary>
        /// <value>The default instance of this class.</value>
        public static ITsmConfigurationReader Default
        {
            get 
            {
                // The lock makes sure only one instance is ever created, even if several threads
                // read Default for the first time at once. Only creation is locked; later member
                // calls are not.
                lock (mutexSyncroot)
                {
                    if (defaultReader == null)
                    {
                        defaultReader = new TargetSimulationConfigurations();
                    }

                    return defaultReader;
                }
            }
        }

        /// <summary>
        /// Gets the name of the default compiler or compiler version if not
        /// already loaded.
        /// </summary>
        /// <value>The name of the default compiler.</value>
        public string DefaultCompiler
        {
            get
            {
                // The first read of this property triggers the full import of both XML files.
                if (!HasConfigurationLoaded)
                {
                    ImportTsmConfiguration();
                }

                if (null != defaultCompiler)
                {
                    return defaultCompiler.Name;
                }

                // This returns an empty string, not null, when the compiler file has no valid
                // DefaultCompiler element or could not be read.
                return String.Empty;
            }
        }

        /// <summary>
        /// Gets the version of the default compiler or compiler version if not
        /// already loaded.
        /// </summary>
        /// <value>
        /// Returns the compiler version or <see langword="null"/> if not set.
        /// </value>
        public System.Version DefaultCompilerVersion
        {
            get
            {
                if (!HasConfigurationLoaded)
                {
                    ImportTsmConfiguration();
                }

                if (null != defaultCompiler)
                {
                    return defaultCompiler.CompilerVersion;
                }

                // Null here means no default compiler was read. It does not mean the compiler has
                // no version.
                return null;
            }
        }

        /// <summary>
        /// Gets or sets the target compiler specification file. Using this
        /// file, the 'SetCompilerRoot' method reads the compiler root folder on
        /// the basis of the compiler's installation version.
        /// </summary>
        /// <value>The path of the target compiler specification file.</value>
        /// <exception cref="FileNotFoundException">
        /// The setter was called with an invalid value.
        /// </exception>
        public string CompilerInstallationConfigurationFile
        {
            get
            {
                // A relative path is resolved against the current working directory at the moment
                // of the call, so the result can change if the process changes directory.
                if (!Path.IsPathRooted(compilerInstallationConfigurationFile))
                {
                    return Path.GetFullPath(compilerInstallationConfigurationFile);
                }

                return compilerInstallationConfigurationFile;
            }

            set
            {
                // Null, blank and non-existent paths are all rejected with the same
                // FileNotFoundException.
                if (String.IsNullOrWhiteSpace(value) || !File.Exists(value))
                {
                    throw new FileNotFoundException(
                        String.Format("Cannot find file '{0}'.", value));
                }

                // Setting this after the configuration has loaded does not reload it, because the
                // import runs only while configurationEntries is null.
                compilerInstallationConfigurationFile = value;
            }
        }

        /// <summary>
        /// Gets the name of the default compiler.
        /// </summary>
        /// <value>The name of the default compiler.</value>
        /// <threadsafety static="true" instance="true"/>
        [Obsolete("Use TargetSimulationConfigurations.Default.DefaultCompiler instead.")]
        public static string DefaultCompilerName
        {
            get
            {
                return Default.DefaultCompiler;
            }
        }

        internal bool HasConfigurationLoaded
        {
            get
            {
                // This becomes true as soon as either import assigns configurationEntries,
                // including the empty dictionary assigned when a file is missing.
                return null != configurationEntries;
            }
        }
        #endregion
        #endregion

        #region Constructors
        private TargetSimulationConfigurations()
        {
            // The per-user copy of the compiler file takes precedence. The all-users path is used
            // whenever the user file is absent, even if that path does not exist either; the
            // import then reports the file as missing.
            var compilerInstallationConfigurations = Path.Combine(
                SimulatorCore.UserApplicationData, Properties.Resources.PathCompilerConfigFile);
            if (!File.Exists(compilerInstallationConfigurations))
            {
                compilerInstallationConfigurations = Path.Combine(
                    SimulatorCore.AllUsersApplicationData, Properties.Resources.PathCompilerConfigFile);
            }

            compilerInstallationConfigurationFile = compilerInstallationConfigurations; 
        }
        #endregion

        #region Methods

        #region public
        /// <summary>
        /// Returns the TSM configuration with its name set to the given name.
        /// </summary>
        /// <param name="tsm">
        /// Qualified name of the TSM wanted.
        /// </param>
        /// <param name="validateAgainstCompilers">
        /// <see langword="true" /> to check if respective compiler is on the pc,
        /// otherwise <see langword="false" />.
        /// </param>
        /// <returns>
        /// The TSM configuration with its name set to the given name. Returns <see langword="null"/>
        /// if tsm does not exist in configuration.
        /// </returns>
        public ITsmConfiguration GetConfiguration(string tsm, bool validateAgainstCompilers = true)
        {
            if (!HasConfigurationLoaded)
            {
                ImportTsmConfiguration();
            }

            // The flag is passed as the throwException argument. With validation on, an unknown
            // name throws at once and no message is submitted; with validation off, a prefix
            // search runs first.
            TsmConfigurationEntry configurationEntry = FindTargetSimulationModule(tsm, validateAgainstCompilers);

            if (configurationEntry != null)
            {
                if (validateAgainstCompilers)
                {
                    // HasCompiler is true only when a compiler with the same name and exactly the
                    // same version was found in the compiler installation file.
                    if (configurationEntry.HasCompiler)
                    {
                        return configurationEntry.TargetSimulationModule;
                    }
                    else
                    {
                        // Throw an exception
                        OffSimMessageForwarder.Submit(
                            new UnknownTSMIdentifierErrorMessage(tsm));

                        throw new SimulatorBaseException(
                            "\nUnknown TSM identifier '" + tsm + "!");
                    }
                }
                else
                {
                    return configurationEntry.TargetSimulationModule;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns an instance of <see cref="ITsmConfiguration"/> configuration
        /// with its name set to the given name.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The method can be used when test code wants to have direct, unchecked
        /// access to the configurations which include PTCL simulation model
        /// components that are not built with the respective sim production system
        /// version.
        /// </para>
        /// </remarks>
        /// <param name="tsm">
        /// The qualified name of the TSM wanted.
        /// </param>
        /// <param name="tsmConfiguration">
        /// The TSM configuration with its name set to the given name. Is 'null' if no
        /// configuration with that name exists.
        /// </param>
        /// <param name="validateAgainstCompilers">
        /// <see langword="true" /> to check if the respective compiler is installed
        /// on the pc, otherwise <see langword="false" />.
        /// </param>
        /// <returns>
        /// 'true' if TSM configuration with its name set to the given name exists,
        /// otherwise 'false'.
        /// </returns>
        public bool TryGetConfiguration(string tsm, out ITsmConfiguration tsmConfiguration, bool validateAgainstCompilers = true)
        {
            // The out value is always assigned, so callers get null rather than a stale value on
            // failure.
            bool returnValue = false;
            tsmConfiguration = null;

            if (!HasConfigurationLoaded)
            {
                ImportTsmConfiguration();
            }

            // ContainsKey throws ArgumentNullException if tsm is null.
            if (configurationEntries.ContainsKey(tsm))
            {
                TsmConfigurationEntry entry = configurationEntries[tsm];

                if (entry != null)
                {
                    tsmConfiguration = entry.TargetSimulationModule;
                    returnValue = (null != tsmConfiguration);

                    if (validateAgainstCompilers)
                    {
                        // With validation on, an entry that exists but has no installed compiler
                        // falls through to the second search below.
                        returnValue = returnValue && entry.HasCompiler;
                    }
                }
            }

            // The second pass compares entry names exactly under invariant culture and, with
            // validation on, also checks HasCompiler, so it cannot succeed for an entry that the
            // first pass rejected for a missing compiler.
            if (!returnValue)
            {
                foreach (var entry in configurationEntries.Values)
                {
                    if (string.Equals(tsm, entry.Name, StringComparison.InvariantCulture))
                    {
                        tsmConfiguration = entry.TargetSimulationModule;
                        returnValue = (null != tsmConfiguration) && (!validateAgainstCompilers || entry.HasCompiler);

                        break;
                    }
                }
            }

            return returnValue;
        }

        public bool TryGetConfiguration(string targetBoard, string compilerName, out ITsmConfiguration tsmConfiguration, bool validateAgainstCompilers = true)
        {
            // GetTsmName returns an empty string for a blank board or compiler name, so the lookup
            // then simply fails.
            return TryGetConfiguration(GetTsmName(targetBoard, compilerName), out tsmConfiguration, validateAgainstCompilers);
        }

        /// <summary>
        /// Method for test code to verify whether compiler configuration
        /// information is available.
        /// </summary>
        /// <returns>
        /// Returns whether one or more compiler configurations are installed
        /// on this machine.
        /// </returns>
        public bool CheckGetCompilerConfigurations()
        {
            // This re-reads and re-validates the compiler file on every call, and its messages and
            // defaultCompiler reset happen again each time.
            return ImportCompilerSpecifications().Any();
        }

        /// <summary>
        /// Gets the name, version and target paths of the compiler.
        /// </summary>
        /// <param name="tsm">Qualified name of the TSM wanted.</param>
        /// <returns>The TSM configuration with its name set to the parameter tsm.
        /// Returns <see langword="null"/> if tsm does not exist in configuration.</returns>
        /// <exception cref="SimulatorBaseException">
        /// If the config file could not be loaded.
        /// </exception>
        [Obsolete("Use TargetSimulationConfigurations.Default.GetConfiguration(true) instead")]
        public static ITsmConfiguration GetConfig(string tsm)
        {
            return Default.GetConfiguration(tsm);
        }

        /// <summary>
        /// Gets the name, version and target paths of the compiler.
        /// </summary>
        /// <param name="compilerName">Name of the compiler to use.</param>
        /// <param name="compilerVersion">Version of the compiler.</param>
        /// <returns>The TSM configuration with its name set to the given name.
        /// Returns <see langword="null"/> if tsm does not exist in configuration.</returns>
        /// <exception cref="SimulatorBaseException">If the config file could
        /// not be loaded.</exception>
        public ITsmConfiguration GetConfiguration(string compilerName, string compilerVersion)
        {
            // "HostPC" is the target board used whenever none is given.
            return GetConfiguration("HostPC", compilerName, compilerVersion);
        }

        /// <summary>
        /// Gets the name, version and target paths of the compiler.
        /// </summary>
        /// <param name="targetBoardName">The target board the TSM was compiled for.</param>
        /// <param name="compilerName">Name of the compiler to use.</param>
        /// <param name="compilerVersion">Version of the compiler.</param>
        /// <returns>
        /// The TSM configuration with its name set to the given name. Returns <see langword="null"/>
        /// if tsm does not exist in configuration.
        /// </returns>
        /// <exception cref="SimulatorBaseException">If the config file could
        /// not be loaded.</exception>
        public ITsmConfiguration GetConfiguration(string targetBoardName, string compilerName, string compilerVersion)
        {
            if (!HasConfigurationLoaded)
            {
                ImportTsmConfiguration();
            }

            // A bare major number gets ".0" appended so that Version.TryParse accepts it; for
            // example "12" becomes "12.0".
            CheckVersion(ref compilerVersion);

            System.Version compilerVersionO;
            // An unparsable or blank version makes the method return null instead of throwing.
            if (System.Version.TryParse(compilerVersion, out compilerVersionO))
            {
                foreach (TsmConfigurationEntry _entry in configurationEntries.Values)
                {
                    // The compiler name is matched ignoring case, but the version must be equal in
                    // every component that is present. For example, 12.9 does not equal 12.9.0.
                    // The first matching entry wins, in dictionary order.
                    if (string.Equals(_entry.TargetSimulationModule.TargetBoard, targetBoardName, StringComparison.InvariantCultureIgnoreCase) &&
                        _entry.TargetSimulationModule.Compiler.Equals(compilerName, StringComparison.InvariantCultureIgnoreCase) &&
                        _entry.TargetSimulationModule.CompilerVersion.Equals(compilerVersionO))
                    {
                        return _entry.TargetSimulationModule;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the name, version and target paths of the compiler.
        /// </summary>
        /// <param name="compilerName">Name of the compiler to use.</param>
        /// <param name="compilerVersion">Version of the compiler.</param>
        /// <returns>The TSM configuration with its name set to the given name.
        /// Returns <see langword="null"/> if tsm does not exist in configuration.</returns>
        /// <exception cref="SimulatorBaseException">If the config file could
        /// not be loaded.</exception>
        [Obsolete("Use TargetSimulationConfigurations.Default.GetConfiguration instead")]
        public static ITsmConfiguration GetConfig(string compilerName, string compilerVersion)
        {
            return Default.GetConfiguration(compilerName, compilerVersion);
        }

        /// <summary>
        /// Returns the TSM configuration with its name set to the parameter name. Uses DEPRECATED methods.
        /// </summary>
        /// <param name="tsm">java tsm name</param>
        /// <returns>The TSM configuration with its name set to the parameter name.</returns>
        [Obsolete("Use TargetSimulationConfigurations.Default.GetConfiguration(false) instead")]
        public static ITsmConfiguration GetConfigWithoutValidation(string tsm)
        {
            return Default.GetConfiguration(tsm, false);
        }

        /// <summary>
        /// Get the targetBoardList value. DEPRECATED.
        /// </summary>
        /// <returns>List of configured boards nad compilers</returns>
        [Obsolete("Use TargetSimulationConfigurations.Default.GetTargetSimulationConfigurations(false) instead")]
        public static IList<string> GetConfigList()
        {
            return Default.GetTargetSimulationConfigurations(validateAgainstCompilers: true).ToList();
        }

        /// <summary>
        /// Get the targetBoardList value. DEPRECATED.
        /// </summary>
        /// <returns>List of configured boards nad compilers</returns>
        [Obsolete("Use TargetSimulationConfigurations.Default.GetTargetSimulationConfigurations(true) instead")]
        public static IList<string> GetConfigListWithoutValidation()
        {
            return Default.GetTargetSimulationConfigurations(validateAgainstCompilers: false).ToList();
        }

        /// <summary>
        /// Get the list of TargetSimulationModule names, i.e. the identifier of the module.
        /// </summary>
        /// <param name="validateAgainstCompilers">If the TSM's compiler is present on this machine.</param>
        /// <returns>List of available TSMs</returns>
        public IEnumerable<string> GetTargetSimulationConfigurations(bool validateAgainstCompilers = false)
        {
            if (!HasConfigurationLoaded)
            {
                ImportTsmConfiguration();
            }

            if (validateAgainstCompilers)
            {
                // This query is deferred, so it reads configurationEntries when it is enumerated,
                // not when it is returned.
                return configurationEntries.Values.Where(item => item.HasCompiler).Select(item => item.TargetSimulationModule.Name);
            }

            // This returns the live key collection, which includes the unversioned clone names
            // such as "DS1103\VS2013".
            return configurationEntries.Keys;
        }

        /// <summary>
        /// Checks if the given version is given in a format the internal methods can work with.
        /// </summary>
        /// <param name="version">The string that can be casted to a  Version.</param>
        public static void CheckVersion(ref string version)
        {
            // Version.TryParse needs at least a major and a minor part. Null or blank input is
            // left unchanged, and strings that already contain a dot are not checked further.
            if (!string.IsNullOrWhiteSpace(version) && !version.Contains("."))
            {
                version = version + ".0";
            }
        }

        /// <summary>
        /// Get the compiler list value.
        /// </summary>
        /// <returns>Available compilers</returns>
        [Obsolete("Use TargetSimulationConfigurations.Default.GetCompilerConfigurations instead")]
        public static IList<string> GetCompilerList()
        {
            return Default.GetCompilerConfigurations().ToList();
        }

        /// <summary>
        /// Get the list of compiler configuration information.
        /// </summary>
        /// <returns>The available compilers with its version found in the
        /// compiler installation path file.</returns>
        public IEnumerable<string> GetCompilerConfigurations()
        {
            if (!HasConfigurationLoaded)
            {
                ImportTsmConfiguration();
            }

            // Only compilers referenced by a loaded TSM entry are listed, because GetAllCompilers
            // takes them from configurationEntries.
            IList<string> returnValue = new List<string>();
            IEnumerable<ICompilerSpecification> allCompilers = GetAllCompilers();

            foreach (var compilerName in allCompilers.GroupBy(item => item.Name))
            {
                foreach (var compilerVersionInfo in compilerName)
                {
                    // Each item is the name and full version, for example "VS2013 12.9.0".
                    // Version.ToString keeps only the components that were parsed.
                    string nameValue = compilerName.Key + " " +
                                       compilerVersionInfo.CompilerVersion.ToString();

                    returnValue.Add(nameValue);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Tries to find the compiler version using specified target and compiler
        /// </summary>
        /// <returns>
        /// Returns TsmName which server as identifier for simulator modules.
        /// Empty if parameters ar invalid.
        /// </returns>
        public bool TryGetTsmName(string targetBoard, string compiler, out string name)
        {
            return TryGetTsmName(targetBoard, compiler, null, out name);
        }

        /// <summary>
        /// Tries to find the compiler version using specified target and compiler
        /// </summary>
        /// <returns>
        /// Returns TsmName which server as identifier for simulator modules.
        /// Empty if parameters ar invalid.
        /// </returns>
        public bool TryGetTsmName(string targetBoard, string compiler, System.Version compilerVersion, out string name)
        {
            // Both parts must be non-blank. Otherwise the result is false with an empty name,
            // never null.
            if (!String.IsNullOrWhiteSpace(targetBoard) && !string.IsNullOrWhiteSpace(compiler))
            {
                // For example, board "DS1103", compiler "VS2013" and version 12.9.1 give
                // "DS1103\VS2013_12.9.1". Without a version the name is "DS1103\VS2013", the form
                // used for the latest-version clone.
                name = targetBoard + '\\' + compiler;

                if (null != compilerVersion)
                {
                    name += '_' + FormatVersion(compilerVersion);
                }

                return true;
            }

            name = string.Empty;
            return false;
        }

        /// <summary>
        /// Tries to find the compiler version using specified target and compiler
        /// </summary>
        /// <returns>
        /// Returns TsmName which server as identifier for simulator modules.
        /// Empty if parameters ar invalid.
        /// </returns>
        public string GetTsmName(string targetBoard, string compiler)
        {
            string name;
            bool result = TryGetTsmName(targetBoard, compiler, null, out name);

            // An empty string signals invalid input; no exception is thrown.
            return result == true ? name : String.Empty;
        }

        /// <summary>
        /// Tries to find the compiler version using specified target and compiler
        /// </summary>
        /// <returns>
        /// Returns TsmName which server as identifier for simulator modules.
        /// Empty if parameters ar invalid.
        /// </returns>
        public string GetTsmName(string targetBoard, string compiler, System.Version compilerVersion)
        {
            string name;
            bool result = TryGetTsmName(targetBoard, compiler, compilerVersion, out name);

            return result == true ? name : String.Empty;
        }
        
        /// <summary>
        /// Sets the versioned compiler root path in the given target compiler
        /// configuration file.
        /// </summary>
        /// <param name="tsmConfiguration">TSM configuration.</param>
        /// <param name="version">Version of compiler.</param>
        /// <returns>
        /// Root path of installed compiler matching given name and version.
        /// </returns>
        /// <exception cref="SimulatorBaseException">
        /// There is no version of the compiler installed.
        /// </exception>
        /// <exception cref="SimulatorBaseException">
        /// The installation root path of the requested compiler is not
        /// specified in the target compiler configuration file.
        /// </exception>
        /// <exception cref="DirectoryNotFoundException">
        /// The installation root path for the requested compiler is not
        /// found on disk.
        /// </exception>
        [Obsolete("Use TargetSimulationConfigurations.Default.SetCompilerRoot instead")]
        public static string SetCompilerRootPath(ITsmConfiguration tsmConfiguration, string version)
        {
            return Default.SetCompilerRoot(tsmConfiguration, version);
        }

        /// <summary>
        /// Sets the versioned compiler root path in the given target compiler
        /// configuration file.
        /// </summary>
        /// <param name="configuration">TSM configuration.</param>
        /// <param name="version">Version of compiler.</param>
        /// <returns>
        /// Root path of installed compiler matching given name and version.
        /// </returns>
        /// <exception cref="SimulatorBaseException">
        /// There is no version of the compiler installed.
        /// </exception>
        /// <exception cref="SimulatorBaseException">
        /// The installation root path of the requested compiler is not
        /// specified in the target compiler configuration file.
        /// </exception>
        /// <exception cref="DirectoryNotFoundException">
        /// The installation root path for the requested compiler is not
        /// found on disk.
        /// </exception>
        public string SetCompilerRoot(ITsmConfiguration configuration, string version)
        {
            if (!HasConfigurationLoaded)
            {
                ImportTsmConfiguration();
            }

            string installationDirectory = null;
            Version compilerVersion = null;
            
            // An explicit version overrides the version stored in the configuration.
            if (!String.IsNullOrWhiteSpace(version))
            {
                CheckVersion(ref version);

                // An unparsable explicit version returns null instead of throwing, unlike a
                // version that parses but is not installed.
                if (!Version.TryParse(version, out compilerVersion))
                {
                    return null;
                }
            }
            else
            {
                // A configuration without a version leaves compilerVersion null, which selects the
                // first installed compiler with that name below.
                compilerVersion = configuration.CompilerVersion;
            }
            
            // if a version is explicitely specified, use it
            if (null != compilerVersion)
            {
                // The compiler name comparison here is ordinal and case-sensitive, unlike the
                // case-insensitive match in GetConfiguration.
                ICompilerSpecification specification = FindCompilerConfiguration(configuration.Compiler, compilerVersion);

                if (specification == null)
                {
                    OffSimMessageForwarder.Submit(
                        new CompilerVersionNotFound(version, configuration.Compiler));

                    // When the version came from the configuration, the parameter is blank and the
                    // text shows an empty version.
                    throw new SimulatorBaseException(
                        "Version " + version + " of compiler " + configuration.Compiler +
                        " not installed!");
                }

                installationDirectory = specification.InstallationDirectory;
            }
            else
            {
                ICompilerSpecification specification = FindCompilerConfiguration(configuration.Compiler);

                if (specification == null)
                {
                    OffSimMessageForwarder.Submit(
                        new CompilerVersionNotFound(version, configuration.Compiler));

                    throw new SimulatorBaseException(
                        "Version " + version + " of compiler " + configuration.Compiler +
                        " not installed!");
                }

                installationDirectory = specification.InstallationDirectory;
            }

            // A specification can exist without a path, so a null directory is reported separately
            // from a missing compiler.
            if (installationDirectory == null)
            {
                // Install root should be set if compiler installed but..
                OffSimMessageForwarder.Submit(
                    new NoCompilerPathSpecified(configuration.Compiler));

                throw new SimulatorBaseException(
                    "No installation path for compiler " + configuration.Compiler + " specified!");
            }

            if (!Directory.Exists(installationDirectory))
            {
                // FileInfo is used only to turn the path into a full path for the message.
                FileInfo fileInfo = new FileInfo(installationDirectory);
                IOffSimMessageParameter param = new OffSimMessageParameter("url", fileInfo.FullName);
                OffSimMessageForwarder.Submit(
                    new CompilerPathNotFound(param, configuration.Compiler));

                throw new DirectoryNotFoundException(
                    "Target compiler root directory " + installationDirectory + " does not exist!");
            }

            return installationDirectory;
        }
        #endregion

        #region private
        private IEnumerable<ICompilerSpecification> GetAllCompilers()
        {
            // Only compilers that matched a TSM entry are seen; others in the installation file
            // are ignored. ToArray takes a snapshot at the time of the call.
            return configurationEntries.Values.Where(item => item.HasCompiler).Select(item => item.Compiler).ToArray();
        }

        private TsmConfigurationEntry FindTargetSimulationModule(string tsm, bool throwException)
        {
            if (!HasConfigurationLoaded)
            {
                ImportTsmConfiguration();
            }

            // ContainsKey throws ArgumentNullException for a null tsm, so the prefix search is
            // never reached with null.
            if (!configurationEntries.ContainsKey(tsm))
            {
                if (throwException)
                {
                    throw new SimulatorBaseException("\nUnknown TSM identifier '" + tsm + "'!");
                }

                // Search partial object def string
                if (!tsm.Contains("_"))
                {
                    foreach (string tsmName in configurationEntries.Keys)
                    {
                        if (tsmName.StartsWith(tsm, StringComparison.InvariantCultureIgnoreCase))
                        {
                            return configurationEntries[tsmName];
                        }
                    }
                }

                OffSimMessageForwarder.Submit(
                    new UnknownTSMIdentifierErrorMessage(tsm));

                throw new SimulatorBaseException(
                    "\nUnknown TSM identifier '" + tsm + "!");
            }

            return configurationEntries[tsm];
        }

        private ICompilerSpecification FindCompilerConfiguration(string compilerName)
        {
            IEnumerable<ICompilerSpecification> allCompilers = GetAllCompilers();
            // The first match in dictionary order is returned; there is no choice of the highest
            // version here.
            return allCompilers.FirstOrDefault(item => string.Equals(item.Name, compilerName));
        }

        private ICompilerSpecification FindCompilerConfiguration(string compilerName, Version compilerVersion)
        {
            IEnumerable<ICompilerSpecification> allCompilers = GetAllCompilers();
            return allCompilers.FirstOrDefault(
                    item => string.Equals(item.Name, compilerName) &&
                            item.CompilerVersion.Equals(compilerVersion));
        }

        private string FormatVersion(Version compilerVersion)
        {
            string versionPattern = "{0}.{1}";

            if (0 < compilerVersion.Build)
            {
                versionPattern = "{0}.{1}.{2}";
            }

            if (0 < compilerVersion.Revision)
            {
                versionPattern = "{0}.{1}.{2}.{3}";
            }

            return string.Format(
                        versionPattern,
                        compilerVersion.Major,
                        compilerVersion.Minor,
                        compilerVersion.Build,
                        compilerVersion.Revision);
        }

        private void ImportTsmConfiguration()
        {
            // The guard lets callers skip their own check, since this can be reached from several
            // entry points.
            if (HasConfigurationLoaded)
            {
                return;
            }

            // The TSM file is read first; a missing file assigns an empty dictionary here, but
            // configurationEntries is replaced again at the end of this method.
            IEnumerable<ITsmConfiguration> tsmConfigurations = ImportTsmConfigurationValues();
            IEnumerable<ICompilerSpecification> compilerSpecifications = ImportCompilerSpecifications();

            // The clones must be added before combining, so that both versioned and unversioned
            // names get their compiler matched.
            tsmConfigurations = CloneConfigurationsToLatestCompilerVersion(tsmConfigurations);

            configurationEntries = CombineConfigurations(tsmConfigurations, compilerSpecifications);
        }

        private IDictionary<string, TsmConfigurationEntry> CombineConfigurations(IEnumerable<ITsmConfiguration> tsmConfigurations, IEnumerable<ICompilerSpecification> compilerSpecifications)
        {
            List<TsmConfigurationEntry> configurationEntries = new List<TsmConfigurationEntry>();

            var compilerSpecificationsArray = compilerSpecifications.ToArray();

            foreach (var tsmConfiguration in tsmConfigurations)
            {
                // Name matching is ordinal, and the version must be equal in every component.
                // SingleOrDefault throws if the compiler file lists the same name and version
                // twice. An entry with no match gets a null compiler, so HasCompiler is false.
                var compiler = compilerSpecificationsArray.SingleOrDefault(item => string.Equals(item.Name, tsmConfiguration.Compiler) && item.CompilerVersion.Equals(tsmConfiguration.CompilerVersion));
                configurationEntries.Add(new TsmConfigurationEntry(tsmConfiguration, compiler));
            }

            // ToDictionary throws ArgumentException if two entries end up with the same name, for
            // example a versionless TSM in the file that has the same name as a generated clone.
            return configurationEntries.ToDictionary(item => item.Name);
        }

        /// <summary>
        /// For each target board and compiler, the entry with the highest version is copied under
        /// the versionless name. For example, DS1103 with VS2013 versions 11.0 and 12.9 adds
        /// "DS1103\VS2013" as a copy of the 12.9 entry. The originals stay in the list.
        /// </summary>
        private IEnumerable<ITsmConfiguration> CloneConfigurationsToLatestCompilerVersion(IEnumerable<ITsmConfiguration> targetSimulationModules)
        {
            // The original entries are copied first, so the clones are added beside them rather
            // than replacing them.
            List<ITsmConfiguration> result = new List<ITsmConfiguration>(targetSimulationModules);

            var targetBoxes = targetSimulationModules.GroupBy(item => item.TargetBoard);

            foreach (var targetBox in targetBoxes)
            {
                var compilers = targetBox.GroupBy(item => item.Compiler);

                foreach (var compiler in compilers)
                {
                    // find compiler with highest version
                    var latestVersion = compiler.OrderByDescending(item => item.CompilerVersion).FirstOrDefault();

                    // if we found one, clone its tsm entry for the latest version
                    if (latestVersion != null)
                    {
                        var latestVersionClone = TsmConfiguration.Clone(latestVersion, GetTsmName(latestVersion.TargetBoard, latestVersion.Compiler));
                        result.Add(latestVersionClone);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Import compiler specifications.
        /// </summary>
        private IEnumerable<ICompilerSpecification> ImportCompilerSpecifications()
        {
            List<ICompilerSpecification> compilers = new List<ICompilerSpecification>();
            defaultCompiler = null;

            if (File.Exists(CompilerInstallationConfigurationFile))
            {
                try
                {
                    FileInfo schemaPath = new FileInfo(Path.Combine(SimulatorCore.TsmRoot, "Schemas", Properties.Resources.XmlCompilerConfigSchemaFileName));
                    XmlDocument doc = new XmlDocument();
                    // A null resolver stops the document from loading external resources such as
                    // DTDs or external entities.
                    doc.XmlResolver = null;

                    // The schema is loaded from the "Schemas" folder under TsmRoot. A missing
                    // schema throws, which the catch below reports as a corrupt file.
                    doc.Schemas.Add(Properties.Resources.XmlCompilerConfigNamespaceUri, schemaPath.FullName);
                    doc.Load(CompilerInstallationConfigurationFile);

                    ValidationEventHandler eventHandler =
                        new ValidationEventHandler(SchemaValidationHandler);
                    // Only errors are collected; warnings are ignored by SchemaValidationHandler.
                    doc.Validate(eventHandler);

                    // Send message window if error occurs
                    if (xmlValidationErrorsCompilerInstallation.Length > 0)
                    {
                        IOffSimMessageParameter url = new OffSimMessageParameter(
                            "url", CompilerInstallationConfigurationFile);
                        OffSimMessageForwarder.Submit(
                            new ValidationFailedCompilerInstallationPathsErrorMessage(url,
                                                                                      xmlValidationErrorsCompilerInstallation));

                        // Allow user to continue even with invalid schema
                        xmlValidationErrorsCompilerInstallation = "";
                    }

                    XmlNode root = doc.DocumentElement;

                    // This exception is caught by the catch below, so the caller sees an empty
                    // list and a message instead of the exception.
                    if ((root == null) || (root.Name != "CompilerInstallationPaths"))
                    {
                        IOffSimMessageParameter url = new OffSimMessageParameter(
                            "url", CompilerInstallationConfigurationFile);
                        OffSimMessageForwarder.Submit(
                            new CompilerPathsFileCorrupt(url));
                        
                        throw new SimulatorBaseException(
                            "Compiler installation paths file " +
                            CompilerInstallationConfigurationFile + " corrupt!");
                    }

                    // Read the compiler information and create the corresponding objects.
                    bool success = true;
                    int compilerCounter = 0;

                    foreach (XmlNode node in root.ChildNodes)
                    {
                        bool nextSuccess = true;

                        // Elements are processed in document order. DefaultCompiler is checked
                        // only against the Compiler elements that come before it, so it must
                        // follow the compiler it names.
                        if (node.Name == "Compiler")
                        {
                            ICompilerSpecification compiler = ReadCompiler(node);
                            nextSuccess = (compiler != null);

                            if (nextSuccess)
                            {
                                compilers.Add(compiler);
                                compilerCounter++;
                            }
                        }
                        else if (node.Name == "DefaultCompiler")
                        {
                            // ReadDefaultCompiler throws instead of returning null when it fails,
                            // so the catch below handles a bad default and all compilers read so
                            // far are discarded.
                            defaultCompiler = ReadDefaultCompiler(node, compilers);
                            nextSuccess = defaultCompiler != null;
                        }

                        // Keep failed state after it happened
                        success = success && nextSuccess;
                    }

                    // The file is rejected as a whole if any Compiler element fails or if it has
                    // no Compiler element at all; in that case the compilers that did parse are
                    // not returned.
                    if (!(success && (0 < compilerCounter)))
                    {
                        IOffSimMessageParameter url = new OffSimMessageParameter(
                            "url", CompilerInstallationConfigurationFile);
                        OffSimMessageForwarder.Submit(
                            new CompilerPathsFileCorrupt(url));

                        return new List<ICompilerSpecification>();
                    }
                }
                catch
                {
                    IOffSimMessageParameter url = new OffSimMessageParameter(
                        "url", CompilerInstallationConfigurationFile);
                    OffSimMessageForwarder.Submit(
                        new CompilerPathsFileCorrupt(url));

                    return new List<ICompilerSpecification>();
                }
            }
            else
            {
                IOffSimMessageParameter url = new OffSimMessageParameter(
                    "url", Path.GetFullPath(CompilerInstallationConfigurationFile));
                OffSimMessageForwarder.Submit(
                    new CompilerConfigFileMissingMessage(url));

                // This empty dictionary is overwritten by CombineConfigurations when called from
                // ImportTsmConfiguration.
                if (!HasConfigurationLoaded)
                {
                    configurationEntries = new Dictionary<string, TsmConfigurationEntry>();
                }
                return compilers;
            }

            return compilers;
        }

        private ICompilerSpecification ReadCompiler(XmlNode compilerNode)
        {
            CompilerSpecification result = new CompilerSpecification();
            // A node that does not import fully yields null, which the caller counts as a failure.
            return (result.ImportXmlNode(compilerNode)) ? result : null;
        }

        private ICompilerSpecification ReadDefaultCompiler(
            XmlNode defaultCompilerNode, IEnumerable<ICompilerSpecification> knownCompilers)
        {
            // Read the compiler version element.
            Version version = null;
            string defaultCompilerName = null;
            foreach (XmlNode node in defaultCompilerNode.ChildNodes)
            {
                switch (node.Name)
                {
                    case "Version":
                        // The raw text goes into the error message below, not the text with ".0"
                        // added.
                        string nodeInnerText = node.InnerText;
                        CheckVersion(ref nodeInnerText);

                        if (!Version.TryParse(nodeInnerText, out version))
                        {
                            string message = OffSimMessageForwarder.Submit(
                                new VersionStringParseErrorMessage(node.InnerText));

                            throw new SimulatorBaseException(message);
                        }
                        break;

                    case "Name":
                        defaultCompilerName = node.InnerText;
                        break;
                }
            }

            // Create the default compiler configuration object of the default compiler root path.
            if (null != defaultCompilerName && null != version)
            {
                // This assignment is temporary. The caller replaces defaultCompiler with the
                // return value, and the whole import is abandoned if this method throws.
                defaultCompiler = new CompilerSpecification(defaultCompilerName, version, String.Empty);

                // The default must match a listed compiler by ordinal name and exact version.
                // SingleOrDefault throws if the same pair appears twice before this element.
                ICompilerSpecification item = knownCompilers.Where(comp => String.Equals(comp.Name, defaultCompilerName)).SingleOrDefault(comp => comp.CompilerVersion == version);

                if (null == item)
                {
                    string message = OffSimMessageForwarder.Submit(
                        new CompilerVersionNotFound(version.ToString(), defaultCompilerName));
                    throw new SimulatorBaseException(message);
                }
                
                return new DefaultCompilerSpecification(item);
            }

            // This is reached when Name or Version is missing.
            throw new SimulatorBaseException("No default compiler specified.");
        }

        /// <summary>
        /// Import installed TSM configuration values.
        /// </summary>
        private IEnumerable<ITsmConfiguration> ImportTsmConfigurationValues()
        {
            List<ITsmConfiguration> tsmConfigurations = new List<ITsmConfiguration>();

            string source = Path.Combine(SimulatorCore.TsmRoot, "config", TsmConfigFileName);
            FileInfo fileInfo = new FileInfo(source);

            // A missing TSM file is reported but not fatal; the result is simply no modules.
            if (!File.Exists(source))
            {
                IOffSimMessageParameter url = new OffSimMessageParameter("url", fileInfo.FullName);
                OffSimMessageForwarder.Submit(new TsmConfigFileNotFoundMessage(url));

                configurationEntries = new Dictionary<string, TsmConfigurationEntry>();

                return tsmConfigurations;
            }

            try
            {
                XmlDocument document = new XmlDocument();
                // A null resolver stops the document from loading external resources such as DTDs
                // or external entities.
                document.XmlResolver = null;
                document.Load(source);

                XmlNode root = document.DocumentElement;

                // This exception is caught below and only reported, so the result is an empty
                // list.
                if ((root == null) || (root.Name != "OsimTsmConfigurations"))
                {
                    throw new SimulatorBaseException(
                        "\nImport of simulator TSM configurations failed!\n");
                }

                foreach (XmlNode node in root.ChildNodes)
                {
                    // Read the TargetSimulationModule nodes.
                    if ((node.Name == "TargetSimulationModule") &&
                        (node.Attributes.Count == 1) && (node.Attributes[0].Name == "name"))
                    {
                        TsmConfiguration tsmConfiguration = new TsmConfiguration(SimulatorCore.TsmRoot);

                        if (tsmConfiguration.ImportXmlNode(node))
                        {
                            if (!String.IsNullOrWhiteSpace(tsmConfiguration.Name))
                            {
                                // Check if file that provides the target base types can be loaded.
                                if (!tsmConfiguration.CanLoadTargetBaseTypes())
                                {
                                    OffSimMessageForwarder.Submit(new TsmTargetConfigFileNotReadableMessage(tsmConfiguration.Name));
                                }

                                // The name is updated before the entry is stored, because the
                                // entry is later keyed by this name.
                                tsmConfiguration.UpdateName();
                                tsmConfigurations.Add(tsmConfiguration);
                            }
                            else
                            {
                                IOffSimMessageParameter url = new OffSimMessageParameter("url", fileInfo.FullName);
                                OffSimMessageForwarder.Submit(new TsmConfigFileCorruptErrorMessage(url, "At least one tsm has no name."));
                            }
                        }
                        else
                        {
                            IOffSimMessageParameter url = new OffSimMessageParameter("url", fileInfo.FullName);
                            OffSimMessageForwarder.Submit(new TsmConfigFileCorruptErrorMessage(url,
                                String.Format("TSM configuration for tsm {0} is incomplete.", node.Attributes[0].Value)));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                IOffSimMessageParameter url = new OffSimMessageParameter("url", fileInfo.FullName);
                OffSimMessageForwarder.Submit(new TsmConfigFileCorruptErrorMessage(url, ex.Message));
            }

            return tsmConfigurations;
        }

        /// <summary>
        /// Triggered if an error occurred during the validation of the compiler
        /// settings against the XML schema.
        /// </summary>
        /// <param name="sender">Source object of this event.</param>
        /// <param name="e">Event data.</param>
        private void SchemaValidationHandler(object sender, ValidationEventArgs e)
        {
            XmlSeverityType severity = e.Severity;

            // Warnings are dropped so they never cause the validation-failed message.
            if (severity != XmlSeverityType.Error)
            {
                return;
            }

            // Add the error to the error list.
            xmlValidationErrorsCompilerInstallation += e.Message + "\n";
        } 
        #endregion
        #endregion
    }
}
