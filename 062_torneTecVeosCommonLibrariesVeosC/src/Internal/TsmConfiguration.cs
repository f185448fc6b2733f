/*
 * Holds the settings of one tsm configuration read from XML, plus a table of target base types
 * that is loaded lazily from a TargetConfig.xml file. ImportXmlNode fills the plain properties and
 * reports whether all required ones are present. The base-type table is read only when
 * TargetBaseTypes is first accessed: the getter takes a lock and calls ImportTargetBaseTypes,
 * which finds the file through the directory access object and parses each type node with
 * TargetBaseType.ImportXmlNode. The file lookup is passed this instance, so properties such as
 * Name should be settled before the table is first read. Of the two clone methods, the static one
 * copies the loaded table and the instance one leaves it to be reloaded.
 */
using torneTec.Veos.Common.Libraries.VeosCore.Exceptions;
using torneTec.Veos.Common.Libraries.VeosCore.IO;
using torneTec.Veos.Common.Libraries.VeosCore.Messages;
using torneTec.Veos.Common.Libraries.VeosTypes;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using FileAccess = torneTec.Veos.Common.Libraries.VeosCore.IO.FileAccess;

namespace torneTec.Veos.Common.Libraries.VeosCore.Internal
{
    internal class TsmConfiguration : ITsmConfiguration
    {
        #region Fields
        /// <summary>
        /// Obtained once per instance from the root path and used to locate this configuration's
        /// source-file directory.
        /// </summary>
        private readonly TargetModulesDirectoryAccess targetModulesRoot;

        /// <summary>
        /// Guards both reading and replacing targetBaseTypes, so the lazy load runs at most once at
        /// a time per instance.
        /// </summary>
        private readonly object lockObject = new object();

        /// <summary>
        /// A null value means "not loaded yet"; the getter loads on demand when it finds null.
        /// </summary>
        private IDictionary<BaseType, ITargetBaseType> targetBaseTypes;
        #endregion

        #region Constructors
        public TsmConfiguration(String tsmRoot)
        {
            // postpone load of target base types as the ImportTargetBaseTypes() function requests access
            // properties of other instances - deadlock!
            this.targetBaseTypes = new Dictionary<BaseType, ITargetBaseType>();
            this.targetModulesRoot = TargetModulesDirectoryAccess.GetInstance(tsmRoot);
            InitializeDefaultValues();
        }

        public TsmConfiguration()
            : this(SimulatorCore.TsmRoot)
        {
        }

        /// <summary>
        /// Extension, board and compiler strings start empty and the version starts as 0.0.
        /// LibFileExtension and MakefileFragmentFilename are not set here and stay null until
        /// ImportXmlNode or a clone assigns them.
        /// </summary>
        private void InitializeDefaultValues()
        {
            Name = "Unknown";
            Description = String.Empty;
            TargetBoard = String.Empty;
            MyC = String.Empty;
            Compiler = String.Empty;
            CompilerVersion = new Version();
            CompilerRootEnvVar = String.Empty;
            ExeFileExtension = String.Empty;
            MapFileExtension = String.Empty;
            LstFileExtension = String.Empty;
            DownloadFileExtension = String.Empty;
            ObjFileExtension = String.Empty;
            SymTabParserCfgFile = String.Empty;
            // This runs after the constructor has created an empty dictionary and replaces it with
            // null. A freshly built instance therefore always loads from file on the first read of
            // TargetBaseTypes.
            TargetBaseTypes = null; // requests property while TsmName etc. is not yet known - later implicit
            // load can fail because of no TsmName - empty path - corrupt file - so no load at all!
        }
        #endregion

