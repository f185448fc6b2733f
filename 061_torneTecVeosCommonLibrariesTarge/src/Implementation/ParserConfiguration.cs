using System.IO;
using System.Xml;
using torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Properties;
using torneTec.Veos.Common.Libraries.VeosCore;

namespace torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Implementation
{
    /// <summary>
    /// The symbol table parser configuration (symtabparsercfg.xml).
    /// </summary>
    /// <remarks>
    /// <threadsafety static="true" instance="false"/>
    /// </remarks>
    internal class ParserConfiguration
    {
        /// <summary>
        /// Absolute path from the document root; if the node is missing, UseListFiles stays false.
        /// </summary>
        private const string ListFilesConfigXPath = "/SymbolTableImportCfgFile/ParameterFile/UseListFiles";

        /// <summary>
        /// Gets a value indicating whether to take list files into account or not.
        /// </summary>
        /// <remarks>
        /// <see langword="true"/> to use list files; otherwise <see langword="false"/>.
        /// </remarks>
        /// <value>
        /// <see langword="true"/> if use list files; otherwise, <see langword="false"/>.
        /// </value>
        public bool UseListFiles { get; private set; }

        /// <summary>
        /// Loads the existing configuration using the torneTec Target Simulation Module file system.
        /// The file location of TSM parser configuration file is determined using
        /// symboltable utility root and configuration file name of the symbol table parser as a prefix.
        /// </summary>
        /// <param name="tsm">The Target Simulation Module.</param>
        /// <param name="environment">The environment for the parser.</param>
        /// <returns>
        /// An instance of the symbol table parser configuration class.
        /// </returns>
        public static ParserConfiguration LoadFromTargetSimulationModule(ITsmConfiguration tsm, IParserEnvironment environment)
        {
            // The constructor is private, so every instance comes from this method and is parsed
            // exactly once.
            ParserConfiguration config = new ParserConfiguration();
            config.ParseConfigFile(tsm, environment);

            return config;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ParserConfiguration"/> class.
        /// </summary>
        private ParserConfiguration()
        {
            UseListFiles = false;
        }

        /// <summary>
        /// Parses the current configuration file content.
        /// </summary>
        /// <param name="config">The registered torneTec Target Simulation Module instance.</param>
        /// <param name="environment">The environment for the parser.</param>
        /// <exception cref="System.IO.FileNotFoundException">Coult not found symbol table parser configuration file in SYM_TAB_PARSER_ROOT.</exception>
        private void ParseConfigFile(ITsmConfiguration config, IParserEnvironment environment)
        {
            // Reading ParserAndConfigFilesFolder also sets the parser environment variables as a
            // side effect.
            var cfgFilePath = Path.Combine(environment.ParserAndConfigFilesFolder, config.SymTabParserCfgFile);
            if (!File.Exists(cfgFilePath))
            {
                throw new FileNotFoundException(
                    string.Format(Resources.ParserConfiguration_ParseConfigFile_SymbolTableParserConfigurationMissing, cfgFilePath));
            }

            var xmlConfig = new XmlDocument();
            // With no resolver, external entities and DTDs referenced by the file are not fetched.
            xmlConfig.XmlResolver = null;
            xmlConfig.Load(cfgFilePath);
            var useListFilesNode = xmlConfig.SelectSingleNode(ListFilesConfigXPath);

            if (useListFilesNode == null)
            {
                return;
            }

            // Only XML Schema boolean forms are accepted ("true", "false", "1", "0"); any other
            // text throws FormatException.
            UseListFiles = XmlConvert.ToBoolean(useListFilesNode.InnerText);
        }
    }
}
