/*
 * Turns one module definition, taken from an XML definition document, into C# wrapper source code.
 * Depending on option flags, it also compiles that code with Roslyn into a signed exported-types
 * library and an implementation library, records the result in a config XML file, and writes a
 * Python enumeration file. Generate is the entry point: it resolves the module node, derives the
 * namespace and a namespace GUID, then runs source generation, compilation and the Python step in
 * that order. Source text is built in memory by generator objects that all share one
 * CodeGenMappings instance, which is also stored in the static CodeGenHelpers.Mappings. The
 * exported-types library is compiled first, because the implementation compile references its DLL
 * path. The enum identifier map produced during generation feeds the Python file.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes;
using torneTec.SystemDesk.Components.BswAutomationBase.Internal;
using torneTec.SystemDesk.Components.BswAutomationBase.Properties;
using torneTec.SystemDesk.Core.Helper;
using Exception = System.Exception;
using System.CodeDom.Compiler;
using System.IO;
using System.Reflection;
using System.Xml;
using Basic.Reference.Assemblies;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Emit;
using torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Exceptions;
using FileNotFoundException = torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Exceptions.FileNotFoundException;
using System.Windows;
using Module = torneTec.SystemDesk.Components.BswAutomationBase.Internal.Module;

namespace torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Generator
{
    /// <summary>
    /// Holds no state of its own, but each source generation run replaces the static
    /// CodeGenHelpers.Mappings, so two runs on different threads would share and overwrite that
    /// value.
    /// </summary>
    public static class Generator
    {
        /// <summary>
        /// Not read anywhere in this class; as a const its value is copied into every assembly that
        /// references it, so a change only takes effect after those assemblies are rebuilt.
        /// </summary>
        public const string GenericChoiceContainerPropertySuffix = "Generic";

        /// <summary>
        /// Runs up to three independent steps, each gated by a flag: GenerateScCode writes source
        /// files, GenerateAssembly compiles, and GeneratePythonFile writes the enum script. Passing
        /// a module node skips loading DefinitionFile entirely; otherwise the node is looked up by
        /// ModuleDefinition inside that file. Any failure surfaces as an exception, never as a
        /// return value.
        /// </summary>
        public static void Generate(GenerationOptions config,          //NOSONAR
            XmlNode? module = null)
        {
            // Stays empty unless GenerateAssembly is set, so in a Python-only run the script path
            // is resolved against this empty string rather than the library directory.
            var bswAutomationBaseDir = string.Empty;
            string[]? sourceFiles = null;
            // Required even when a module node is passed in, because the name is used for the
            // namespace, the file names, the config entry and every error message.
            if (string.IsNullOrEmpty(config.ModuleDefinition))
            {
                throw new InvalidArgumentException();
            }
            string moduleNamespace;
            string moduleNamespaceFilename;
            if (module == null)
            {
                // DefinitionFile may be relative; it is resolved against DefinitionBasePath before
                // the existence check.
                var absPath = CodeGenHelpers.EvaluateAbsolutePath(config.DefinitionBasePath, config.DefinitionFile);
                if (string.IsNullOrEmpty(absPath))
                {
                    throw new InvalidArgumentException();
                }
                if (!File.Exists(absPath))
                {
                    throw new FileNotFoundException(config.DefinitionFile);
                }

                // This loaded document is only read when the lookup below fails, to list the
                // module names the file does contain.
                var loadedDoc = new XmlDocument();
                loadedDoc.Load(absPath);
                module = CodeGenHelpers.GetModule(absPath, config.ModuleDefinition, false);
                if (module == null)
                {
                    var modules = CodeGenHelpers.GetModules(loadedDoc);
                    // The list starts with a line break and ends each name with one, e.g. modules
                    // A and B give "\r\nA\r\nB\r\n", so the names appear one per line in the
                    // exception text.
                    var moduleList = "\r\n";
                    foreach (var mod in modules.Keys)
                    {
                        moduleList += mod + "\r\n";
                    }
                    throw new ModuleNotFoundException(absPath, config.ModuleDefinition, moduleList);
                }
            }

            // The namespace and the file name share the same fixed prefix but use separate helpers
            // for their last part, so the two strings can differ.
            moduleNamespace = "torneTec.SystemDesk.Components.AutomationFacade.Bsw." + CodeGenHelpers.GetNamespaceName(module, config.ModuleDefinition);
            moduleNamespaceFilename = "torneTec.SystemDesk.Components.AutomationFacade.Bsw." + CodeGenHelpers.GetFileName(module, config.ModuleDefinition);
            // The UUID attribute is optional; without it the revision is an empty string, and the
            // namespace GUID is derived from the modifier and namespace alone.
            var uuid = module.Attributes?["UUID"];
            var revision = "";
            if (uuid != null)
            {
                revision = uuid.InnerText;
            }
            // This GUID is handed to every generator class and to the assembly Guid attributes, so
            // all generated identifiers for one module derive from this value.
            var namespaceGuid = CodeGenHelpers.GenerateNamespaceGuid(config.GuidModifier, moduleNamespace,
                revision);               //NOSONAR
            string? moduleClassFullyQualifiedName = null;
            Dictionary<string, string>? enumIdentifiers = null;
            // File-based generation; the returned paths are reused by the compile step instead of
            // generating the code a second time.
            if (config.GenerateScCode)
            {
                sourceFiles = GenerateSourceCode(module, config.ModuleDefinition,
                    moduleNamespace,
                    namespaceGuid,
                    config.AutomationExportedTypes, config.OutputDir, out moduleClassFullyQualifiedName,
                    out enumIdentifiers, config.GenerateExportedTypesOnly, config.GenerateAssemblyInfo);
                // A full run must yield two paths (exported types, then implementation) and an
                // exported-types-only run exactly one, matching the two return statements of the
                // file-based GenerateSourceCode.
                if (sourceFiles == null ||
                    (sourceFiles.Length != 2 && !config.GenerateExportedTypesOnly) ||
                    (sourceFiles.Length != 1 && config.GenerateExportedTypesOnly))
                {
                    throw new InternalErrorMessageException(config.ModuleDefinition, "Unknown error.");
                }
            }

            // When GenerateScCode is off, sourceFiles is still null here, and GenerateAssembly
            // then generates the source in memory itself.
            if (config.GenerateAssembly)
            {
                // Relative paths in the options (reference libraries, output directory, scripting
                // directory) are resolved against the folder of the library that contains
                // CodeGenHelpers.
                bswAutomationBaseDir = Path.GetDirectoryName(typeof(CodeGenHelpers).Assembly.Location);
                var sdAutomationExportedTypes =
                    CodeGenHelpers.EvaluateAbsolutePath(bswAutomationBaseDir, config.AutomationExportedTypes);
                if (!File.Exists(sdAutomationExportedTypes))
                {
                    throw new FileNotFoundException(sdAutomationExportedTypes);
                }
                // Stays empty in exported-types-only mode; that is harmless because the
                // implementation compile, the only consumer of this path, is skipped in that mode.
                var sdBswAutomationBase = string.Empty;
                if (!config.GenerateExportedTypesOnly)
                {
                    sdBswAutomationBase =
                        CodeGenHelpers.EvaluateAbsolutePath(bswAutomationBaseDir, config.BswAutomationBase);
                    if (!File.Exists(sdBswAutomationBase))
                    {
                        throw new FileNotFoundException(sdBswAutomationBase);
                    }
                }

                var outputDir = CodeGenHelpers.EvaluateAbsolutePath(bswAutomationBaseDir, config.OutputDir);
                if (!Directory.Exists(outputDir))
                {
                    // The output folder is created here because compiling writes the DLL, PDB or
                    // XML and error files straight into it.
                    Directory.CreateDirectory(outputDir);
                }

                // Receives the .err path of whichever compile failed, or stays null when the
                // failure came from generation or from updating the config file.
                string? compilerErrorsFile;
                // enumIdentifiers is passed by ref because GenerateAssembly replaces it when it
                // generates source in memory, so the Python step below gets identifiers from
                // whichever path produced code.
                if (!GenerateAssembly(config, sourceFiles, moduleClassFullyQualifiedName, module,
                    config.ModuleDefinition,
                    moduleNamespace,
                    moduleNamespaceFilename, namespaceGuid, sdAutomationExportedTypes, sdBswAutomationBase,
                    config.OutputDir,
                    ref enumIdentifiers, out compilerErrorsFile))           //NOSONAR
                {
                    // The message names the error log only when a compile produced one; e.g. a
                    // failed implementation compile appends the formatted "compiler errors written
                    // to" text with its .err path.
                    var errorMessage = Resources.Error_GeneratingOrCompilingCodeFailed;
                    if (compilerErrorsFile != null)
                    {
                        errorMessage += " " + string.Format(Resources.Error_CompilerErrorsWrittenTo, compilerErrorsFile);
                    }
                    throw new InternalErrorMessageException(config.ModuleDefinition, errorMessage);
                }
            }
            // If neither generation nor compilation ran, enumIdentifiers is still null when it
            // reaches PythonEnumFile.
            if(config.GeneratePythonFile)
            {
                var outputFilename = CodeGenHelpers.GetPythonEnumerationFileName(module, config.ModuleDefinition);
                // The file name comes from the module, and the folder from ScriptingDir joined
                // with a backslash, before both are resolved to an absolute path.
                var outputFile = config.ScriptingDir + "\\" + outputFilename;
                outputFile = CodeGenHelpers.EvaluateAbsolutePath(bswAutomationBaseDir, outputFile);
                if (File.Exists(outputFile)) File.Delete(outputFile);
                // The writer is flushed and closed explicitly below; the file content is complete
                // only after Close.
                var stream = new StreamWriter(outputFile);
                var pythonEnumFile = new PythonEnumFile(module, enumIdentifiers);
                pythonEnumFile.Create(stream, null, namespaceGuid);
                stream.Flush();
                stream.Close();
            }
        }

        /// <summary>
        /// Sends a message to a modal message box when ShowMessageBox is set, and otherwise prints
        /// it to the console as "caption : msg".
        /// </summary>
        private static void SubmitMessage(GenerationOptions config,
            string caption, 
            string msg)
        {
            if (config.ShowMessageBox)
            {
                MessageBox.Show(msg, caption);
            }
            else
            {
                Console.WriteLine(caption + " : " + msg);
            }
        }

        /// <summary>
        /// Takes source code from the given files when there are any, and otherwise generates it in
        /// memory. It then compiles the exported types and, unless only exported types are wanted,
        /// the implementation, then records the implementation in the config file. Results are
        /// combined with &amp;= so each later step runs only while all earlier ones succeeded, and
        /// false is returned on the first failure.
        /// </summary>
        private static bool GenerateAssembly(GenerationOptions config,
            string[]? sourceFiles,
            string? moduleClassFullyQualifiedName, 
            XmlNode module, 
            string moduleDefinition,
            string assemblyNamespace,
            string assemblyFilename, 
            Guid namespaceGuid,
            string sdAutomationExportedTypes,
            string sdBswAutomationBase,
            string outputDir,
            ref Dictionary<string, string>? enumIdentifiers,
            out string? compilerErrorsFile)
        {
            compilerErrorsFile = null;
            bool bSuccess = true;
            SourceCodeProvider? sourceCodeAutomation = null;
            SourceCodeProvider sourceCodeAutomationExportedTypes;

            // Index 0 is always the exported-types file and index 1 the implementation file, the
            // order in which the file-based GenerateSourceCode returns them.
            if (sourceFiles != null && sourceFiles.Length >= 1)
            {
                // The class name is needed later as the Type entry of the config file; only the
                // generation run that wrote the files can supply it.
                if (moduleClassFullyQualifiedName == null)
                {
                    throw new ArgumentNullException(nameof(moduleClassFullyQualifiedName));
                }
                sourceCodeAutomationExportedTypes = SourceCodeProvider.CreateFromFile(sourceFiles[0]);
                if (sourceFiles.Length >= 2)
                {
                    sourceCodeAutomation = SourceCodeProvider.CreateFromFile(sourceFiles[1]);
                }
            }
            else
            {
                // The in-memory path always writes the assembly version attributes (true),
                // whatever GenerateAssemblyInfo says, and it replaces the caller's class name and
                // enum identifiers.
                bSuccess &= GenerateSourceCode(module, moduleDefinition,
                        assemblyNamespace, true,
                        namespaceGuid,
                        out var sourceCodeAutomationMem,
                        out var sourceCodeAutomationExportedTypesMem,
                        out moduleClassFullyQualifiedName,
                        out enumIdentifiers);

                sourceCodeAutomation = SourceCodeProvider.CreateFromStream(sourceCodeAutomationMem);
                sourceCodeAutomationExportedTypes = SourceCodeProvider.CreateFromStream(sourceCodeAutomationExportedTypesMem);
            }

            // The exported types are compiled first, because the returned DLL path is one of the
            // references of the implementation compile.
            var assemblyNameBswAutomationExportedTypes = CompileAutomationExportedTypes(outputDir,
                sourceCodeAutomationExportedTypes,
                sdAutomationExportedTypes,
                assemblyFilename,
                out compilerErrorsFile);
            // The options object is changed as a side effect: it receives the exported-types DLL
            // path, or null when that compile failed.
            config.BswAutomationExportedTypes = assemblyNameBswAutomationExportedTypes;

            bSuccess &= assemblyNameBswAutomationExportedTypes != null;
            // sourceCodeAutomation is null when only the exported-types file was given, so the
            // implementation compile is skipped then even if the flag asks for it.
            if (bSuccess && sourceCodeAutomation != null && !config.GenerateExportedTypesOnly)
            {
                var assemblyNameBswAutomation = CompileAutomation(outputDir,
                    sourceCodeAutomation,
                    sdAutomationExportedTypes,
                    sdBswAutomationBase,
                    assemblyNameBswAutomationExportedTypes!,
                    assemblyFilename,
                    out compilerErrorsFile);
                bSuccess &= assemblyNameBswAutomation != null;
                if (bSuccess)
                {
                    // The config file is touched only after both libraries compiled, so a failed
                    // build never leaves an entry that points at a missing assembly.
                    bSuccess &= UpdateConfigFile(module, moduleDefinition, outputDir,
                        assemblyNameBswAutomation!,
                        moduleClassFullyQualifiedName!);
                }
            }

            return bSuccess;
        }

        /// <summary>
        /// Compiles the implementation source against four references: the automation
        /// exported-types library, the base library, a companion exported-types library of the
        /// base, and the freshly compiled exported-types DLL of this module.
        /// </summary>
        private static string? CompileAutomation(string outputDir, 
            SourceCodeProvider sourceCode,
            string sdAutomationExportedTypes,
            string sdBswAutomationBase,
            string bswAutomationExportedTypes,
            string assemblyFilename, 
            out string? compilerErrorsFile)
        {
            var bswAutomationBaseDir = Path.GetDirectoryName(typeof(CodeGenHelpers).Assembly.Location);
            outputDir = CodeGenHelpers.EvaluateAbsolutePath(bswAutomationBaseDir, outputDir);
            sdAutomationExportedTypes = CodeGenHelpers.EvaluateAbsolutePath(bswAutomationBaseDir, sdAutomationExportedTypes);
            sdBswAutomationBase = CodeGenHelpers.EvaluateAbsolutePath(bswAutomationBaseDir, sdBswAutomationBase);
            // Derives the companion name from the base library path, e.g.
            // "...\Sources\Export\Base.dll" becomes "...\Sources\Export\Base.ExportedTypes.dll".
            // Replace changes every ".dll" in the path, not just the extension.
            var bswAutomationBaseExportedTypesPath = sdBswAutomationBase.Replace(".dll", ".ExportedTypes.dll");
            bswAutomationBaseExportedTypesPath = CodeGenHelpers.EvaluateAbsolutePath(bswAutomationBaseDir, bswAutomationBaseExportedTypesPath); 
            
            // The same example then moves into the sibling folder:
            // "...\Sources\ExportedTypes\Export\Base.ExportedTypes.dll". Paths without
            // "Sources\Export" are left unchanged.
            bswAutomationBaseExportedTypesPath = bswAutomationBaseExportedTypesPath.Replace("Sources\\Export",
                "Sources\\ExportedTypes\\Export");
            // Assembly.LoadFrom loads each library into the running process and throws if a file
            // is missing or not a valid assembly; only its Location is passed on as a reference
            // path. The new DLL of this module is passed by path and not loaded.
            var includedAssemblies = new[]
                {Assembly.LoadFrom(sdAutomationExportedTypes).Location, 
                    Assembly.LoadFrom(sdBswAutomationBase).Location, 
                    // In this build the exported base types are part of the base library itself;
                    // a separate companion library is referenced where one lies beside it.
                    Assembly.LoadFrom(File.Exists(bswAutomationBaseExportedTypesPath) ? bswAutomationBaseExportedTypesPath : sdBswAutomationBase).Location,
                    bswAutomationExportedTypes};
            return CompileSourceCode(includedAssemblies,
                sourceCode,
                outputDir, 
                assemblyFilename, 
                out compilerErrorsFile);
           
        }

        /// <summary>
        /// Compiles the exported-types source with the automation exported-types library as its
        /// only extra reference. The output name gets the ".ExportedTypes" suffix, and an XML
        /// documentation file is emitted instead of a PDB.
        /// </summary>
        private static string? CompileAutomationExportedTypes(string outputDir, 
            SourceCodeProvider sourceCode,
            string sdAutomationExportedTypes, 
            string assemblyFilename, 
            out string? compilerErrorsFile)
        {
            var bswAutomationBaseDir = Path.GetDirectoryName(typeof(CodeGenHelpers).Assembly.Location);
            outputDir = CodeGenHelpers.EvaluateAbsolutePath(bswAutomationBaseDir, outputDir);
            sdAutomationExportedTypes = CodeGenHelpers.EvaluateAbsolutePath(bswAutomationBaseDir, sdAutomationExportedTypes);

            var includedAssemblies = new[]
                { Assembly.LoadFrom(sdAutomationExportedTypes).Location };
            return CompileSourceCode(includedAssemblies,
            sourceCode,
            outputDir,
                assemblyFilename + ".ExportedTypes",
                out compilerErrorsFile, true);

        }

        /// <summary>
        /// Compiles one syntax tree into a signed DLL in outputDir and returns the DLL path. On
        /// failure it returns null and writes the errors to "&lt;assemblyName&gt;.err", whose path
        /// is handed back through compilerErrorsFile.
        /// </summary>
        private static string? CompileSourceCode(IEnumerable<string> referencedAssemblies,
            SourceCodeProvider sourceCode,
            string outputDir,
            string assemblyName,
            out string? compilerErrorsFile,
            bool generateExportedTypes = false)
        {
            compilerErrorsFile = null;

            // Workaround: Emitting strongname private key in App memory is broken currently, so dump it to temp file:
            var tempKeyFileName = Path.GetTempFileName();
            // The key bytes are written as they are, and the file is closed before the compiler
            // reads it; the temp file is deleted right after emitting.
            using (var tempKeyFile = File.Create(tempKeyFileName))    //NOSONAR - stream ownership transferred to Stream instance
            {
                tempKeyFile.Write(Resources.bswAutomation, 0, Resources.bswAutomation.Length);
            }

            // Despite its name, this holds the compilation options. Overflow checks make integer
            // arithmetic in the generated code checked (it throws OverflowException), the debug
            // level keeps the code unoptimized, and signing uses the temp key file with that same
            // path as the provider's search list.
            var references = new CSharpCompilationOptions(
                    OutputKind.DynamicallyLinkedLibrary,
                    reportSuppressedDiagnostics: false)
                .WithOverflowChecks(true).WithOptimizationLevel(OptimizationLevel.Debug).
                WithCryptoKeyFile(tempKeyFileName).
                WithStrongNameProvider(
                    new DesktopStrongNameProvider(ImmutableArray.ToImmutableArray(
                        new[] { tempKeyFileName })));


            // The whole generated text is parsed as one syntax tree; its namespace and assembly
            // attributes come from the generator's header lines.
            var tree = CSharpSyntaxTree.ParseText(sourceCode.GetSourceCode());
            var references2 = referencedAssemblies.Select(p => MetadataReference.CreateFromFile(p));
            var compilation = CSharpCompilation.Create(assemblyName, new[] { tree}, references: references2, options: references);

            // The .NET Standard 2.0 reference set from Basic.Reference.Assemblies supplies the
            // framework types, so the result does not depend on the framework the generator itself
            // runs on.
            compilation = compilation.AddReferences(NetStandard20.References.All);

            // The PDB path is only used in the implementation branch; exported-types builds
            // produce an XML documentation file instead.
            var assemblyDll = Path.Combine(outputDir, assemblyName + ".dll");
            var assemblyPdb = Path.Combine(outputDir, assemblyName + ".pdb");

            EmitResult result;
            // File.Create overwrites any DLL from an earlier run before emitting, so a failed
            // compile does not leave the previous build under this name.
            using (FileStream fileStreamDll = File.Create(assemblyDll))
            {
                if (generateExportedTypes)
                {
                    var assemblyXml = Path.Combine(outputDir, assemblyName + ".xml");
                    using (FileStream fileStreamXml = File.Create(assemblyXml))
                    {
                        result = compilation.Emit(fileStreamDll, xmlDocumentationStream: fileStreamXml);
                    }
                }
                else
                {
                    using (FileStream fileStreamPdb = File.Create(assemblyPdb))
                    {
                        result = compilation.Emit(fileStreamDll, fileStreamPdb);
                    }
                }
            }

            File.Delete(tempKeyFileName);

            // A successful build removes a stale .err file from an earlier failed run, so the
            // presence of that file always reflects the latest compile.
            if (result.Success)
            {
                var errorLogFile = Path.Combine(outputDir, assemblyName + ".err");
                if (File.Exists(errorLogFile))
                {
                    File.Delete(errorLogFile);
                }
                return assemblyDll;
            }
            else
            {
                // Only errors and warnings treated as errors are logged, one per line in the
                // compiler's "file(line,col): error CSxxxx: message" format; plain warnings are
                // left out.
                var errorLogFile = Path.Combine(outputDir, assemblyName + ".err");
                using (var e = new StreamWriter(errorLogFile))
                {
                    foreach (Diagnostic diagnostic in result.Diagnostics.Where(d => d.Severity == DiagnosticSeverity.Error || d.IsWarningAsError))
                    {
                        e.WriteLine(diagnostic.ToString());
                    }
                }
                compilerErrorsFile = errorLogFile;
                return null;
            }
        }

        private static bool UpdateConfigFile(XmlNode module, string moduleDefinition, string outputDir,
            string assemblyName, string  className)
        {
            var bSuccess = true;
            try
            {
                var bswAutomationBaseDir = Path.GetDirectoryName(typeof(CodeGenHelpers).Assembly.Location);
                // The output folder and the file name are joined with a backslash and then
                // resolved against the library folder, the same rule the compile step uses for
                // outputDir.
                var configFile = outputDir + @"\AutomationFacade.config.xml";
                configFile = CodeGenHelpers.EvaluateAbsolutePath(bswAutomationBaseDir, configFile);
                var configDoc = new XmlDocument();
                // Without an existing file the document starts empty, and the Modules root is
                // created below.
                if (File.Exists(configFile))
                {
                    configDoc.Load(configFile);
                }
                // The namespace URI of the module's XML node, not the generated C# namespace, is
                // the key stored in the Namespace attribute.
                var moduleNamespace = module.NamespaceURI;
                var docRevision = CodeGenHelpers.GetRevisionLabel(module);
                var issuedBy = CodeGenHelpers.GetIssuedBy(module);

                // The definition name is bound as the XPath variable $type instead of being placed
                // in the expression text, so quotes in the name cannot change the query.
                var ctx = new XmlVariableContext {{"type", moduleDefinition}};
                var selectorString = "//Module[@Type=$type]";
                var moduleConfigNode = configDoc.SelectSingleNode(selectorString, ctx);

                // The indexer only checks top-level elements of the document; XmlDocument allows a
                // single root, so a loaded file with a different root makes AppendChild throw and
                // the method return false.
                var modulesNode = configDoc["Modules"];
                if (modulesNode == null)
                {
                    modulesNode = configDoc.CreateElement("Modules");
                    configDoc.AppendChild(modulesNode);
                }
                XmlElement moduleConfigElement;
                if (moduleConfigNode == null)
                {
                    moduleConfigElement = configDoc.CreateElement("Module");
                    modulesNode.AppendChild(moduleConfigElement);
                    moduleConfigElement.SetAttribute("Type", moduleDefinition);
                }
                else
                {
                    // A matching node is expected to be an element; anything else throws and ends
                    // in a false result through the catch.
                    moduleConfigElement = moduleConfigNode as XmlElement ?? throw new InvalidOperationException();
                }

                ctx = new XmlVariableContext
                {
                    {"namespace", moduleNamespace},
                    {"docRevision", docRevision},
                    {"issuedBy", issuedBy}
                };
                // The relative ".//" search stays inside this Module element, and all three values
                // must match, so a new DocRevision or IssuedBy adds a sibling entry instead of
                // replacing the old one.
                selectorString =
                    ".//ParameterDefinition[@Namespace=$namespace and @DocRevision=$docRevision and @IssuedBy=$issuedBy]"; //NOSONAR
                var parameterDefinition = moduleConfigElement.SelectSingleNode(selectorString, ctx);
                XmlElement? definitionConfigElement;
                if (parameterDefinition == null)
                {
                    definitionConfigElement = configDoc.CreateElement("ParameterDefinition");
                    moduleConfigElement.AppendChild(definitionConfigElement);
                    definitionConfigElement.SetAttribute("Namespace", moduleNamespace);
                    definitionConfigElement.SetAttribute("IssuedBy", issuedBy);
                    definitionConfigElement.SetAttribute("DocRevision", docRevision);
                }
                else
                {
                    definitionConfigElement = (parameterDefinition as XmlElement);
                }

                var assemblyConfigElement = definitionConfigElement?["Assembly"];
                if (assemblyConfigElement == null)
                {
                    assemblyConfigElement = configDoc.CreateElement("Assembly");
                    definitionConfigElement!.AppendChild(assemblyConfigElement);
                }
                // Only the file name is stored, e.g. "C:\out\Foo.dll" becomes "Foo.dll", so the
                // entry does not depend on where the output folder lives.
                assemblyConfigElement.InnerText = Path.GetFileName(assemblyName);


                // An existing Type child is reused and overwritten, so repeated runs keep one
                // Assembly and one Type per parameter definition.
                var classConfigElement = definitionConfigElement!["Type"];
                if (classConfigElement == null)
                {
                    classConfigElement = configDoc.CreateElement("Type");
                    definitionConfigElement.AppendChild(classConfigElement);
                }
                classConfigElement.InnerText = className;

                // The file is saved on every successful run, even when no value changed.
                configDoc.Save(configFile);
            }
            catch
            {
                bSuccess = false;
            }

            return bSuccess;
        }

        /// <summary>
        /// Generates both sources in memory, writes them to
        /// "&lt;name&gt;_ExportedTypes.generated.cs" and, in full mode, "&lt;name&gt;.generated.cs"
        /// in the resolved output folder, and returns their paths, exported types first.
        /// </summary>
        internal static string[]? GenerateSourceCode(XmlNode module, string moduleDefinition,
            string assemblyNamespace,
            Guid namespaceGuid,
            string automationExportedTypes,
            string outputDir,
            out string? moduleClassFullyQualifiedName,
            out Dictionary<string, string> enumIdentifiers,
            bool generateExportedTypesOnly = false,
            bool withAssemblyVersionAttr = true)
        {
            GenerateSourceCode(module,
                moduleDefinition,
                assemblyNamespace, withAssemblyVersionAttr,
                namespaceGuid,
                out var sourceCode, 
                out var sourceCodeExportedTypes, 
                out moduleClassFullyQualifiedName,
                out enumIdentifiers);

            // E.g. a file name of "Foo" gives "Foo.generated.cs" for the implementation and
            // "Foo_ExportedTypes.generated.cs" for the exported types.
            var outputFilename = CodeGenHelpers.GetFileName(module, moduleDefinition);
            var outputFilenameSCC =
                outputFilename + ".generated.cs";
            var outputFilenameInterfaces =
                outputFilename + "_ExportedTypes.generated.cs";

            var bswAutomationBaseDir = Path.GetDirectoryName(typeof(CodeGenHelpers).Assembly.Location);
            outputDir = CodeGenHelpers.EvaluateAbsolutePath(bswAutomationBaseDir, outputDir);
            var pathGeneratedSCC = Path.Combine(outputDir, outputFilenameSCC);
            // Both old files are deleted first, also in exported-types-only mode. File.OpenWrite
            // does not truncate, so shorter new content would otherwise leave old bytes at the
            // end, and an old implementation file would outlive an exported-types-only run.
            if (File.Exists(pathGeneratedSCC)) File.Delete(pathGeneratedSCC);
            var pathGeneratedInterfaces = Path.Combine(outputDir, outputFilenameInterfaces);
            if (File.Exists(pathGeneratedInterfaces)) File.Delete(pathGeneratedInterfaces);

            // create directory if not existent
            if (!Directory.Exists(outputDir))
            {
                Directory.CreateDirectory(outputDir);
            }

            if (!generateExportedTypesOnly)
            {
                var sourceCodeGeneratedFile =
                    File.OpenWrite(pathGeneratedSCC); //NOSONAR - stream ownership transferred to FileStream class
                // MemoryStream.WriteTo copies the whole buffer whatever the stream position is, so
                // the rewinding done by the generator is not needed here.
                sourceCode.WriteTo(sourceCodeGeneratedFile);
                sourceCodeGeneratedFile.Flush();
                sourceCodeGeneratedFile.Close();
            }

            var sourceCodeGeneratedInterfacesFile =
                File.OpenWrite(
                    pathGeneratedInterfaces); //NOSONAR - stream ownership transferred to FileStream class
            sourceCodeExportedTypes.WriteTo(sourceCodeGeneratedInterfacesFile);
            sourceCodeGeneratedInterfacesFile.Flush();
            sourceCodeGeneratedInterfacesFile.Close();

            // The single path returned here is the exported-types file, which is also element 0 of
            // the two-element result below.
            if (generateExportedTypesOnly)
            {
                return new[] {pathGeneratedInterfaces};
            }

            return new[] {pathGeneratedInterfaces, pathGeneratedSCC};

        }

        /// <summary>
        /// Writes the file headers, builds the list of generator objects and registers every
        /// node-to-class mapping, then lets each generator write its code, and finally closes the
        /// namespaces and rewinds both streams. The return value is the initial true, because
        /// nothing in this method sets it to false.
        /// </summary>
        private static bool GenerateSourceCode(XmlNode module,
            string moduleDefinition,
            string assemblyNamespace,
            bool withAssemblyVersionAttr,
            Guid namespaceGuid,
            out MemoryStream sourceCodeMem,
            out MemoryStream sourceCodeExportedTypesMem,
            out string? moduleClassFullyQualifiedName,
            out Dictionary<string, string> enumIdentifiers)
        {
            var bSuccess = true;
            var document = module.OwnerDocument;
            var documents = new List<string>();
            var codeGenClasses = new List<ICodeGenClassRoot>();
            var codeGenSubClasses = new List<ICodeGenClass>();
            var codeGenSubClassesInterfaces = new List<ICodeGenClass>();
            sourceCodeMem = new MemoryStream();
            sourceCodeExportedTypesMem = new MemoryStream();
            // The writers are flushed but never disposed, because disposing a StreamWriter also
            // closes its MemoryStream, which the caller still reads.
            var sourceCode = new StreamWriter(sourceCodeMem);
            var sourceCodeInterfaces = new StreamWriter(sourceCodeExportedTypesMem);

            sourceCode.WriteLine(@"using System;");
            sourceCode.WriteLine(@"using System.Reflection;");
            sourceCode.WriteLine(@"using System.Collections.Generic;");
            sourceCode.WriteLine(@"using System.Text;");
            sourceCode.WriteLine(@"using System.Runtime.InteropServices;");
            sourceCode.WriteLine(@"using torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes;");
            sourceCode.WriteLine(@"using torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Base;");
            sourceCode.WriteLine(@"");
            // Assembly attributes must come after the using directives and before the namespace
            // declaration, which is why they are written at this point of the header.
            if (withAssemblyVersionAttr)
                AddAssemblyInfoAttributes(sourceCode, namespaceGuid, false);
            sourceCode.WriteLine(@"");
            sourceCode.WriteLine(	@" // ReSharper disable RedundantNameQualifier");
            sourceCode.WriteLine(	@" // ReSharper disable InconsistentNaming");
            // The generated code may use obsolete members; CS0618 is silenced so that the warnings
            // do not clutter the compile output.
            sourceCode.WriteLine(	@"#pragma warning disable CS0618 // Use of obsolete symbol");
            sourceCode.WriteLine(@"");
            sourceCode.WriteLine(@"namespace " + assemblyNamespace);
            sourceCode.WriteLine(@"{");


            // The exported-types file gets its own, shorter set of using directives, including the
            // ECUC description template namespace, and its own assembly attributes with
            // isExportedTypes set.
            sourceCodeInterfaces.WriteLine();
            sourceCodeInterfaces.WriteLine(@"using System;");
            sourceCodeInterfaces.WriteLine(@"using System.Reflection;");
            sourceCodeInterfaces.WriteLine(@"using System.Runtime.InteropServices;");
            sourceCodeInterfaces.WriteLine(
                @"using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate;");
            sourceCodeInterfaces.WriteLine(@"");
            sourceCodeInterfaces.WriteLine(@"");
            if (withAssemblyVersionAttr)
                AddAssemblyInfoAttributes(sourceCodeInterfaces, namespaceGuid, true);
            sourceCodeInterfaces.WriteLine(@"");
            sourceCodeInterfaces.WriteLine(	@" // ReSharper disable RedundantNameQualifier");
            sourceCodeInterfaces.WriteLine(	@" // ReSharper disable InconsistentNaming");
            sourceCodeInterfaces.WriteLine(	@"#pragma warning disable CS0618 // Use of obsolete symbol");
            sourceCodeInterfaces.WriteLine(@"");
            sourceCodeInterfaces.WriteLine(@"namespace " + assemblyNamespace);
            sourceCodeInterfaces.WriteLine(@"{");

            // One mapping object is shared by every generator and by the static helper property,
            // so helper code sees the mappings of the current run until the next run replaces
            // them.
            var mappings = new CodeGenMappings();
            CodeGenHelpers.Mappings = mappings;
            var module1 = new Module(document, module, documents);
            {
                codeGenClasses.Add(module1);
                mappings.RegisterDefinitionReferences(module);
            }

            // E.g. a namespace "Prefix.Foo" and a module class "FooModule" give
            // "Prefix.Foo.FooModule", the value later written as Type into the config file.
            moduleClassFullyQualifiedName = assemblyNamespace + "." + module1.ClassName;

            // The container list is registered on its own first, then again after the module
            // choices have been appended to it.
            var definitionContainers = CodeGenHelpers.GetAllModuleContainers(document!, module);
            mappings.RegisterDefinitionReferences(definitionContainers);

            definitionContainers.AddRange(CodeGenHelpers.GetAllModuleChoices(document!, module));
            mappings.RegisterDefinitionReferences(definitionContainers);

            var definitionParameters = CodeGenHelpers.GetAllModuleParameters(document!, module);
            mappings.RegisterDefinitionReferences(definitionParameters);

            var definitionChoices = CodeGenHelpers.GetAllModuleChoices(document!, module);
            mappings.RegisterDefinitionReferences(definitionChoices);

            var listOfEnums = 
                new Dictionary<string, List<XmlNode>>();
            foreach (var nodeParameter in definitionParameters.Where(p => CodeGenHelpers.IsAllowedEnumeration(p)))
            {
                // enumeration MIGHT be used for multiple parameters, so map their name to defs
                var paramName = CodeGenHelpers.GetEnumKey(nodeParameter, document!);
                listOfEnums.Add(paramName, nodeParameter);
            }

            // iterate through list of paramName: defs[]
            enumIdentifiers = new Dictionary<string, string>();
            // One Enumeration is built per key from the first parameter of its group, and every
            // parameter in the group is mapped to it. Enumerations are only written to the
            // exported-types source, and their names are kept for the Python enumeration file.
            foreach (var (paramName, parameters) in listOfEnums)
            {
                var enumeration = new Enumeration(document!, parameters[0], documents);
                enumIdentifiers[paramName] = enumeration.EnumerationName;
                codeGenSubClassesInterfaces.Add(enumeration);
                mappings.AddEnumerationMapping(parameters, enumeration);
            }

            // Only nodes without a container class yet get one, so a node that occurs more than
            // once in the list, for example a choice also listed as a container, produces a single
            // class.
            foreach (var definitionContainer in definitionContainers)
            {
                // Forbidden containers are either exempted fro generation or are declared as not to be implemented
                if (CodeGenHelpers.IsForbidden(definitionContainer) ||
                    CodeGenHelpers.IsAnyParentForbidden(definitionContainer))
                    continue;
                var checkContainerHierarchy =
                    mappings.GetContainerClass(definitionContainer);
                if (checkContainerHierarchy == null)
                {
                    var container = new Container(document!, definitionContainer,
                        moduleDefinition,
                        documents);
                    codeGenClasses.Add(container);
                    mappings.AddContainerMapping(definitionContainer, container);
                    // Multi-value containers also get a collection class, registered alongside the
                    // single-instance class.
                    if (CodeGenHelpers.IsMultiValue(definitionContainer))
                    {
                        var containers = new Containers(container, documents);
                        codeGenClasses.Add(containers);
                        mappings.AddCollectionMapping(definitionContainer, containers);
                    }
                }
            }

            // Collection classes for multi-value parameters are created in a separate pass before
            // the per-parameter definition classes, and the order in which objects enter
            // codeGenClasses is the order of the classes in the output file.
            foreach (var definitionParameter in definitionParameters)
            {
                // Forbidden containers are either exempted fro generation or are declared as not to be implemented
                if (CodeGenHelpers.IsForbidden(definitionParameter) ||
                    CodeGenHelpers.IsAnyParentForbidden(definitionParameter))
                    continue;
                if (CodeGenHelpers.IsMultiValue(definitionParameter))
                {
                    var parameters = new Parameters(definitionParameter,
                        documents);
                    codeGenClasses.Add(parameters);
                    mappings.AddParameterCollectionMapping(definitionParameter,
                        parameters);
                }
            }

            foreach (var definitionParameter in definitionParameters)
            {
                // Forbidden containers are either exempted fro generation or are declared as not to be implemented
                if (CodeGenHelpers.IsForbidden(definitionParameter) ||
                    CodeGenHelpers.IsAnyParentForbidden(definitionParameter))
                    continue;
                var parameterDefinition = new
                    ParameterDefinition(definitionParameter);
                codeGenClasses.Add(parameterDefinition);
                mappings.AddParameterDefinitionMapping(definitionParameter,
                    parameterDefinition);
            }

            // This loop reads the container classes registered above, so it has to run after the
            // container pass.
            foreach (var containerClass in mappings.GetContainerClasses())
            {
                // Forbidden containers are either exempted fro generation or are declared as not to be implemented
                if (CodeGenHelpers.IsForbidden(containerClass.Node) ||
                    CodeGenHelpers.IsAnyParentForbidden(containerClass.Node))
                    continue;
                var containerDefinition = new
                    ContainerDefinition(containerClass.Node);
                codeGenClasses.Add(containerDefinition);
                mappings.AddContainerDefinitionMapping(containerClass.Node,
                    containerDefinition);
            }

            // The module's root definition is added before the per-container root definitions,
            // which follow in the same order as the container classes.
            var definition = new DefinitionRoot(module1, documents);
            {
                codeGenClasses.Add(definition);
                mappings.AddModuleDefinitionRootMapping(module1, definition);
            }
            foreach (var containerClass in mappings.GetContainerClasses())
            {
                // Forbidden containers are either exempted fro generation or are declared as not to be implemented
                if (CodeGenHelpers.IsForbidden(containerClass.Node) ||
                    CodeGenHelpers.IsAnyParentForbidden(containerClass.Node))
                    continue;
                var containerDefinition = new
                    DefinitionRoot(containerClass, documents);
                codeGenClasses.Add(containerDefinition);
                mappings.AddDefinitionRootMapping(containerClass,
                    containerDefinition);
            }





            // Code is only written after all mappings exist, so every generator can look up the
            // classes of other nodes regardless of its place in the list.
            foreach (var generatorClass in codeGenClasses)
            {
                generatorClass.Create(sourceCode, sourceCodeInterfaces, mappings, namespaceGuid);
            }

            foreach (var generatorSubClass in codeGenSubClasses)
            {
                generatorSubClass.Create(sourceCode, mappings, namespaceGuid);
            }

            // Enumerations are written last, into the exported-types source only.
            foreach (var generatorSubClass in codeGenSubClassesInterfaces)
            {
                generatorSubClass.Create(sourceCodeInterfaces, mappings, namespaceGuid);
            }

            // Closing braces end the namespace blocks opened in the headers; without the flushes,
            // buffered text would never reach the memory streams.
            sourceCode.WriteLine(@"}");
            sourceCode.Flush();
            sourceCodeInterfaces.WriteLine(@"}");
            sourceCodeInterfaces.Flush();


            // Both streams are rewound so that readers such as SourceCodeProvider.CreateFromStream
            // start from the first byte.
            sourceCodeMem.Position = 0;
            sourceCodeExportedTypesMem.Position = 0;
            return bSuccess;
        }

        /// <summary>
        /// Writes assembly-level attributes into one generated source: the version numbers are
        /// taken from the generator's own assembly, with fixed fallbacks when attributes are
        /// missing, and the company and product are fixed strings. The Guid attribute comes from
        /// namespaceGuid combined with a different label for the classes and the interfaces
        /// assembly, so the two libraries of one module get different GUIDs.
        /// </summary>
        private static void AddAssemblyInfoAttributes(StreamWriter sourceCode, Guid namespaceGuid, bool isExportedTypes)
        {
            var asm = typeof(Generator).Assembly;
            var version = asm.GetCustomAttributes<AssemblyFileVersionAttribute>().FirstOrDefault()?.Version ?? "1.0.0.0";
            var copyright = asm.GetCustomAttributes<AssemblyCopyrightAttribute>().FirstOrDefault()?.Copyright ?? "Copyright 2017, torneTec GmbH. All rights reserved.";
            var assmeblyVersion = asm.GetName().Version?.ToString() ?? "";
            sourceCode.WriteLine("[assembly: AssemblyDescription(\"\")]");
            sourceCode.WriteLine("[assembly: AssemblyConfiguration(\"\")]");
            sourceCode.WriteLine("[assembly: AssemblyCompany(\"torneTec GmbH\")]");
            sourceCode.WriteLine("[assembly: AssemblyProduct(\"torneTec SystemDesk\")]");
            sourceCode.WriteLine("[assembly: AssemblyCopyright(\"" + copyright + "\")]");
            sourceCode.WriteLine("[assembly: AssemblyVersion(\"" + assmeblyVersion + "\")]");
            sourceCode.WriteLine("[assembly: AssemblyFileVersion(\"" + version + "\")]");
            sourceCode.WriteLine("[assembly: Guid(\"" + Uuid.NewUuid(namespaceGuid, isExportedTypes?"interfaces assembly":"classes assembly") + "\")]");

        }
    }
}
