/*
 * Holds the plain data parts of a VPU and of the project: metadata, file references, the target
 * simulation module, target software with its XCP services and DAQ rasters, and per-VPU run
 * settings. FileReference takes its file type from the extension and hashes the file content on
 * demand. TargetSimulationModule splits its identifier into board and compiler. VpuConfiguration
 * refuses a code coverage directory for a VPU without code coverage support, so
 * CodeCoverageSupported must be set before the directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Enums;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Internal
{
    internal class MetaDataInfo : IMetaDataInfo
    {
        public string Author { get; set; } = string.Empty;

        public string Description { get; set; } = string.Empty;

        /// <summary>
        /// Defaults to the local time at construction.
        /// </summary>
        public DateTime GenerationDate { get; set; } = DateTime.Now;
    }

    internal class FileReference : IFileReference
    {
        /// <summary>
        /// Keys are compared ignoring case, so .ELF and .elf both map to Executable, the type that
        /// .exe shares.
        /// </summary>
        private static readonly Dictionary<string, FileType> TypesByExtension = new Dictionary<string, FileType>(StringComparer.OrdinalIgnoreCase)
        {
            { ".trc", FileType.Trace }, { ".sdf", FileType.Sdf }, { ".a2l", FileType.A2l }, { ".vpu", FileType.MetaData },
            { ".mdxml", FileType.VehicleModel }, { ".map", FileType.ExternalMapFileFormat }, { ".exe", FileType.Executable }, { ".elf", FileType.Executable },
        };

        public FileInfo Reference { get; private set; }

        public FileType FileType { get; private set; }

        public string PreferredRelativePath { get; set; } = string.Empty;

        /// <summary>
        /// Name and IsValid also work on a reference that SetFileName never set.
        /// </summary>
        public string Name => Reference == null ? string.Empty : Reference.Name;

        public bool IsValid => Reference != null && Reference.Exists;

        public string Checksum
        {
            get
            {
                // A missing or unset file gives an empty checksum instead of an exception.
                if (!IsValid)
                {
                    return string.Empty;
                }
                // The file is read and hashed again on every get, so the cost grows with file
                // size. The 20 hash bytes become 40 uppercase hex characters once the dashes are
                // removed.
                using (var sha1 = System.Security.Cryptography.SHA1.Create())
                using (var stream = Reference.OpenRead())
                {
                    return BitConverter.ToString(sha1.ComputeHash(stream)).Replace("-", string.Empty);
                }
            }
        }

        public void SetFileName(string fileName)
        {
            // FileInfo only builds a path object, so the file need not exist; an empty or null
            // name throws from the FileInfo constructor.
            Reference = new FileInfo(fileName);
            FileType type;
            // Any extension not in the table, including no extension, becomes Custom; for example,
            // model.A2L gives A2l and notes.txt gives Custom.
            FileType = TypesByExtension.TryGetValue(Reference.Extension, out type) ? type : FileType.Custom;
        }
    }

    internal class VpuFileReferences : IVpuFileReferences
    {
        private readonly List<IFileReference> variableDescriptions = new List<IFileReference>();
        private readonly List<IFileReference> customFiles = new List<IFileReference>();

        /// <summary>
        /// The four fixed references always exist and start unset; only variable descriptions and
        /// custom files are lists.
        /// </summary>
        public IFileReference MetaDataFile { get; } = new FileReference();

        public IFileReference ExecutableFile { get; } = new FileReference();

        public IFileReference DownloadFile { get; } = new FileReference();

        public IFileReference SymbolTableFile { get; } = new FileReference();

        public IEnumerable<IFileReference> VariableDescriptions => variableDescriptions;

        public IEnumerable<IFileReference> CustomFiles => customFiles;

        /// <summary>
        /// Returns the new, still unset reference for the caller to fill through SetFileName.
        /// </summary>
        public IFileReference AddNewVariableDescription()
        {
            var reference = new FileReference();
            variableDescriptions.Add(reference);
            return reference;
        }

        public IFileReference AddNewCustomFile()
        {
            var reference = new FileReference();
            customFiles.Add(reference);
            return reference;
        }

        public void RemoveVariableDescription(IFileReference fileReference) => variableDescriptions.Remove(fileReference);

        public void RemoveCustomFile(IFileReference fileReference) => customFiles.Remove(fileReference);
    }

    internal class TsmConfiguration : ITsmConfiguration
    {
        public string TargetBoard { get; set; }

        public string Compiler { get; set; }

        /// <summary>
        /// Fixed for every board and compiler.
        /// </summary>
        public string MapFileExtension => ".map";
    }

    internal class TargetSimulationModule : ITargetSimulationModule
    {
        public string TsmIdentifier { get; set; } = string.Empty;

        public VpuMode VpuMode { get; set; }

        public ITsmConfiguration GetTsmConfiguration()
        {
            // The identifier is "board\compiler"; without a separator it names the board only.
            string identifier = TsmIdentifier ?? string.Empty;
            // Either slash separates, and only the first one splits. So A\B/C gives board A and
            // compiler B/C, and a null identifier gives an empty board and compiler.
            int separator = identifier.IndexOfAny(new[] { '\\', '/' });
            return separator < 0
                ? new TsmConfiguration { TargetBoard = identifier, Compiler = string.Empty }
                : new TsmConfiguration { TargetBoard = identifier.Substring(0, separator), Compiler = identifier.Substring(separator + 1) };
        }
    }

    internal class SmartFeatureManagerConfiguration : ISmartFeatureManagerConfiguration
    {
        public bool HasDsDaq { get; set; }

        public bool HasMotionService { get; set; }

        public bool HasRealTimeTesting { get; set; }
    }

    internal class TargetSoftwareConfiguration : ITargetSoftwareConfiguration
    {
        public bool HasOperatingSystem { get; set; }

        public bool HasDataAccessPoints { get; set; }

        public bool HasSimulatorAbstraction { get; set; }

        public bool HasXcp { get; set; }

        public bool HasMessageService { get; set; }

        public bool HasDebugService { get; set; }

        public SerialBaudRate CommandInterpreterSerialBaudRate { get; set; }

        public ISmartFeatureManagerConfiguration SmartFeatureManagerConfiguration { get; } = new SmartFeatureManagerConfiguration();
    }

    internal class XcpServiceInstance : IXcpServiceInstance
    {
        public ushort TcpPort { get; set; }

        public uint TcpPacketSize { get; set; }
    }

    internal class OperatingSystemDaqRaster : IOperatingSystemDaqRaster
    {
        /// <summary>
        /// Each raster gets a new random Id at construction, independent of RasterIndex.
        /// </summary>
        public Guid Id { get; } = Guid.NewGuid();

        public uint RasterIndex { get; set; }

        public double Rate { get; set; }

        public string Name { get; set; }
    }

    internal class TargetSoftware : ITargetSoftware
    {
        private readonly List<IOperatingSystemDaqRaster> rasters = new List<IOperatingSystemDaqRaster>();

        public ITargetSoftwareConfiguration Configuration { get; } = new TargetSoftwareConfiguration();

        public IXcpServiceInstance ExternalXcpService { get; } = new XcpServiceInstance();

        public IXcpServiceInstance InternalXcpService { get; } = new XcpServiceInstance();

        public double OperatingSystemCycleTime { get; set; }

        public IEnumerable<IOperatingSystemDaqRaster> OperatingSystemDaqRasters => rasters;

        /// <summary>
        /// The new raster starts with index 0, rate 0 and a null name.
        /// </summary>
        public IOperatingSystemDaqRaster AddNewOperatingSystemDaqRaster()
        {
            var raster = new OperatingSystemDaqRaster();
            rasters.Add(raster);
            return raster;
        }

        public void RemoveOperatingSystemDaqRaster(IOperatingSystemDaqRaster raster) => rasters.Remove(raster);
    }

    internal class ProjectConfiguration : IProjectConfiguration
    {
        /// <summary>
        /// Kept internal so SimulationSystem.AddNewVpu can add entries, while others see only the
        /// VpuConfigurations sequence.
        /// </summary>
        internal readonly List<IVpuConfiguration> Configurations = new List<IVpuConfiguration>();

        public bool AttachToDebugger { get; set; }

        public double BreakAtTime { get; set; }

        public double StepTime { get; set; }

        public bool EnableBusSimulationLog { get; set; }

        public bool EnableSimulationLog { get; set; }

        public string ProjectName { get; set; } = string.Empty;

        public double SimulationTime { get; set; }

        /// <summary>
        /// RealTimeFactor starts at 1.0, while the time values start at 0.
        /// </summary>
        public double RealTimeFactor { get; set; } = 1.0;

        public IEnumerable<IVpuConfiguration> VpuConfigurations => Configurations;
    }

    internal class VpuConfiguration : IVpuConfiguration
    {
        private string codeCoverageTargetDirectory = string.Empty;

        internal VpuConfiguration(IVpu vpu)
        {
            ReferencedVpu = vpu;
        }

        public IVpu ReferencedVpu { get; }

        public SerialPortEnum ComPort { get; set; }

        public string CodeCoverageTargetDirectory
        {
            get { return codeCoverageTargetDirectory; }
            set
            {
                // Null or empty is always accepted, so the directory can be cleared even without
                // support. Any other value needs CodeCoverageSupported to be true at the time of
                // the call.
                if (!string.IsNullOrEmpty(value) && !ReferencedVpu.CodeCoverageSupported)
                {
                    throw new InvalidOperationException($"VPU {ReferencedVpu.Name} does not support code coverage.");
                }
                codeCoverageTargetDirectory = value;
            }
        }

        public double Drift { get; set; }

        public double Offset { get; set; }
    }
}
