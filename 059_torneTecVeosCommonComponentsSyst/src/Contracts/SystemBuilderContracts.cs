using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.Veos.Common.Components.BuildManager;
using torneTec.Veos.Common.Components.SystemBuilder.Delegates;
using torneTec.Veos.Common.Libraries.BuilderTypes.Build;
using BuildProgressChangedEventHandler = torneTec.Veos.Common.Components.SystemBuilder.Delegates.BuildProgressChangedEventHandler;
using CodeGenerationTargetPlatform = torneTec.Veos.Common.Libraries.BuilderTypes.CodeGeneration.ITargetPlatform;

namespace torneTec.Veos.Common.Components.SystemBuilder
{
    /// <summary>
    /// The system builder component's service: creates simulation system builders and tells the
    /// installed target simulation modules.
    /// </summary>
    public interface ISystemBuilder
    {
        event SystemBuilderFinishedEventHandler OnTargetBuildFinished;

        ITsmInformation DefaultTsm { get; }

        IEnumerable<ITsmInformation> AvailableTsmList { get; }

        ISimulationSystemBuilder CreateSimulationSystemBuilder();

        ISimulationSystemBuilder CreateSimulationSystemBuilder(Guid systemId);

        ISimulationSystemBuilder CreateSimulationSystemBuilder(string fileName);

        void ShutDown();
    }

    /// <summary>
    /// Something the builder builds: a simulation system or one of its VPUs.
    /// </summary>
    public interface ITargetBuilderBase
    {
        event BuildProgressChangedEventHandler BuildProgressChanged;

        event GenerationErrorEventHandler GenerationError;

        Guid Id { get; }

        string Name { get; set; }

        string Description { get; set; }

        string Author { get; set; }

        string TargetDirectory { get; set; }

        BuildState State { get; }

        void Stop();

        void Abort(uint millisecondsTimeout);
    }

    /// <summary>
    /// Builds a simulation system (.osa) from its VPU builders.
    /// </summary>
    public interface ISimulationSystemBuilder : ITargetBuilderBase
    {
        event CanStopBuildEventHandler CanStopBuildChanged;

        IEnumerable<IVpuBuilder> VpuBuilders { get; }

        bool EnableLogging { get; set; }

        ISimulationSystemBuildResult LastBuildResult { get; }

        bool ConnectVpuPortsAfterBuild { get; set; }

        bool CanStopBuild { get; set; }

        bool OverwriteExistingTargetFile { get; set; }

        IVpuBuilder AddNewVpuBuilder(string baseFileName, Guid vpuId);

        IVpuBuilder AddNewVpuBuilder(string baseFileName);

        BuildState BuildSynchronous();

        void Build(BuildCompletedHandler completionAction);
    }

    /// <summary>
    /// Builds one VPU from its base file and the additional imports.
    /// </summary>
    public interface IVpuBuilder : ITargetBuilderBase
    {
        bool RebuildVpu { get; set; }

        IVpuConfiguration BuildSettings { get; }

        IRuntimeConfiguration RuntimeSettings { get; }

        IAnalysisSettings CodeAnalysisSettings { get; }

        IMakePackage MakePackage { get; }

        IVpuBuildResult LastBuildResult { get; }

        CodeGenerationTargetPlatform TargetPlatform { get; }

        bool PreserveIdentificationData { get; set; }

        bool ShowAllWarnings { get; set; }

        void AddAdditionalImport(string file);

        void AddAdditionalImport(IMakePackage makePackage);

        void AddAdditionalImport(XmlDocument moduleConfiguration);

        void AddAdditionalImport(object genericObjectToImport);

        TMakePackage CreateNewMakePackage<TMakePackage>() where TMakePackage : class, IMakePackage;

        void PrepareBuild();
    }

    /// <summary>
    /// Settings of a VPU at simulation time.
    /// </summary>
    public interface IRuntimeConfiguration
    {
        byte? SerialCommunicationPortId { get; set; }

        double? TimerDrift { get; set; }

        double? TimerOffSet { get; set; }
    }

    /// <summary>
    /// An installed target simulation module (target board with compiler).
    /// </summary>
    public interface ITsmInformation
    {
        string CompilerUserName { get; }

        string CompilerName { get; }

        string CompilerVersion { get; }

        string TargetBoard { get; }

        string TsmString { get; }

        string ObjectFileExtension { get; }

        string LibraryFileExtension { get; }

        bool CodeCoverageSupported { get; }

        bool CodeSizeAnalysisSupported { get; }
    }

    /// <summary>
    /// The files a VPU build produced, relative to its working directory.
    /// </summary>
    public interface IVpuBuildResult
    {
        string GeneratedMetaDataFile { get; }

        string ModuleFile { get; }

        string SymbolTableFile { get; }

        string GeneratedVariableDescriptionFile { get; }
    }

    /// <summary>
    /// The result of a simulation system build: its .osa file and the VPUs built.
    /// </summary>
    public interface ISimulationSystemBuildResult
    {
        string GeneratedMetaDataFile { get; }

        IEnumerable<IVpuBuildResult> BuiltVpus { get; }
    }
}

namespace torneTec.Veos.Common.Components.SystemBuilder.Delegates
{
    public delegate void SystemBuilderFinishedEventHandler(ITargetBuilderBase source, BuildState state);

    public delegate void BuildCompletedHandler(ISimulationSystemBuildResult buildResult, BuildState buildState);

    public delegate void CanStopBuildEventHandler(object sender, bool canStopBuild);

    public delegate void BuildProgressChangedEventHandler(uint percent);

    public delegate void GenerationErrorEventHandler(object sender, Exception exception);
}

namespace torneTec.Veos.Common.Components.SystemBuilder.Exceptions
{
    /// <summary>
    /// Thrown when the system builder cannot configure or build a target.
    /// </summary>
    [Serializable]
    public class SystemBuilderException : Libraries.VeosTypes.OffSimBaseException
    {
        public SystemBuilderException(string message) : base(message)
        {
        }

        public SystemBuilderException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
