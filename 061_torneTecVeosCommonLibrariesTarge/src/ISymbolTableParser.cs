using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Security;
using torneTec.Veos.Common.Libraries.BuilderTypes.Exceptions;
using torneTec.Veos.Common.Libraries.BuilderTypes.IO;
using torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Exceptions;
using torneTec.Veos.Common.Libraries.VeosCore;

namespace torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser
{
    /// <summary>
    /// Specifies properties and methods that make up a symbol table parser instance,
    /// which parses the object and code files of a developed VEOS model
    /// for symbolic information to put into the model's symbol table.
    /// </summary>
    public interface ISymbolTableParser : IDisposable
    {
        /// <summary>
        /// Parses the given debugging information an creates the symbol table.
        /// </summary>
        /// <param name="executableFile">
        /// An <see cref="IFileDescriptor"/> instance pointing to a valid
        /// target application information file that is to be parsed by this
        /// parser instance.
        /// </param>
        /// <param name="targetSimulationModule">
        /// The <see cref="ITsmConfiguration">TSM element</see> to use the settings of.
        /// </param>
        /// <param name="codeFiles">
        /// A collection of <see cref="IFileDescriptor"/>s pointing to the code files to
        /// create symbol tables for.
        /// </param>
        /// <returns>
        /// A valid file descriptor to the XML file containing the parsed symbolic
        /// information on successfully completion.
        /// </returns>
        /// <exception cref="SymbolParserFailedException">
        /// The symbol parser returned an error and failed parsing the
        /// target application binary.
        /// </exception>
        IFileDescriptor ParseSymbolTable(
            IFileDescriptor executableFile,
            ITsmConfiguration targetSimulationModule,
            IEnumerable<ICodeFileDescriptor> codeFiles);

        /// <summary>
        /// Gets or sets the fully qualified path of the working directory used by the symbolic
        /// parser when parsing the symbol table.
        /// </summary>
        /// <value>The fully qualified path of the working directory used by the symbolic parser.</value>
        /// <remarks>
        /// If this property is <see langword="null"/> (the default), the
        /// calling assembly's working directory will be used.
        /// </remarks>
        string WorkingDirectory { get; set; }
    }

    /// <summary>
    /// Specifies properties and methods for the object providing most basic
    /// operations regarding the generation of symbol tables from LINTab model
    /// elements.
    /// </summary>
    /// <remarks>
    /// You usually have no need to evolve from this interface yourself. Use
    /// the <see cref="TlSymbolTableParserFactory"/> class instead to get a
    /// <see cref="IParserEngine"/> instance created for you.
    /// </remarks>
    public interface IParserEngine : IDisposable
    {
        /// <summary>
        /// Gets a reference to the object managing access to the parser
        /// execution environment, i.e. known paths, executables, configuration
        /// files and so forth.
        /// </summary>
        /// <value>A reference to an <see cref="IParserEnvironment"/> instance.</value>
        /// <remarks>
        /// You usually have no need to specify an explicit environment. Use
        /// the <see cref="TlSymbolTableParserFactory"/> class instead to get a
        /// <see cref="IParserEngine"/> instance created for you.
        /// </remarks>
        IParserEnvironment Environment { get; }

        /// <summary>Gets or sets the waiting period in ms when retrying file I/O.</summary>
        /// <value>The IO retry waiting period.</value>
        /// <remarks>
        /// Default value is 100 ms.
        /// </remarks>
        uint IoRetryWaitingPeriod { get; set; }

        /// <summary>
        /// Gets or sets the maximum number of per-file I/O retries 
        /// (0, which is the default, means infinite, which is a pretty nonsense but
        /// fail-safe default, so set this property explicitly).
        /// </summary>
        /// <value>The maximum number of per-file I/O retries.</value>
        /// <remarks>
        /// Default value is 0, which means limited to runtime.
        /// </remarks>
        uint MaximumNumberOfIoRetries { get; set; }

        /// <summary>Creates a symbol table parser instance.</summary>
        /// <returns>
        /// A new instance of a class implementing the <see cref="ISymbolTableParser"/>
        /// interface, allowing the generation of symbol tables from LINTab models.
        /// </returns>
        ISymbolTableParser CreateSymbolTableParser();
    }

    /// <summary>Provides properties for accessing the parser execution environment.</summary>
    public interface IParserEnvironment
    {
        /// <summary>
        /// Gets the fully qualified path to the folder holding the
        /// parser installation, i.e. parser executable, the parser and all
        /// configuration files.
        /// </summary>
        /// <value>
        /// The fully qualified path to the folder holding the parser executable,
        /// parser and configuration files.
        /// </value>
        /// <seealso cref="ParserAndConfigFilesFolder"/>
        /// <seealso cref="BinaryFilesFolder"/>
        /// <seealso cref="SchemaFilesFolder"/>
        string InstallationFolder { get; }

        /// <summary>
        /// Gets the fully qualified path to the folder holding the binary files.
        /// </summary>
        /// <value>
        /// The fully qualified path to the folder holding the binary files.
        /// </value>
        /// <seealso cref="ParserAndConfigFilesFolder"/>
        /// <seealso cref="InstallationFolder"/>
        /// <seealso cref="SchemaFilesFolder"/>
        string BinaryFilesFolder { get; }

        /// <summary>
        /// Gets the fully qualified path to the folder holding the parser
        /// configuration files.
        /// </summary>
        /// <value>
        /// The fully qualified path to the folder holding the parser configuration files.
        /// </value>
        /// <seealso cref="BinaryFilesFolder"/>
        /// <seealso cref="InstallationFolder"/>
        /// <seealso cref="SchemaFilesFolder"/>
        string ParserAndConfigFilesFolder { get; }

        /// <summary>
        /// Gets the fully qualified path to the folder holding the migration schema
        /// pool.
        /// </summary>
        /// <value>
        /// The fully qualified path to the folder holding the migration schema pool.
        /// </value>
        /// <seealso cref="BinaryFilesFolder"/>
        /// <seealso cref="InstallationFolder"/>
        /// <seealso cref="ParserAndConfigFilesFolder"/>
        string SchemaFilesFolder { get; }

        /// <summary>
        /// Gets the path of a model specific symbol parser configuration file.
        /// </summary>
        /// <param name="targetSimulationModule">
        /// The model specification to return the configuration path for.
        /// </param>
        /// <returns>
        /// Returns the file path of the given configuration file.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="targetSimulationModule" /> is <see langword="null" />.
        /// </exception>
        string GetSymbolTableParserConfigurationFile(ITsmConfiguration targetSimulationModule);
    }
}
