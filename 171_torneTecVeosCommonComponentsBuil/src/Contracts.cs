// The build data importer's contracts: the component interface, import orders and results, and its exception.
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.Veos.Common.Components.BuildDataImporter;
using torneTec.Veos.Common.Libraries.BuilderTypes.Build;
using torneTec.Veos.Common.Libraries.BuilderTypes.Collections;
using torneTec.Veos.Common.Libraries.BuilderTypes.Exceptions;
using torneTec.Veos.Common.Libraries.BuilderTypes.IO;
using torneTec.Veos.Common.Libraries.BuilderTypes.VariableDescription;

namespace torneTec.Veos.Common.Components
{
    /// <summary>Imports the build data (sources, module configurations, variable descriptions) of a VPU.</summary>
    public interface IBuildDataImporter
    {
        IImportOrder CreateImportOrder(string extractionDirectory);
    }
}

namespace torneTec.Veos.Common.Components.BuildDataImporter
{
    public enum BuildDataType
    {
        VariableDescriptionXml = 0,
        SourceCode,
        ModuleConfiguration,
    }

    /// <summary>The tool the imported data came from.</summary>
    public enum ImportDataSource
    {
        NotAvailable = 0,
        NotDocumented,
        Paversi,
        C2000,
    }

    /// <summary>The platform an import asks for: compiler, target simulation module name and compiler version.</summary>
    public interface ITargetPlatform
    {
        string Compiler { get; }

        string PlatformTsmName { get; }

        string Version { get; }
    }

    /// <summary>A file of an import that is kept with the VPU under a relative path of its own.</summary>
    public interface ICustomFileDescriptor : IFileDescriptor
    {
        string DesiredRelativePath { get; }
    }

    /// <summary>What an import of a VPU's build data yields.</summary>
    public interface IBuildImportResult
    {
        Guid UniqueId { get; }

        string Name { get; }

        string Author { get; }

        string Description { get; }

        string Creator { get; }

        DateTime GenerationDate { get; }

        ImportDataSource DataSource { get; }

        ITargetPlatform DesiredTargetPlatform { get; }

        ICodeFileCollection ApplicationFiles { get; }

        ICodeFileCollection ApplicationFrameFiles { get; }

        ICodeFileCollection FrameFiles { get; }

        IModuleConfigurations ModuleConfigurations { get; }

        IEnumerable<IVariableDescriptionFileDescriptor> VariableDescriptions { get; }

        IList<IFileDescriptor> CustomFiles { get; }
    }

    /// <summary>The steps of one import, performed together.</summary>
    public interface IImportOrder
    {
        void AddNewImportStep(string file, BuildDataType dataType);

        void AddNewImportStep(IMakePackage makePackage);

        void AddNewImportStep(XmlDocument moduleConfiguration);

        void AddNewImportStep(object genericObjectToImport);

        void ImportVpuConfiguration(IVpuConfiguration vpuConfiguration);

        IBuildImportResult PerformImport();
    }

    [Serializable]
    public class BuildDataImporterException : BuildException
    {
        public BuildDataImporterException(string message) : base(message)
        {
        }
    }
}
