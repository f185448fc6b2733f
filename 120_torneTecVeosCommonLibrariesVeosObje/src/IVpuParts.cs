using System;
using System.Collections.Generic;
using System.IO;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Enums;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>Author, description and date of a system or VPU.</summary>
    public interface IMetaDataInfo
    {
        string Author { get; set; }

        string Description { get; set; }

        DateTime GenerationDate { get; set; }
    }

    /// <summary>A file a VPU refers to.</summary>
    public interface IFileReference
    {
        /// <summary>The file; null until a file name is set.</summary>
        FileInfo Reference { get; }

        FileType FileType { get; }

        /// <summary>Name of the file; empty until a file name is set.</summary>
        string Name { get; }

        /// <summary>A file name is set and the file exists.</summary>
        bool IsValid { get; }

        /// <summary>SHA1 of the file's content in hex; empty while the file is missing.</summary>
        string Checksum { get; }

        /// <summary>Folder below the VPU folder the file is kept in inside an archive.</summary>
        string PreferredRelativePath { get; set; }

        /// <summary>Points the reference at the file; the file type follows from its extension.</summary>
        void SetFileName(string fileName);
    }

    /// <summary>The files of a VPU.</summary>
    public interface IVpuFileReferences
    {
        IFileReference MetaDataFile { get; }

        IFileReference ExecutableFile { get; }

        IFileReference DownloadFile { get; }

        IFileReference SymbolTableFile { get; }

        IEnumerable<IFileReference> VariableDescriptions { get; }

        IEnumerable<IFileReference> CustomFiles { get; }

        IFileReference AddNewVariableDescription();

        IFileReference AddNewCustomFile();

        void RemoveVariableDescription(IFileReference fileReference);

        void RemoveCustomFile(IFileReference fileReference);
    }

    /// <summary>Board and compiler of a target simulation module.</summary>
    public interface ITsmConfiguration
    {
        string TargetBoard { get; }

        string Compiler { get; }

        /// <summary>Extension of the map files the compiler writes.</summary>
        string MapFileExtension { get; }
    }

    /// <summary>The target simulation module a VPU is built for ("board\compiler").</summary>
    public interface ITargetSimulationModule
    {
        string TsmIdentifier { get; set; }

        VpuMode VpuMode { get; set; }

        ITsmConfiguration GetTsmConfiguration();
    }

    public interface ISmartFeatureManagerConfiguration
    {
        bool HasDsDaq { get; set; }

        bool HasMotionService { get; set; }

        bool HasRealTimeTesting { get; set; }
    }

    /// <summary>Which services the target software of a VPU has.</summary>
    public interface ITargetSoftwareConfiguration
    {
        bool HasOperatingSystem { get; set; }

        bool HasDataAccessPoints { get; set; }

        bool HasSimulatorAbstraction { get; set; }

        bool HasXcp { get; set; }

        bool HasMessageService { get; set; }

        bool HasDebugService { get; set; }

        SerialBaudRate CommandInterpreterSerialBaudRate { get; set; }

        ISmartFeatureManagerConfiguration SmartFeatureManagerConfiguration { get; }
    }

    /// <summary>An XCP service of a VPU on TCP.</summary>
    public interface IXcpServiceInstance
    {
        ushort TcpPort { get; set; }

        uint TcpPacketSize { get; set; }
    }

    /// <summary>A DAQ raster of the VPU operating system.</summary>
    public interface IOperatingSystemDaqRaster : INamedSimulationObject
    {
        uint RasterIndex { get; set; }

        double Rate { get; set; }

        string Name { get; set; }
    }

    /// <summary>The software running on a VPU.</summary>
    public interface ITargetSoftware
    {
        ITargetSoftwareConfiguration Configuration { get; }

        IXcpServiceInstance ExternalXcpService { get; }

        IXcpServiceInstance InternalXcpService { get; }

        double OperatingSystemCycleTime { get; set; }

        IEnumerable<IOperatingSystemDaqRaster> OperatingSystemDaqRasters { get; }

        IOperatingSystemDaqRaster AddNewOperatingSystemDaqRaster();

        void RemoveOperatingSystemDaqRaster(IOperatingSystemDaqRaster raster);
    }
}
