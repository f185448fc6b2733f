// Stands in for the service contracts of the VEOS build tool chain components (build manager, build
// data importer, code generation controller, variable description handler) as the system builder calls them.
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Veos.Common.Components.BuildDataImporter;
using torneTec.Veos.Common.Components.BuildManager;
using torneTec.Veos.Common.Components.CodeGenerationController;
using torneTec.Veos.Common.Components.CodeGenerationController.Enumerations;
using torneTec.Veos.Common.Components.VariableDescriptionHandler;
using torneTec.Veos.Common.Libraries.BuilderTypes.Build;
using torneTec.Veos.Common.Libraries.BuilderTypes.Collections;
using torneTec.Veos.Common.Libraries.BuilderTypes.Exceptions;
using torneTec.Veos.Common.Libraries.BuilderTypes.IO;
using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;
using torneTec.Veos.Common.Libraries.BuilderTypes.VariableDescription;
using torneTec.Veos.Common.Libraries.VeosCore;
using CodeGenerationPlatform = torneTec.Veos.Common.Libraries.BuilderTypes.CodeGeneration.ITargetPlatform;

namespace torneTec.Veos.Common.Components
{
    /// <summary>Builds the registered targets: compiles and links their code on a build thread.</summary>
    public interface IBuildManager
    {
        event BuildCompletedEventHandler BuildCompleted;

        event BuildErrorEventHandler BuildError;

        event BuildProgressChangedEventHandler BuildProgressChanged;

        bool BuildThreadRunning { get; }

        BuildState State { get; }

        ITargetBuilder AddNewTargetBuilder();

        void BuildTargets();

        void Reset();

        void Stop();

        void Abort(uint millisecondsTimeout);
    }

    /// <summary>Imports the build data (sources, module configurations, variable descriptions) of a VPU.</summary>
    public interface IBuildDataImporter
    {
        IImportOrder CreateImportOrder(string extractionDirectory);
    }

    /// <summary>Generates the frame code of a VPU from its module configurations.</summary>
    public interface ICodeGenerationController
    {
        IDictionary<string, Type> SupportedCodeGeneratorMetaInfo { get; }

        ICodeGenerationArranger CreateCodeGenerator(CodeGenerationPlatform targetPlatform);

        void ResetCodeGenerators();
    }

    /// <summary>Writes the variable description of a built VPU.</summary>
    public interface IVariableDescriptionHandler
    {
        IVariableDescriptionWriter CreateVariableDescriptionWriter(IVariableDescriptionFileDescriptor template, CodeGenerationPlatform targetPlatform);
    }
}

namespace torneTec.Veos.Common.Components.BuildManager
{
    public enum BuildState
    {
        NotStarted = 0,
        Running,
        Normal,
        Successful,
        Succeeded,
        FailedButCodeSizeAvailable,
        Failed,
        Stopped,
        Aborted,
    }

    public enum BuildResultState
    {
        ResultOk = 0,
        Success = ResultOk,
        ResultStopped,
        Exception,
        Failed,
    }

    public delegate void BuildCompletedEventHandler(BuildResultState errorState, string message);

    public delegate void BuildErrorEventHandler(object sender, Exception exception);

    public delegate void BuildProgressChangedEventHandler(int percent);

    public delegate void TargetBuildCompletedEventHandler(object sender, BuildResultState buildState, IBuildResult buildResult);

    /// <summary>One target of a build: its code, options and the folder its module is built in.</summary>
    public interface ITargetBuilder
    {
        event TargetBuildCompletedEventHandler OnTargetBuildCompleted;

        Guid VpuGuid { get; set; }

        string ModuleName { get; set; }

        string ModuleDir { get; set; }

        ITsmConfiguration TsmConfiguration { get; set; }

        ICollection<ICodeFileDescriptor> ApplicationFiles { get; }

        ICollection<ICodeFileDescriptor> FrameFiles { get; }

        ICollection<string> IncludeDirectories { get; }

        string CompilerOptions { get; set; }

        bool EnableVerboseMode { get; set; }

        bool ShowAllCompilerWarnings { get; set; }

        ICollection<string> CustomMakeFileLines { get; }

        IAnalysisSettings CodeAnalysis { get; }
    }
}

namespace torneTec.Veos.Common.Components.BuildManager.Exceptions
{
    [Serializable]
    public class BuildManagerException : BuildException
    {
        public BuildManagerException(string message) : base(message)
        {
        }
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

namespace torneTec.Veos.Common.Components.CodeGenerationController.Enumerations
{
    public enum GenericImplementationLocation
    {
        ProvideSource = 0,
        ProvideExecutable,
    }
}

namespace torneTec.Veos.Common.Components.CodeGenerationController
{
    /// <summary>Generates code for one module configuration.</summary>
    public interface ICodeGenerationJob
    {
        string DefinitionReferenceOfModuleConfiguration { get; }

        bool MetaModelUpdateSupported { get; }

        void UpdateMetaModel(IVpuTopology vpuTopology);
    }

    /// <summary>The code a job generated and the symbols it makes accessible.</summary>
    public interface ICodeGenerationResult
    {
        ICodeFileCollection CodeFiles { get; }

        IVariableDescription AccessibleCodeSymbols { get; }

        string UpdateResultingVariableDescriptionFile(string variableSection);
    }

    /// <summary>Collects the module configurations of a VPU and runs their code generation jobs.</summary>
    public interface ICodeGenerationArranger
    {
        IEnumerable<ICodeGenerationJob> CodeGenerationJobs { get; }

        GenericImplementationLocation GenericImplementationBehaviorSetting { get; set; }

        void AppendModuleConfiguration(IModule moduleConfiguration, bool additionalConfiguration);

        IEnumerable<ICodeGenerationResult> StartCodeGeneration(string outputDirectory);
    }
}

namespace torneTec.Veos.Common.Components.CodeGenerationController.Exceptions
{
    [Serializable]
    public class CodeGenerationControllerException : BuildException
    {
        public CodeGenerationControllerException(string message) : base(message)
        {
        }
    }
}

namespace torneTec.Veos.Common.Components.VariableDescriptionHandler
{
    /// <summary>The sections of a variable description file other components may add text to.</summary>
    public enum CustomVariableSection
    {
        Header = 0,
        Variables,
        Footer,
    }

    /// <summary>Writes the variable description of a built VPU from its template and build result.</summary>
    public interface IVariableDescriptionWriter
    {
        event Func<CustomVariableSection, string> AddCustomVariableSection;

        IVariableDescription VariableDescriptionTree { get; }

        IBuildResult BuildResult { get; set; }

        void CreateResult(VariableDescriptionType type, string filePath);
    }

    [Serializable]
    public class VariableDescriptionHandlerException : BuildException
    {
        public VariableDescriptionHandlerException(string message) : base(message)
        {
        }
    }
}
