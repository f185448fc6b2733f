namespace torneTec.Veos.Common.Components.SystemBuilder.Messages
{
    using torneTec.Veos.Common.Libraries.BuilderCore.Messages;
    using torneTec.Veos.Common.Libraries.VeosTypes;

    /// <summary>
    /// Indicates that the simulation system build was started.
    /// </summary>
    public class SimulationBuildStartedMessage : RawBuilderMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SimulationBuildStartedMessage"/> class.
        /// </summary>
        /// <param name="systemBuilder">Simulation system builder that started the build.</param>
        public SimulationBuildStartedMessage(ISimulationSystemBuilder systemBuilder)
            : base(Severity.Status)
        {
            // Every message in this file uses module "SystemBuilder", 99 and 1050. Only
            // MessageCode tells them apart, so each code must stay unique.
            this.ModuleName = "SystemBuilder";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1050;
            // Codes 1 to 6 are status messages for build progress. Error and warning codes start
            // at 10.
            this.MessageCode = 1;
            this.DialogFormat = DialogFormat.None;
            // The builder's Name and Id are read when the message is constructed. Build submits it
            // before the target directory is checked.
            this.AddParameter(MessageParameter.EncodeObjectInformation(systemBuilder.Name, systemBuilder.Id));
        }
    }

    /// <summary>
    /// Indicates that the simulation system was built.
    /// </summary>
    public class SimulationSystemBuildFinishedMessage : RawBuilderMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SimulationSystemBuildFinishedMessage"/> class.
        /// </summary>
        public SimulationSystemBuildFinishedMessage()
            : base(Severity.Status)
        {
            this.ModuleName = "SystemBuilder";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1050;
            // Build completion submits this on both saved and unsaved paths, before the result is
            // decided.
            this.MessageCode = 2;
            this.DialogFormat = DialogFormat.None;
        }
    }

    /// <summary>
    /// Indicates that an existing simulation system is imported.
    /// </summary>
    public class ImportingSimulationSystemMessage : RawBuilderMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportingSimulationSystemMessage"/> class.
        /// </summary>
        public ImportingSimulationSystemMessage()
            : base(Severity.Status)
        {
            this.ModuleName = "SystemBuilder";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1050;
            // Submitted just before the existing system is loaded from the output file.
            this.MessageCode = 3;
            this.DialogFormat = DialogFormat.None;
        }
    }

    /// <summary>
    /// This message is submitted if the simulation system will be saved.
    /// </summary>
    public class SavingSimulationSystemMessage : RawBuilderMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SavingSimulationSystemMessage"/> class.
        /// </summary>
        public SavingSimulationSystemMessage()
            : base(Severity.Status)
        {
            this.ModuleName = "SystemBuilder";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1050;
            // Submitted only when all builders updated, right before the save is attempted.
            this.MessageCode = 4;
            this.DialogFormat = DialogFormat.None;
        }
    }

    /// <summary>
    /// Import of the simulaiton system started message.
    /// </summary>
    public class ImportStartedMessage : RawBuilderMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportStartedMessage"/> class.
        /// </summary>
        public ImportStartedMessage()
            : base(Severity.Status)
        {
            this.ModuleName = "SystemBuilder";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1050;
            // This is a separate code from ImportingSimulationSystemMessage (code 3). The two must
            // not be swapped.
            this.MessageCode = 5;
            this.DialogFormat = DialogFormat.None;
        }
    }

    /// <summary>
    /// Code generation of the simulation system started message.
    /// </summary>
    public class CodeGenerationStartedMessage : RawBuilderMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CodeGenerationStartedMessage"/> class.
        /// </summary>
        public CodeGenerationStartedMessage()
            : base(Severity.Status)
        {
            this.ModuleName = "SystemBuilder";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1050;
            this.MessageCode = 6;
            this.DialogFormat = DialogFormat.None;
        }
    }

    /// <summary>
    /// Tsm requested for a task is not found.
    /// </summary>
    public class UnknownTsm : RawBuilderMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnknownTsm"/> class.
        /// </summary>
        /// <param name="tsmName">The TSM name.</param>
        public UnknownTsm(string tsmName)
            : base(Severity.Error)
        {
            this.ModuleName = "SystemBuilder";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1050;
            // Codes 7 to 9 are not used in this file. The code sequence jumps from 6 to 10.
            this.MessageCode = 10;
            this.DialogFormat = DialogFormat.None;
            // Parameters are added in order, and that order is their position in the message.
            this.AddParameter(tsmName);
        }
    }

    /// <summary>
    /// Code generation for a plugin has failed
    /// </summary>
    public class PluginCodeGenerationFailed : RawBuilderMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PluginCodeGenerationFailed"/> class.
        /// </summary>
        /// <param name="pluginName">The plugin name.</param>
        public PluginCodeGenerationFailed(string pluginName)
            : base(Severity.Error)
        {
            this.ModuleName = "SystemBuilder";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1050;
            this.MessageCode = 11;
            this.DialogFormat = DialogFormat.None;
            this.AddParameter(pluginName);
        }
    }

    /// <summary>
    /// Message that notifies the user about generating a target module.
    /// </summary>
    public class GeneratingTargetModule : RawBuilderMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneratingTargetModule"/> class.
        /// </summary>
        /// <param name="param1">The first parameter.</param>
        /// <param name="param2">Xds, Tpf or Tgf file.</param>
        public GeneratingTargetModule(object param1, object param2)
            : base(Severity.Status)
        {
            this.ModuleName = "SystemBuilder";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1050;
            this.MessageCode = 12;
            // DialogFormat None is used for every message here, status or error alike.
            this.DialogFormat = DialogFormat.None;
            // The two parameters are objects passed through unchanged. Their order fixes how they
            // appear.
            this.AddParameter(param1);
            this.AddParameter(param2);
        }
    }

    /// <summary>
    /// Files are not accessible.
    /// </summary>
    public class FilesNotAccessible : RawBuilderMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FilesNotAccessible"/> class.
        /// </summary>
        /// <param name="filename">Filename of the inaccessible file.</param>
        public FilesNotAccessible(object filename)
            : base(Severity.Error)
        {
            this.ModuleName = "SystemBuilder";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1050;
            this.MessageCode = 13;
            this.DialogFormat = DialogFormat.None;
            // The file name is taken as an object, so callers may pass encoded file information.
            this.AddParameter(filename);
        }
    }

    /// <summary>
    /// Build directory is write-protected.
    /// </summary>
    public class BuildDirectoryWriteProtectedMessage : RawBuilderMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BuildDirectoryWriteProtectedMessage"/> class.
        /// </summary>
        /// <param name="buildDirectory">The build directory.</param>
        public BuildDirectoryWriteProtectedMessage(object buildDirectory)
            : base(Severity.Error)
        {
            this.ModuleName = "SystemBuilder";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1050;
            this.MessageCode = 14;
            this.DialogFormat = DialogFormat.None;
            // Build passes the path taken from the access exception text, encoded as file
            // information. It may be empty when the text held no quotes.
            this.AddParameter(buildDirectory);
        }
    }

    /// <summary>
    /// The vpu port name identifier is corrupt.
    /// </summary>
    public class CorruptVpuPortNameIdentifier : RawBuilderMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CorruptVpuPortNameIdentifier"/> class.
        /// </summary>
        /// <param name="vpuPortName">Name of the VPU port.</param>
        public CorruptVpuPortNameIdentifier(string vpuPortName)
            : base(Severity.Error)
        {
            this.ModuleName = "SystemBuilder";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1050;
            this.MessageCode = 15;
            this.DialogFormat = DialogFormat.None;
            this.AddParameter(vpuPortName);
        }
    }

    /// <summary>
    /// The VPU port name is not unique.
    /// </summary>
    public class VpuPortNameNotUnique : RawBuilderMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VpuPortNameNotUnique"/> class.
        /// </summary>
        /// <param name="vpuPortName">Name of the VPU port.</param>
        public VpuPortNameNotUnique(string vpuPortName)
            : base(Severity.Error)
        {
            this.ModuleName = "SystemBuilder";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1050;
            this.MessageCode = 16;
            this.DialogFormat = DialogFormat.None;
            this.AddParameter(vpuPortName);
        }
    }

    /// <summary>
    /// The port name of the VPU data flow source is invalid.
    /// </summary>
    public class SourcePortInvalid : RawBuilderMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SourcePortInvalid"/> class.
        /// </summary>
        /// <param name="portName">Name of the port.</param>
        /// <param name="vpuName">Name of the VPU.</param>
        public SourcePortInvalid(string portName, string vpuName)
            : base(Severity.Error)
        {
            this.ModuleName = "SystemBuilder";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1050;
            this.MessageCode = 17;
            this.DialogFormat = DialogFormat.None;
            this.AddParameter(portName);
            this.AddParameter(vpuName);
        }
    }

    /// <summary>
    /// The port name of the VPU data flow destination is invalid.
    /// </summary>
    public class DestinationPortInvalid : RawBuilderMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DestinationPortInvalid"/> class.
        /// </summary>
        /// <param name="portName">Name of the port.</param>
        /// <param name="vpuName">Name of the VPU.</param>
        public DestinationPortInvalid(string portName, string vpuName)
            : base(Severity.Error)
        {
            this.ModuleName = "SystemBuilder";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1050;
            this.MessageCode = 18;
            this.DialogFormat = DialogFormat.None;
            this.AddParameter(portName);
            this.AddParameter(vpuName);
        }
    }

    /// <summary>
    /// Creation from VPU file failed.
    /// </summary>
    public class CreationOfVpuFileFailed : RawBuilderMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CreationOfVpuFileFailed"/> class.
        /// </summary>
        public CreationOfVpuFileFailed()
            : base(Severity.Error)
        {
            this.ModuleName = "SystemBuilder";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1050;
            this.MessageCode = 19;
            this.DialogFormat = DialogFormat.None;
        }
    }

    /// <summary>
    /// Platform specific directory not found message.
    /// </summary>
    public class PlatformSpecificDirectoryNotFoundMessage : RawBuilderMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PlatformSpecificDirectoryNotFoundMessage"/> class.
        /// </summary>
        /// <param name="myCName">The MyC name.</param>
        /// <param name="platformDirectory">The platform directory.</param>
        public PlatformSpecificDirectoryNotFoundMessage(string myCName, string platformDirectory)
            : base(Severity.Error)
        {
            this.ModuleName = "SystemBuilder";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1050;
            this.MessageCode = 20;
            this.DialogFormat = DialogFormat.None;
            this.AddParameter(myCName);
            this.AddParameter(platformDirectory);
        }
    }

    /// <summary>
    /// There is no code coverage directory specified.
    /// </summary>
    public class NoCodeCoverageDirectorySpecifiedMessage : RawBuilderMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NoCodeCoverageDirectorySpecifiedMessage"/> class.
        /// </summary>
        public NoCodeCoverageDirectorySpecifiedMessage()
            : base(Severity.Error)
        {
            this.ModuleName = "SystemBuilder";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1050;
            this.MessageCode = 21;
            this.DialogFormat = DialogFormat.None;
        }
    }

    /// <summary>
    /// Cmd file generation failed.
    /// </summary>
    public class CalibrationAndMeasurementDataGenerationFailedMessage : RawBuilderMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CalibrationAndMeasurementDataGenerationFailedMessage"/> class.
        /// </summary>
        /// <param name="vpuName">Name of the VPU.</param>
        public CalibrationAndMeasurementDataGenerationFailedMessage(string vpuName)
            : base(Severity.Error)
        {
            this.ModuleName = "SystemBuilder";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1050;
            this.MessageCode = 22;
            this.DialogFormat = DialogFormat.None;
            this.AddParameter(vpuName);
        }
    }

    /// <summary>
    /// Inserted Name is no valid C identifier.
    /// </summary>
    public class NameNoValidCIdentifierMessage : RawBuilderMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NameNoValidCIdentifierMessage"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        public NameNoValidCIdentifierMessage(string name)
            : base(Severity.Error)
        {
            this.ModuleName = "SystemBuilder";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1050;
            this.MessageCode = 23;
            this.DialogFormat = DialogFormat.None;
            this.AddParameter(name);
        }
    }

    /// <summary>
    /// There are multiple port associations to the destination port in the new and already existing system.
    /// </summary>
    public class DestinationVpuPortMustHaveOnlyOneSenderMessage : RawBuilderMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DestinationVpuPortMustHaveOnlyOneSenderMessage"/> class.
        /// </summary>
        /// <param name="destinationPortName">Name of the destination port.</param>
        /// <param name="sourcePortNameExisting">Name of the source port existing.</param>
        /// <param name="sourcePortNameNew">Name of the source port new.</param>
        /// <param name="destinationVpuPort">The destination VPU port.</param>
        /// <param name="existingVpuPort">The existing VPU port.</param>
        /// <param name="newVpuPort">The new VPU port.</param>
        public DestinationVpuPortMustHaveOnlyOneSenderMessage(string destinationPortName, string sourcePortNameExisting, string sourcePortNameNew, MessageParameter destinationVpuPort, MessageParameter existingVpuPort, MessageParameter newVpuPort)
            : base(Severity.Warning)
        {
            // This is the only Warning here. The conflict is reported, not treated as an error.
            this.ModuleName = "SystemBuilder";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1050;
            this.MessageCode = 24;
            this.DialogFormat = DialogFormat.None;
            // The three names come first, followed by the three encoded port parameters. Callers
            // must keep this order.
            this.AddParameter(destinationPortName);
            this.AddParameter(sourcePortNameExisting);
            this.AddParameter(sourcePortNameNew);
            this.AddParameter(destinationVpuPort);
            this.AddParameter(existingVpuPort);
            this.AddParameter(newVpuPort);
        }
    }

    /// <summary>
    /// The systems could not be loaded from the specified file.
    /// </summary>
    public class SimulationSystemLoadFailedMessage : RawBuilderMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SimulationSystemLoadFailedMessage"/> class.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        public SimulationSystemLoadFailedMessage(IOffSimParameterListItem filePath)
            : base(Severity.Error)
        {
            this.ModuleName = "SystemBuilder";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1050;
            this.MessageCode = 25;
            this.DialogFormat = DialogFormat.None;
            // Build submits this when a PersistenceManagerException escapes, with the output file
            // encoded as the parameter.
            this.AddParameter(filePath);
        }
    }

    /// <summary>
    /// The systems could not be saved from the specified file.
    /// </summary>
    public class SimulationSystemSaveFailedMessage : RawBuilderMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SimulationSystemSaveFailedMessage"/> class.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        public SimulationSystemSaveFailedMessage(IOffSimParameterListItem filePath)
            : base(Severity.Error)
        {
            this.ModuleName = "SystemBuilder";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1050;
            this.MessageCode = 26;
            this.DialogFormat = DialogFormat.None;
            // Submitted when the merge or the save returns false. The build then ends as Failed.
            this.AddParameter(filePath);
        }
    }

    /// <summary>
    /// The systems could not be merged successfully.
    /// </summary>
    public class SimulationSystemMergeFailedMessage : RawBuilderMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SimulationSystemMergeFailedMessage"/> class.
        /// </summary>
        public SimulationSystemMergeFailedMessage()
            : base(Severity.Error)
        {
            this.ModuleName = "SystemBuilder";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1050;
            this.MessageCode = 27;
            this.DialogFormat = DialogFormat.None;
        }
    }

    /// <summary>
    /// Indicates that the system merge has been started.
    /// </summary>
    public class SystemMergeStartedMessage : RawBuilderMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SystemMergeStartedMessage"/> class.
        /// </summary>
        public SystemMergeStartedMessage()
            : base(Severity.Status)
        {
            this.ModuleName = "SystemBuilder";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1050;
            this.MessageCode = 28;
            this.DialogFormat = DialogFormat.None;
        }
    }

    /// <summary>
    /// Indicates that the simulation system build has been estabilished by another process.
    /// </summary>
    public class BuildManagerBusyMessage : RawBuilderMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BuildManagerBusyMessage"/> class.
        /// </summary>
        public BuildManagerBusyMessage()
            : base(Severity.Error)
        {
            this.ModuleName = "SystemBuilder";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1050;
            // Submitted when the shared build manager's thread is already running. Build then
            // returns without building.
            this.MessageCode = 29;
            this.DialogFormat = DialogFormat.None;
        }
    }

    /// <summary>
    /// Indicates that the vpu could not be updated.
    /// </summary>
    public class VpuUpdateFailedMessage : RawBuilderMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VpuUpdateFailedMessage"/> class.
        /// </summary>
        /// <param name="vpuBuilder">The vpu that could not be updated.</param>
        public VpuUpdateFailedMessage(IVpuBuilder vpuBuilder)
            : base(Severity.Error)
        {
            this.ModuleName = "SystemBuilder";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1050;
            this.MessageCode = 30;
            this.DialogFormat = DialogFormat.None;
            // Identifies the builder by Name and Id. Builders added without an id carry
            // Guid.Empty.
            this.AddParameter(MessageParameter.EncodeObjectInformation(vpuBuilder.Name, vpuBuilder.Id));
        }
    }
}
