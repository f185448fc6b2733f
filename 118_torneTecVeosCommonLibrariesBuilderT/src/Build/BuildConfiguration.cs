using System;
using System.Collections.Generic;
using torneTec.Veos.Common.Libraries.BuilderTypes.IO;

namespace torneTec.Veos.Common.Libraries.BuilderTypes.Build
{
    /// <summary>
    /// Baud rate of the serial line a processor-in-the-loop VPU talks over.
    /// </summary>
    public enum PilCommunicationBaudRate
    {
        B9600 = 9600,
        B19200 = 19200,
        B38400 = 38400,
        B57600 = 57600,
        B115200 = 115200,
    }

    /// <summary>
    /// An XCP service instance of a VPU: on or off, its TCP port and buffer size.
    /// </summary>
    public interface IXcpBuildConfiguration
    {
        bool Enabled { get; set; }

        ushort TcpPort { get; set; }

        ushort BufferSize { get; set; }
    }

    /// <summary>
    /// What a VPU is built for: its target board and compiler (together its target simulation module) and its services.
    /// </summary>
    public interface IVpuConfiguration
    {
        bool EnableDebugMessages { get; set; }

        bool EnableMessageService { get; set; }

        byte MessageBufferSize { get; set; }

        byte? SerialCommunicationPortId { get; set; }

        PilCommunicationBaudRate? SerialCommunicationBaudRate { get; set; }

        string TargetSimulationModuleIdentifier { get; }

        string TargetBoardName { get; set; }

        string CompilerName { get; set; }

        Version CompilerVersion { get; set; }

        IXcpBuildConfiguration InternalXcpServiceInstance { get; }

        IXcpBuildConfiguration ExternalXcpServiceInstance { get; }

        bool XcpStimulationEnabled { get; set; }
    }

    /// <summary>
    /// The code analyses a build runs.
    /// </summary>
    public interface IAnalysisSettings
    {
        bool EnableCodeSizeAnalysis { get; set; }

        bool EnableCodeCoverageAnalysis { get; set; }

        bool EnableExecutionTimeAnalysis { get; set; }

        bool EnableStackConsumptionAnalysis { get; set; }

        string CodeCoverageOutputDirectory { get; set; }
    }

    /// <summary>
    /// Code files of a build with the include directories they need.
    /// </summary>
    public interface ICodeFileCollection : ICollection<ICodeFileDescriptor>
    {
        IEnumerable<string> IncludeDirectories { get; }
    }

    /// <summary>
    /// What a build of one target is made of: its code files and the options of compiler and make.
    /// </summary>
    public interface IMakePackage
    {
        string Name { get; set; }

        ICodeFileCollection ApplicationFiles { get; }

        ICodeFileCollection FrameFiles { get; }

        IEnumerable<string> IncludeDirectories { get; }

        string CompilerOptions { get; set; }

        bool EnableVerboseMode { get; set; }

        ICollection<string> CustomMakeFileOptions { get; }
    }

    /// <summary>
    /// A build result that names the metadata file it was written to.
    /// </summary>
    public interface IBuildResultBase
    {
        string GeneratedMetaDataFile { get; }
    }
}

namespace torneTec.Veos.Common.Libraries.BuilderTypes.Build.LifeCycle
{
    /// <summary>
    /// The phases of a VPU's start-up, in order.
    /// </summary>
    public enum StartupPhase
    {
        PreInitialization = 0,
        Initialization,
        PostInitialization,
    }

    /// <summary>
    /// Names of C functions, each once, in order.
    /// </summary>
    public interface IFunctionSet : ISet<string>
    {
    }

    /// <summary>
    /// A make package that also names the functions called on the VPU's start-up and termination.
    /// </summary>
    public interface ILifecycleMakePackage : IMakePackage
    {
        IFunctionSet InitializationFunctions { get; }

        IDictionary<StartupPhase, IFunctionSet> StartupFunctions { get; }

        IFunctionSet TerminateFunction { get; }

        bool IsValid { get; }
    }
}

namespace torneTec.Veos.Common.Libraries.BuilderTypes.Build.OperatingSystem
{
    /// <summary>
    /// A task of the VPU's operating system triggered periodically.
    /// </summary>
    public interface ITaskTriggering
    {
        string TaskName { get; set; }

        uint TaskCycleTime { get; set; }
    }

    /// <summary>
    /// A make package that also registers tasks of the operating system.
    /// </summary>
    public interface IOperatingSystemMakePackage : IMakePackage
    {
        ISet<ITaskTriggering> TaskRegistrations { get; }

        bool IsValid { get; }

        ITaskTriggering AddNewTaskTriggering(string name, uint sampleTime);

        bool RemoveTaskTriggerings(string name);
    }
}
