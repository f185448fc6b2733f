// The build data importer: reads the build data of a VPU from a small VPU description (XML: name,
// id, platform, application/frame files, module configurations, variable descriptions, custom files)
// or from a single C source file, together with the make packages, module configurations and files
// added as further import steps.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using torneTec.Veos.Common.Components.BuildDataImporter;
using torneTec.Veos.Common.Libraries.BuilderCore.CodeGeneration;
using torneTec.Veos.Common.Libraries.BuilderCore.IO;
using torneTec.Veos.Common.Libraries.BuilderTypes.Build;
using torneTec.Veos.Common.Libraries.BuilderTypes.Collections;
using torneTec.Veos.Common.Libraries.BuilderTypes.IO;
using torneTec.Veos.Common.Libraries.BuilderTypes.VariableDescription;
using torneTec.Veos.Common.Libraries.VeosCore.ComponentFoundation;

namespace torneTec.Veos.Common.Components
{
    /// <summary>
    /// Offers IBuildDataImporter through one BuildDataImporterPart; each import is carried by its
    /// own ImportOrder.
    /// </summary>
    [MultiPortProvider(typeof(IBuildDataImporter))]
    public class BuildDataImporterComponent : ComponentBase
    {
        protected override void ConnectRequiredInternal()
        {
        }

        protected override void CreateParts()
        {
            this.CreateIncludedComponentPart<BuildDataImporter.Internal.BuildDataImporterPart>();
        }
    }
}

namespace torneTec.Veos.Common.Components.BuildDataImporter.Internal
{
    internal class BuildDataImporterPart : IBuildDataImporter
    {
        public IImportOrder CreateImportOrder(string extractionDirectory)
        {
            return new ImportOrder(extractionDirectory);
        }
    }

    /// <summary>
    /// Collects import steps, checking only that files exist; all reading and writing happens in
    /// PerformImport. Calling PerformImport again repeats the import and overwrites the files it
    /// wrote in the extraction directory.
    /// </summary>
    internal sealed class ImportOrder : IImportOrder
    {
        private readonly string extractionDirectory;
        private readonly List<string> files = new List<string>();
        private readonly List<IMakePackage> makePackages = new List<IMakePackage>();
        private readonly List<XmlDocument> moduleConfigurations = new List<XmlDocument>();
        private readonly List<IFileDescriptor> customFiles = new List<IFileDescriptor>();
        private IVpuConfiguration vpuConfiguration;

        public ImportOrder(string extractionDirectory)
        {
            this.extractionDirectory = extractionDirectory;
        }

        public void AddNewImportStep(string file, BuildDataType dataType)
        {
            // Existence is checked now and the full path is stored, so later changes to the
            // current directory do not matter. PerformImport decides by extension how to read the
            // file.
            if (string.IsNullOrWhiteSpace(file) || !File.Exists(file))
            {
                throw new BuildDataImporterException("The file to import does not exist: " + file);
            }
            files.Add(Path.GetFullPath(file));
        }

        public void AddNewImportStep(IMakePackage makePackage)
        {
            // Null packages and null configurations are ignored without error.
            if (makePackage != null)
            {
                makePackages.Add(makePackage);
            }
        }

        public void AddNewImportStep(XmlDocument moduleConfiguration)
        {
            if (moduleConfiguration != null)
            {
                moduleConfigurations.Add(moduleConfiguration);
            }
        }

        public void AddNewImportStep(object genericObjectToImport)
        {
            // Only file descriptors are accepted. A null argument gives a message with an empty
            // type name, because the null-conditional yields null.
            var file = genericObjectToImport as IFileDescriptor;
            if (file == null)
            {
                throw new BuildDataImporterException("Objects of type " + genericObjectToImport?.GetType().FullName + " cannot be imported.");
            }
            customFiles.Add(file);
        }

        public void ImportVpuConfiguration(IVpuConfiguration configuration)
        {
            // Used only as a fallback for platform values the descriptions left unset; a later
            // call replaces it.
            vpuConfiguration = configuration;
        }