        #region Properties
        public string Name { get; internal set; }
        public string Description { get; private set; }
        public string TargetBoard { get; private set; }
        public string MyC { get; private set; }
        public string Compiler { get; private set; }
        public Version CompilerVersion { get; private set; }
        public string ExeFileExtension { get; private set; }
        public string MapFileExtension { get; private set; }
        public string LstFileExtension { get; private set; }
        public string DownloadFileExtension { get; private set; }
        public string ObjFileExtension { get; private set; }
        public string LibFileExtension { get; private set; }
        public string SymTabParserCfgFile { get; private set; }
        public string CompilerRootEnvVar { get; private set; }
        public string MakefileFragmentFilename { get; private set; }
        public bool CodeCoverageSupported { get; private set; }
        public bool CodeSizeAnalysisSupported { get; private set; }
        public bool CPlusPlusSourceFileBuildSupported { get; private set; }
        #endregion

        #region ITsmConfiguration
        public IDictionary<BaseType, ITargetBaseType> TargetBaseTypes
        {
            get
            {
                // The whole check-and-load runs under the lock, so two threads reading at once
                // cannot both parse the file or see a half-filled table.
                lock (lockObject)
                {
                    if (this.targetBaseTypes == null)
                    {
                        try
                        {
                            // ImportTargetBaseTypes assigns the field only after a complete,
                            // error-free parse. A failed load therefore never leaves partial data
                            // behind.
                            ImportTargetBaseTypes();
                        }
                        catch (Exception)
                        {
                            // Leaving the field null makes the next access retry the load, for
                            // example after the file has been created.
                            this.targetBaseTypes = null;
                            new TsmTargetConfigFileNotReadableMessage(Name).Submit();
                            // The empty dictionary returned on failure is not stored, so callers
                            // that add to it change nothing in this configuration.
                            return new Dictionary<BaseType, ITargetBaseType>();
                        }
                    }
                    return this.targetBaseTypes;
                }
            }
            private set
            {
                lock (lockObject)
                {
                    this.targetBaseTypes = value;
                }
            }
        }

        /// <summary>
        /// Evaluated on every read. It yields null when the source directory or the file is
        /// missing.
        /// </summary>
        public string TargetConfigFilename { get { return this.GetTargetConfigFilePath(); } }

        /// <summary>
        /// Builds the copy with the parameterless constructor, so it uses SimulatorCore.TsmRoot and
        /// not the source's root. The version is rebuilt from its string form. Reading
        /// tsmToClone.TargetBaseTypes can trigger that object's lazy load, and if that fails an
        /// empty table is copied. The new dictionary has its own entries but shares the
        /// ITargetBaseType objects with the source.
        /// </summary>
        internal static ITsmConfiguration Clone(ITsmConfiguration tsmToClone, string newName = null)
        {
            // The object initializer runs after the constructor, so the targetBaseTypes assignment
            // below replaces the null that the constructor left.
            return new TsmConfiguration
            {
                Name = newName ?? tsmToClone.Name,
                Description = tsmToClone.Description,
                TargetBoard = tsmToClone.TargetBoard,
                MyC = tsmToClone.MyC,
                Compiler = tsmToClone.Compiler,
                CompilerVersion = new Version(tsmToClone.CompilerVersion.ToString()),
                ExeFileExtension = tsmToClone.ExeFileExtension,
                MapFileExtension = tsmToClone.MapFileExtension,
                LstFileExtension = tsmToClone.LstFileExtension,
                DownloadFileExtension = tsmToClone.DownloadFileExtension,
                ObjFileExtension = tsmToClone.ObjFileExtension,
                LibFileExtension = tsmToClone.LibFileExtension,
                SymTabParserCfgFile = tsmToClone.SymTabParserCfgFile,
                CompilerRootEnvVar = tsmToClone.CompilerRootEnvVar,
                MakefileFragmentFilename = tsmToClone.MakefileFragmentFilename,
                CodeCoverageSupported = tsmToClone.CodeCoverageSupported,
                CodeSizeAnalysisSupported = tsmToClone.CodeSizeAnalysisSupported,
                CPlusPlusSourceFileBuildSupported = tsmToClone.CPlusPlusSourceFileBuildSupported,
                targetBaseTypes = new Dictionary<BaseType, ITargetBaseType>(tsmToClone.TargetBaseTypes)
            };
        }
        #endregion

