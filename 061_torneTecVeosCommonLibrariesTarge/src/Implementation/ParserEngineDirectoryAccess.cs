using torneTec.Veos.Common.Libraries.VeosCore.IO;

namespace torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Implementation
{
    /// <summary>
    /// Deals with the parser installation directory structure.
    /// </summary>
    /// <remarks>
    /// <code>
    /// Target_Modules
    ///  + ParserEngine
    ///     + bin
    ///         + SymbolTableParser.dll
    ///     + Parser
    ///         + Schemas
    ///             + Builder_Data_for_Symbol_Table_Parser_Enhanced.xsd
    ///         + symtabparsercfg.xml
    /// </code>
    ///
    /// See the provided TargetSimulationModuleDescriptor.xml for the mapping to the
    /// registered torneTec Target Simulation Module information file.
    /// </remarks>
    /// <seealso cref="TargetModulesDirectoryAccess" />
    /// <threadsafety static="true" instance="false"/>
    internal sealed class ParserEngineDirectoryAccess : DirectoryAccess
    {
        /// <summary>
        /// These names fix the layout below the target modules folder: ParserEngine\bin,
        /// ParserEngine\Parser and ParserEngine\Schemas.
        /// </summary>
        private const string ParserEngineInstallationFolderName = "ParserEngine";
        private const string BinaryFilesInstallationFolderName = "bin";
        private const string ParserFilesInstallationFolderName = "Parser";
        private const string SchemaFilesInstallationFolderName = "Schemas";

        /// <summary>
        /// Gets the binary files directory (default = bin).
        /// </summary>
        /// <value>
        /// The directory for binary parser files.
        /// </value>
        public DirectoryAccess BinaryDirectory { get; private set; }

        /// <summary>
        /// Gets the parser files directory (default = Parser).
        /// </summary>
        /// <value>
        /// The directory for parser configuration files.
        /// </value>
        public DirectoryAccess ParserDirectory { get; private set; }

        /// <summary>
        /// Gets the schema files directory (default = Schemas).
        /// </summary>
        /// <value>
        /// The directory for all schema files, like the Builder Data schema file.
        /// </value>
        public DirectoryAccess SchemasDirectory { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ParserEngineDirectoryAccess"/> class.
        /// </summary>
        /// <param name="parentDirectory">The target modules directory (parent one).</param>
        /// <remarks>
        /// Initializes all directories and sets their hierarchies. Only the increasing one is needed to
        /// go up to the parent one. All sub directories will be managed by this instance.
        /// </remarks>
        public ParserEngineDirectoryAccess(TargetModulesDirectoryAccess parentDirectory)
            : base(ParserEngineInstallationFolderName, parentDirectory)
        {
            // All three subdirectories hang directly off ParserEngine, so Schemas is a sibling of
            // Parser here, not nested inside it as in the diagram above.
            BinaryDirectory = new DirectoryAccess(BinaryFilesInstallationFolderName, this);
            ParserDirectory = new DirectoryAccess(ParserFilesInstallationFolderName, this);
            SchemasDirectory = new DirectoryAccess(SchemaFilesInstallationFolderName, this);
        }
    }
}