        public IBuildImportResult PerformImport()
        {
            // At least one file step is required; make packages or configurations alone are
            // rejected.
            if (files.Count == 0)
            {
                throw new BuildDataImporterException("Nothing to import.");
            }

            // Creates the extraction directory if it is missing; nothing happens when it already
            // exists.
            Directory.CreateDirectory(extractionDirectory);
            var result = new ImportResult();
            foreach (string file in files)
            {
                // Files are read in the order added. With several XML descriptions, the later
                // one's name, id and platform overwrite earlier values, while file lists
                // accumulate.
                if (string.Equals(Path.GetExtension(file), ".xml", StringComparison.OrdinalIgnoreCase))
                {
                    ReadDescription(file, result);
                }
                else
                {
                    // A source file names the VPU only while no name is set: ecu.main.c gives ecu.
                    // A description read earlier sets the name even when its attribute is missing,
                    // since GetAttribute then returns an empty string, not null.
                    result.Name = result.Name ?? Path.GetFileNameWithoutExtension(file).Split('.')[0];
                    result.ApplicationFiles.Add(new CodeFileDescriptor(file));
                }
            }

            // Make package files are appended after all files from import steps.
            foreach (var package in makePackages)
            {
                foreach (var code in package.ApplicationFiles)
                {
                    result.ApplicationFiles.Add(code);
                }
                foreach (var code in package.FrameFiles)
                {
                    result.FrameFiles.Add(code);
                }
            }

            // Each in-memory configuration is saved as ModuleConfiguration0.arxml,
            // ModuleConfiguration1.arxml and so on, replacing files of that name.
            // ModuleConfigurationFile then reads each file back.
            for (int i = 0; i < moduleConfigurations.Count; i++)
            {
                string path = Path.Combine(extractionDirectory, "ModuleConfiguration" + i + ".arxml");
                moduleConfigurations[i].Save(path);
                result.Modules.Add(new ModuleConfigurationFile(path));
            }

            result.CustomFiles.AddRange(customFiles);
            // Description values win; the VPU configuration fills only what is still null.
            result.Platform.Compiler = result.Platform.Compiler ?? vpuConfiguration?.CompilerName;
            result.Platform.Version = result.Platform.Version ?? vpuConfiguration?.CompilerVersion?.ToString();
            // Without a board anywhere, HostPC is used. Board unset and compiler gcc give HostPC
            // and gcc joined by the path separator; with no compiler, Path.Combine returns just
            // HostPC.
            result.Platform.PlatformTsmName = Path.Combine(result.Platform.Board ?? vpuConfiguration?.TargetBoardName ?? "HostPC", result.Platform.Compiler ?? string.Empty);

            if (result.Descriptions.Count == 0)
            {
                // Without a description of its own the VPU gets an empty CSV variable description as template.
                string template = Path.Combine(extractionDirectory, result.Name + ".csv");
                // The template holds only the header line and overwrites an existing file of that
                // name. A VPU whose description had no name attribute gets a file named just .csv.
                File.WriteAllText(template, "Name;Address;Size;Type" + Environment.NewLine);
                result.Descriptions.Add(new VariableDescriptionFileDescriptor(template));
            }

            return result;
        }

        private static void ReadDescription(string file, ImportResult result)
        {
            // With XmlResolver null, no external DTDs or entities are fetched while loading.
            var document = new XmlDocument { XmlResolver = null };
            document.Load(file);
            var vpu = document.DocumentElement;
            // The root element must be named Vpu; otherwise the file is rejected.
            if (vpu == null || vpu.Name != "Vpu")
            {
                throw new BuildDataImporterException("No VPU description: " + file);
            }

            string directory = Path.GetDirectoryName(file);
            // Paths are taken relative to the description's own folder and trimmed: " src/a.c "
            // beside C:\p\vpu.xml becomes C:\p\src\a.c. A rooted path is kept, since Path.Combine
            // then returns it unchanged.
            Func<string, string> path = relative => Path.GetFullPath(Path.Combine(directory, relative.Trim()));
            result.Name = vpu.GetAttribute("name");
            Guid id;
            // A missing or malformed id becomes Guid.Empty.
            result.UniqueId = Guid.TryParse(vpu.GetAttribute("id"), out id) ? id : Guid.Empty;
            result.Author = vpu.GetAttribute("author");
            result.Description = vpu.GetAttribute("description");
            result.Creator = vpu.GetAttribute("creator");
            result.DataSource = ImportDataSource.NotDocumented;
            // Blank attributes become null so PerformImport can fall back to the VPU
            // configuration. A later description with a blank attribute clears an earlier value.
            result.Platform.Board = NullIfEmpty(vpu.GetAttribute("platform"));
            result.Platform.Compiler = NullIfEmpty(vpu.GetAttribute("compiler"));
            result.Platform.Version = NullIfEmpty(vpu.GetAttribute("version"));
            foreach (XmlElement element in vpu.ChildNodes.OfType<XmlElement>())
            {
                // Child elements with other names are ignored.
                switch (element.Name)
                {
                    case "ApplicationFile":
                        result.ApplicationFiles.Add(new CodeFileDescriptor(path(element.InnerText)));
                        break;
                    case "FrameFile":
                        result.FrameFiles.Add(new CodeFileDescriptor(path(element.InnerText)));
                        break;
                    case "ModuleConfiguration":
                        result.Modules.Add(new ModuleConfigurationFile(path(element.InnerText)));
                        break;
                    case "VariableDescription":
                        result.Descriptions.Add(new VariableDescriptionFileDescriptor(path(element.InnerText)));
                        break;
                    case "CustomFile":
                        result.CustomFiles.Add(new CommonFileDescriptor(path(element.InnerText)));
                        break;
                }
            }
        }