        #region Import from XML
        /// <summary>
        /// The node's first attribute becomes Name, whatever it is called. Child elements are
        /// matched by exact, case-sensitive name, and unknown elements are ignored. Missing
        /// required values make the method return false, but a bad version string or boolean text
        /// throws instead.
        /// </summary>
        internal bool ImportXmlNode(XmlNode node)
        {
            Name = node.Attributes[0].Value;
            // This flag is reset because its element is optional. The other two support flags are
            // not reset and keep any earlier value when their elements are absent.
            this.CPlusPlusSourceFileBuildSupported = false;

            foreach (XmlNode xmlNode in node.ChildNodes)
            {
                switch (xmlNode.Name)
                {
                    case "description":
                        Description = xmlNode.InnerText;
                        break;
                    case "targetBoard":
                        TargetBoard = xmlNode.InnerText;
                        break;
                    case "myC":
                        MyC = xmlNode.InnerText;
                        break;
                    case "cc":
                        Compiler = xmlNode.InnerText;
                        break;
                    case "ccVersion":
                        {
                            var versionString = xmlNode.InnerText ?? string.Empty;

							// CheckVersion may rewrite the text by reference before parsing, so
							// the message below reports the original InnerText, not the adjusted
							// string.
							TargetSimulationConfigurations.CheckVersion(ref versionString);

                            Version versionOfCompiler;
                            if (Version.TryParse(versionString, out versionOfCompiler))
                                CompilerVersion = versionOfCompiler;
                            else
                            {
                                // Submit's result is carried in the exception, so a bad version
                                // aborts the whole import instead of producing a false return.
                                var retVal = new VersionStringParseErrorMessage(xmlNode.InnerText).Submit();
                                throw new SimulatorBaseException(retVal);
                            }
                        }
                        break;
                    case "exeFileExtension":
                        ExeFileExtension = xmlNode.InnerText;
                        break;
                    case "mapFileExtension":
                        MapFileExtension = xmlNode.InnerText;
                        break;
                    case "lstFileExtension":
                        LstFileExtension = xmlNode.InnerText;
                        break;
                    case "downloadFileExtension":
                        DownloadFileExtension = xmlNode.InnerText;
                        break;
                    case "objFileExtension":
                        ObjFileExtension = xmlNode.InnerText;
                        break;
                    case "libFileExtension":
                        LibFileExtension = xmlNode.InnerText;
                        break;
                    case "symTabParserCfgFile":
                        SymTabParserCfgFile = xmlNode.InnerText;
                        break;
                    case "compilerRootEnvVar":
                        CompilerRootEnvVar = xmlNode.InnerText;
                        break;
                    case "makefileFragment":
                        MakefileFragmentFilename = xmlNode.InnerText;
                        break;
                    case "supportsCodeCoverage":
                        // XmlConvert.ToBoolean accepts "true", "false", "1" and "0" with
                        // surrounding whitespace. Any other text, such as "yes", throws a
                        // FormatException out of this method.
                        CodeCoverageSupported = XmlConvert.ToBoolean(xmlNode.InnerText);
                        break;
                    case "supportsCodeSize":
                        CodeSizeAnalysisSupported = XmlConvert.ToBoolean(xmlNode.InnerText);
                        break;
                    case "supportsCppFileBuild":
                        CPlusPlusSourceFileBuildSupported = XmlConvert.ToBoolean(xmlNode.InnerText);
                        break;
                }
            }

            // Description, MyC, CompilerRootEnvVar and the compiler version are not required. An
            // element that is missing or whitespace-only among the checked ones, including the
            // initially null LibFileExtension or MakefileFragmentFilename, makes the import fail.
            if (String.IsNullOrWhiteSpace(Name) ||
                String.IsNullOrWhiteSpace(TargetBoard) ||
                String.IsNullOrWhiteSpace(Compiler) ||
                String.IsNullOrWhiteSpace(ExeFileExtension) ||
                String.IsNullOrWhiteSpace(MapFileExtension) ||
                String.IsNullOrWhiteSpace(LstFileExtension) ||
                String.IsNullOrWhiteSpace(DownloadFileExtension) ||
                String.IsNullOrWhiteSpace(ObjFileExtension) ||
                String.IsNullOrWhiteSpace(LibFileExtension) ||
                String.IsNullOrWhiteSpace(SymTabParserCfgFile) ||
				String.IsNullOrWhiteSpace(MakefileFragmentFilename))
                return false;

            return true;
        }

        /// <summary>
        /// Builds Name from board, separator, compiler and version. For example, board "Board",
        /// compiler "Cc" and version 1.2 give "Board\Cc_1.2" on Windows; Version.ToString prints
        /// only the components that were set.
        /// </summary>
        internal void UpdateName()
        {
            Name = string.Format("{0}{1}{2}_{3}",
                TargetBoard,
                Path.DirectorySeparatorChar,
                Compiler,
                CompilerVersion.ToString());
        }

        /// <summary>
        /// Keeps this instance's root path and shares the immutable Version object. TargetBaseTypes
        /// is set to null so that the clone reloads its table lazily from the file found for the
        /// clone's own properties.
        /// </summary>
        internal TsmConfiguration Clone()
        {
            TsmConfiguration clone = new TsmConfiguration(this.targetModulesRoot.FullPath)
            {
                Name = Name,
                Description = Description,
                TargetBoard = TargetBoard,
                MyC = MyC,
                Compiler = Compiler,
                CompilerVersion = CompilerVersion,
                ExeFileExtension = ExeFileExtension,
                MapFileExtension = MapFileExtension,
                LstFileExtension = LstFileExtension,
                DownloadFileExtension = DownloadFileExtension,
                ObjFileExtension = ObjFileExtension,
                LibFileExtension = LibFileExtension,
                SymTabParserCfgFile = SymTabParserCfgFile,
                CompilerRootEnvVar = CompilerRootEnvVar,
                TargetBaseTypes = null,
                MakefileFragmentFilename = this.MakefileFragmentFilename,
                CodeCoverageSupported = CodeCoverageSupported,
                CodeSizeAnalysisSupported = CodeSizeAnalysisSupported,
                CPlusPlusSourceFileBuildSupported = CPlusPlusSourceFileBuildSupported
            };
            return clone;
        }

        internal bool CanLoadTargetBaseTypes()
        {
            // GetTargetConfigFilePath returns null when there is nothing to load, and
            // File.Exists(null) returns false, so both the missing-directory case and the
            // missing-file case give false.
            return File.Exists(GetTargetConfigFilePath());
        }

        private FileAccess GetTargetConfigFile()
        {
            // The lookup receives this instance, so which directory is searched can depend on the
            // configuration's current properties.
            var tsmSrcFilesSpecificDirectory = this.targetModulesRoot.SrcFiles.GetTsmSrcFilesSpecificDirectory(this);
            if (!tsmSrcFilesSpecificDirectory.Exists)
                return null;

            // The file name must match "TargetConfig.xml" exactly, including case; the first match
            // wins, and if there is none the result is null.
            return tsmSrcFilesSpecificDirectory.ListFiles(file => string.Equals(file.Name, "TargetConfig.xml")).FirstOrDefault();
        }

        private string GetTargetConfigFilePath()
        {
            var file = GetTargetConfigFile();
            if (file == null || !file.Exists)
                return null;

            return file.FullPath;
        }