        private static string NullIfEmpty(string value)
        {
            return string.IsNullOrWhiteSpace(value) ? null : value;
        }
    }

    internal sealed class ImportPlatform : ITargetPlatform
    {
        public string Board { get; set; }

        public string Compiler { get; set; }

        public string PlatformTsmName { get; set; }

        public string Version { get; set; }
    }

    /// <summary>
    /// Loads the file when constructed, so a missing or malformed file throws here. Every
    /// DEFINITION-REF directly under ECUC-MODULE-CONFIGURATION-VALUES becomes a key mapped to this
    /// file's path, and repeated references collapse into one key. Tags are matched by full name,
    /// so prefixed elements are not found.
    /// </summary>
    internal sealed class ModuleConfigurationFile : FileDescriptorBase, IModuleConfigurationFileDescriptor
    {
        public ModuleConfigurationFile(string fullPath) : base(System.IO.Path.GetFileName(fullPath), System.IO.Path.GetDirectoryName(fullPath))
        {
            var document = new XmlDocument { XmlResolver = null };
            document.Load(fullPath);
            foreach (XmlElement reference in document.GetElementsByTagName("DEFINITION-REF").OfType<XmlElement>()
                .Where(element => element.ParentNode?.LocalName == "ECUC-MODULE-CONFIGURATION-VALUES"))
            {
                DefinitionReferenceParameterDefinitions[reference.InnerText.Trim()] = fullPath;
            }
        }

        public IEnumerable<string> ContainedDefinitionReferences => DefinitionReferenceParameterDefinitions.Keys;

        public IDictionary<string, string> DefinitionReferenceParameterDefinitions { get; } = new Dictionary<string, string>();
    }

    internal sealed class ModuleConfigurationList : List<IModuleConfigurationFileDescriptor>, IModuleConfigurations
    {
    }

    /// <summary>
    /// GenerationDate is the local time this object was created. DataSource stays NotAvailable
    /// unless a description is read.
    /// </summary>
    internal sealed class ImportResult : IBuildImportResult
    {
        public Guid UniqueId { get; set; }

        public string Name { get; set; }

        public string Author { get; set; }

        public string Description { get; set; }

        public string Creator { get; set; }

        public DateTime GenerationDate { get; } = DateTime.Now;

        public ImportDataSource DataSource { get; set; } = ImportDataSource.NotAvailable;

        public ImportPlatform Platform { get; } = new ImportPlatform();

        public ITargetPlatform DesiredTargetPlatform => Platform;

        public ICodeFileCollection ApplicationFiles { get; } = new CodeFileCollection(new NeutralTargetPlatform());

        public ICodeFileCollection ApplicationFrameFiles { get; } = new CodeFileCollection(new NeutralTargetPlatform());

        public ICodeFileCollection FrameFiles { get; } = new CodeFileCollection(new NeutralTargetPlatform());

        public ModuleConfigurationList Modules { get; } = new ModuleConfigurationList();

        public IModuleConfigurations ModuleConfigurations => Modules;

        public List<IVariableDescriptionFileDescriptor> Descriptions { get; } = new List<IVariableDescriptionFileDescriptor>();

        public IEnumerable<IVariableDescriptionFileDescriptor> VariableDescriptions => Descriptions;

        /// <summary>
        /// CustomFiles is exposed twice, as a List to this code and as an IList through the
        /// interface; both are the same list.
        /// </summary>
        List<IFileDescriptor> customFiles = new List<IFileDescriptor>();

        public List<IFileDescriptor> CustomFiles => customFiles;

        IList<IFileDescriptor> IBuildImportResult.CustomFiles => customFiles;
    }
}