        /// <summary>
        /// Parses the TargetConfig file into a fresh dictionary and replaces the field only at the
        /// end. Any exception thrown here is caught by the TargetBaseTypes getter, which submits a
        /// not-readable message.
        /// </summary>
        private void ImportTargetBaseTypes()
        {
            if (!CanLoadTargetBaseTypes())
                throw new FileNotFoundException("Target configuration file for tsm " + Name + " not found!");

            var newBaseTypeDefinitions = new Dictionary<BaseType, ITargetBaseType>();

            var targetConfigDoc = new XmlDocument();
            // With no resolver, the document does not fetch any external DTD or entity referenced
            // by the file.
            targetConfigDoc.XmlResolver = null;
            var targetConfigFile = GetTargetConfigFile();
            // If the file vanished between the two lookups, the document stays empty, and the root
            // check below then throws.
            if(targetConfigFile.Exists)
                using (var reader = targetConfigFile.ReadFile())
                {
                    targetConfigDoc.Load(reader);
                    reader.Close();
                }

            XmlNode targetConfigNode = targetConfigDoc.DocumentElement;
            // The root must be a ddObj element whose first attribute value is "TargetConfig".
            // Otherwise the file is treated as the wrong kind.
            if (targetConfigNode == null || targetConfigNode.Name != "ddObj" || //"target-config root is represented as ddObj node"
                targetConfigNode.Attributes == null || targetConfigNode.Attributes[0].Value != "TargetConfig")
                throw new SimulatorBaseException("\nTargetConfig root object mismatch\n");

            XmlNode targetConfigBaseTypesTreeRoot = null;
            // Only the first matching BaseTypes child is used; any later one is ignored.
            foreach (var xmlNode in targetConfigNode.ChildNodes)
            {
                if (((XmlNode)xmlNode).Name == "ddObj" && ((XmlNode)xmlNode).Attributes != null &&
                    ((XmlNode)xmlNode).Attributes[0].Value == "BaseTypes")
                {
                    targetConfigBaseTypesTreeRoot = ((XmlNode)xmlNode);
                    break;
                }
            }
            if (targetConfigBaseTypesTreeRoot == null)
                throw new SimulatorBaseException("\nTargetConfig contains no BaseTypes node\n");

            foreach (XmlNode typeNode in targetConfigBaseTypesTreeRoot)
            {
                // Enum.IsDefined compares the name case-sensitively, so type nodes whose names are
                // not BaseType members, or differ in case, are skipped silently instead of failing
                // the load.
                if (typeNode.Name == "ddObj" && typeNode.Attributes != null && Enum.IsDefined(typeof(BaseType), typeNode.Attributes[0].Value))
                {
                    BaseType typeKey = (BaseType)Enum.Parse(typeof(BaseType), typeNode.Attributes[0].Value, true);
                    var newType = new TargetBaseType(typeKey);
                    foreach (XmlNode propertyNode in typeNode.ChildNodes)
                    {
                        if (!newType.ImportXmlNode(propertyNode))
                        {
                            var msg = new TsmConfigFileCorruptErrorMessage(targetConfigFile.FullPath, string.Format("Error during import of data type {0}", typeNode.Attributes[0].Value));
                            var retVal = msg.Submit();
                            throw new SimulatorBaseException(retVal);
                        }
                    }

                    // A type listed twice is reported as corrupt and aborts the load, so the first
                    // definition is not silently kept.
                    if (!newBaseTypeDefinitions.ContainsKey(typeKey))
                        newBaseTypeDefinitions.Add(typeKey, newType);
                    else
                    {
                        var msg = new TsmConfigFileCorruptErrorMessage(targetConfigFile.FullPath, string.Format("Data type {0} is contained twice.", typeNode.Attributes[0].Value));
                        var retVal = msg.Submit();
                        throw new SimulatorBaseException(retVal);
                    }
                }
            }

            // This runs inside the getter's lock, which is why the field is written directly
            // rather than through the locking setter.
            this.targetBaseTypes = newBaseTypeDefinitions;
        }
        #endregion

    }
}
