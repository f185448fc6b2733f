/*
 * Keeps a connected VPU object-model component and its topology item in step with import and build
 * results. Connect needs both the VPU and its topology, and the connection check also insists on
 * the topology. ApplyImportResult only stores an import result; ProcessAppliedImportResult later
 * copies name, kind, author, description and date from it, adds the builder's description and
 * registers module definition references. ResetAppliedImportResult drops the stored result.
 * UpdateMetaData refreshes the topology through the code generation handler, then writes the
 * target simulation module, runtime configuration and file references from the last build. The
 * stored import result also adds its custom files to the file references after a build.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using torneTec.Veos.Common.Components.BuildDataImporter;
using torneTec.Veos.Common.Components.SystemBuilder.Exceptions;
using torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation;
using torneTec.Veos.Common.Components.SystemBuilder.Properties;
using torneTec.Veos.Common.Libraries.BuilderTypes;
using torneTec.Veos.Common.Libraries.BuilderTypes.Build;
using torneTec.Veos.Common.Libraries.BuilderTypes.IO;
using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;
using torneTec.Veos.Common.Libraries.VeosObjectModel;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.VpuHandlers
{
    internal class VpuMetaDataHandler : ComponentHandlerBase<IVpu>
    {
        /// <summary>
        /// Assigned only by the two-argument Connect; EnsureComponentReferencePresent throws while
        /// it is null.
        /// </summary>
        private IVpuTopology vpuTopologyItem;
        /// <summary>
        /// Null means there is nothing to apply: ProcessAppliedImportResult returns at once and
        /// UpdateFileReferences adds no imported custom files.
        /// </summary>
        private IBuildImportResult recentImportResult;

        public VpuMetaDataHandler(VpuBuilderDispatcher owner, IVpuBuilder vpuBuilder)
            : base(owner, vpuBuilder)
        {

        }

        public bool RealtimeTestingServiceAvailable
        {
            get
            {
                this.EnsureComponentReferencePresent();
                return this.vpuTopologyItem.TornetecRealtimeTestingServiceAvailable;
            }
        }

        protected override string ComponentReferenceError
        {
            get
            {
                return Properties.Resources.VpuMetaDataHandler_MetaModelNotConnected;
            }
        }

        protected IVpuTopology VpuTopologyItem { get { return this.vpuTopologyItem; } }

        /// <summary>
        /// Only stores the result; nothing is written until ProcessAppliedImportResult runs.
        /// </summary>
        public void ApplyImportResult(IBuildImportResult importResult)
        {
            this.recentImportResult = importResult;
        }

        /// <summary>
        /// Both arguments are checked before base.Connect, so a null topology cannot leave the
        /// handler connected to a VPU without a topology.
        /// </summary>
        public void Connect(IVpu vpu, IVpuTopology vpuTopology)
        {
            if (vpu == null)
            {
                throw new ArgumentNullException("vpu");
            }

            if (vpuTopology == null)
            {
                throw new ArgumentNullException("vpuTopology");
            }

            base.Connect(vpu);
            this.vpuTopologyItem = vpuTopology;
        }

        /// <summary>
        /// Hands null as the topology, so this overload always ends in an ArgumentNullException; a
        /// usable connection needs the two-argument overload.
        /// </summary>
        public override void Connect(IVpu component)
        {
            Connect(component, null);
        }

        public void ProcessAppliedImportResult()
        {
            if (this.recentImportResult == null)
            {
                return;
            }

            this.EnsureComponentReferencePresent();

            // With PreserveIdentificationData set, the current name is kept and only the other
            // imported values are applied.
            if (!this.VpuBuilder.PreserveIdentificationData)
            {
                this.UpdateNameAndIdAfterImport(this.recentImportResult.Name, this.recentImportResult.UniqueId);
            }

            this.UpdateSimulationKindAfterImport(this.recentImportResult.Creator, this.recentImportResult.DataSource);

            this.UpdateMetaInformationAfterImport(this.recentImportResult.Author, this.recentImportResult.Description, this.recentImportResult.GenerationDate);

            // Runs after UpdateMetaInformationAfterImport has replaced the description, so the
            // builder's text comes after the imported description.
            this.UpdateVpuDescriptionFromVpuBuilder();

            if (this.vpuTopologyItem is ICodeConfiguredVpuTopology)
            {
                // Flattens the definition references of all imported module configurations into
                // one array for a single registration call.
                var moduleConfigurationReferences = this.recentImportResult.ModuleConfigurations
                    .SelectMany(item => item.ContainedDefinitionReferences)
                    .ToArray();

                var codeConfiguredTopology = (ICodeConfiguredVpuTopology)this.vpuTopologyItem;
                codeConfiguredTopology.CodeConfiguration.RegisterDefinitionReferences(moduleConfigurationReferences);
            }
        }

        public void ResetAppliedImportResult()
        {
            this.recentImportResult = null;
        }

        public bool UpdateMetaData()
        {
            this.EnsureComponentReferencePresent();

            try
            {
                var codeGenerationComponent = this.Owner.CodeGenerationHandler;

                MergeLog.Instance.LogRegular("Updating topology for vpu " + this.vpuTopologyItem.Name);

                // Only a concrete VpuTopology publishes new global objects; other topology
                // implementations skip that step.
                var update = codeGenerationComponent.UpdateVpuTopology(this.VpuTopologyItem);

                if (this.VpuTopologyItem is VpuTopology)
                {
                    ((VpuTopology)this.VpuTopologyItem).PusblishNewGlobalObjects();
                }

                // The && short-circuits: if the topology update returned false, the simulation
                // module and file references are left unchanged.
                update = update && this.UpdateMetaDataAfterBuild();

                if (update)
                {
                    // The denial reason is cleared only when every update succeeded, so a failed
                    // update keeps the previous reason.
                    this.ComponentReference.VpuSimulationDenialReason = string.Empty;
                }

                return update;
            }
            catch (Exception ex)
            {
                // False is returned only if HandleProcessException returns instead of rethrowing.
                this.HandleProcessException(ex);
                return false;
            }
        }

        /// <summary>
        /// Swaps all variable description references for the given files; a null or empty argument
        /// keeps the existing references.
        /// </summary>
        public void UpdateVariableDescriptionInformation(params IVariableDescriptionFileDescriptor[] variableDescriptionFiles)
        {
            if (variableDescriptionFiles == null || !variableDescriptionFiles.Any())
            {
                return;
            }

            this.EnsureComponentReferencePresent();

            var fileReferences = ComponentReference.VpuFileReferences;
            var oldVariableFiles = fileReferences.VariableDescriptions.ToArray();
            foreach (var oldVariableFile in oldVariableFiles)
            {
                fileReferences.RemoveVariableDescription(oldVariableFile);
            }

            foreach (var variableDescriptionFile in variableDescriptionFiles)
            {
                var fileReference = fileReferences.AddNewVariableDescription();
                fileReference.SetFileName(variableDescriptionFile.FullPath);
            }
        }

        /// <summary>
        /// Unlike the variable description update, an empty array still removes every existing
        /// custom file reference; only null leaves them alone.
        /// </summary>
        public void UpdateCustomFileReferences(params IFileDescriptor[] fileDescriptors)
        {
            if (fileDescriptors == null)
            {
                return;
            }

            this.EnsureComponentReferencePresent();

            var fileReferences = ComponentReference.VpuFileReferences;
            // Copies the references to an array first, so removing them does not change the
            // sequence being enumerated.
            var oldCustomFiles = fileReferences.CustomFiles.ToArray();
            foreach (var oldVariableFile in oldCustomFiles)
            {
                fileReferences.RemoveCustomFile(oldVariableFile);
            }

            foreach (var fileDescriptor in fileDescriptors)
            {
                var fileReference = fileReferences.AddNewCustomFile();
                fileReference.SetFileName(fileDescriptor.FullPath);

                // Only ICustomFileDescriptor instances carry a desired relative path; other
                // descriptors keep the default path.
                if(fileDescriptor is BuildDataImporter.ICustomFileDescriptor)
                {
                    fileReference.PreferredRelativePath = ((BuildDataImporter.ICustomFileDescriptor)fileDescriptor).DesiredRelativePath;
                }
            }
        }

        protected override void EnsureComponentReferencePresent()
        {
            base.EnsureComponentReferencePresent();

            if (this.vpuTopologyItem == null)
            {
                throw new SystemBuilderException(Resources.VpuMetaDataHandler_MetaModelNotConnected, new InvalidOperationException());
            }
        }

        /// <summary>
        /// Takes the name of SerialPort1, replaces its "1" with the decimal port number and parses
        /// the result back. For example, 3 becomes "SerialPort3", which resolves only if the enum
        /// has that member; otherwise a SystemBuilderException is thrown. defaultId is reused as
        /// the parse target.
        /// </summary>
        private static SerialPortEnum DetermineCommunicationPort(byte portIdentifier)
        {
            var defaultId = SerialPortEnum.SerialPort1;
            var defaultName = Enum.GetName(typeof(SerialPortEnum), defaultId);
            var portName = Convert.ToString(portIdentifier);
            var communicationPortName = defaultName.Replace("1", portName);

            if (!Enum.TryParse<SerialPortEnum>(communicationPortName, out defaultId))
            {
                throw new SystemBuilderException(string.Format(CultureInfo.CurrentCulture, Properties.Resources.VpuMetaDataHandler_DetermineCommunicationPort_UnsupportedPort, portIdentifier));
            }

            return defaultId;
        }

        private string GetRelativeCodeCoverageDirectory()
        {
            // Gives the coverage output directory as a path relative to the builder's target
            // directory.
            return VpuBuilderDispatcher.GetRelativePath(this.VpuBuilder.TargetDirectory, this.VpuBuilder.CodeAnalysisSettings.CodeCoverageOutputDirectory);
        }

        /// <summary>
        /// A null build result returns false without touching anything; otherwise the download,
        /// executable and symbol table references point at the build's files.
        /// </summary>
        private bool UpdateFileReferences(IBuildResult buildResult)
        {
            this.EnsureComponentReferencePresent();

            if (buildResult == null)
            {
                return false;
            }

            var fileReferences = this.ComponentReference.VpuFileReferences;
            fileReferences.DownloadFile.SetFileName(buildResult.DownloadFile.FullPath);
            fileReferences.ExecutableFile.SetFileName(buildResult.ExecutableFile.FullPath);
            fileReferences.SymbolTableFile.SetFileName(buildResult.SymbolTableFile.FullPath);

            // Build outputs come first, then the imported custom files. Without an applied
            // import result only the build outputs are used.
            // Example: 2 build files plus 3 imported files gives slots 0-1 and 2-4.
            var importedCount = this.recentImportResult == null ? 0 : this.recentImportResult.CustomFiles.Count;
            var customFiles = new IFileDescriptor[buildResult.CustomFiles.Count + importedCount];
            var i = 0;
            for (; i < buildResult.CustomFiles.Count; i++)
            {
                customFiles[i] = buildResult.CustomFiles[i];
            }

            var iOffset = i;
            for (; i < iOffset + importedCount; i++)
            {
                customFiles[i] = this.recentImportResult.CustomFiles[i - iOffset];
            }

            // Goes through UpdateCustomFileReferences, so the existing custom references are all
            // replaced, and an empty array clears them.
            this.UpdateCustomFileReferences(customFiles);

            return true;
        }

        private bool UpdateMetaDataAfterBuild()
        {
            this.EnsureComponentReferencePresent();

            // The simulation module is updated first. File references are updated only when a last
            // build result exists and the module update succeeded, because the && short-circuits.
            var checkSucceeded = this.UpdateVpuSimulationModule(this.VpuBuilder.BuildSettings);

            var lastBuildResult = this.Owner.BuildHandler.GetLastBuildResult();
            if (lastBuildResult != null)
            {
                checkSucceeded = checkSucceeded && this.UpdateFileReferences(lastBuildResult);
            }

            return checkSucceeded;
        }

        /// <summary>
        /// Author and description go to both the topology item and the metadata, but the generation
        /// date goes only to the metadata.
        /// </summary>
        private void UpdateMetaInformationAfterImport(string author, string description, DateTime generationDate)
        {
            this.EnsureComponentReferencePresent();

            try
            {
                this.VpuTopologyItem.Author = author;
                this.VpuTopologyItem.Description = description;
                this.ComponentReference.MetaData.Author = author;
                this.ComponentReference.MetaData.Description = description;
                this.ComponentReference.MetaData.GenerationDate = generationDate;
            }
            catch (Exception ex)
            {
                this.HandleProcessException(ex);
            }
        }

        [SuppressMessage("Microsoft.Performance", "CA1804:RemoveUnusedLocals", MessageId = "uniqueId", Justification = "It'll be used in future.")]
        private void UpdateNameAndIdAfterImport(string name, Guid uniqueId)
        {
            this.EnsureComponentReferencePresent();

            try
            {
                // The same imported name is written to the object-model component and to its
                // topology item.
                this.ComponentReference.Name = name;

                this.vpuTopologyItem.Name = name;
            }
            catch (Exception ex)
            {
                this.HandleProcessException(ex);
            }
        }

        private void UpdateSimulationKindAfterImport(string creator, ImportDataSource dataSource)
        {
            this.EnsureComponentReferencePresent();

            try
            {
                // The VPU kind is derived only from the import's data source.
                this.ComponentReference.VpuKind = dataSource.ToVpuKind();
            }
            catch (Exception ex)
            {
                this.HandleProcessException(ex);
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "This is a workaround because getting runtime configuration will throw ElementNot...Exception.")]
        private bool UpdateRuntimeConfiguration()
        {
            this.EnsureComponentReferencePresent();

            var project = this.ComponentReference.Owner.ProjectConfiguration;
            if (project != null)
            {
                try
                {
                    var runtimeSettings = this.VpuBuilder.RuntimeSettings;
                    if (runtimeSettings == null)
                    {
                        return false;
                    }

                    var vpuConfiguration = project.VpuConfigurations.SingleOrDefault(config => config.ReferencedVpu == this.ComponentReference);
                    if (vpuConfiguration != null)
                    {
                        // Missing timer drift or offset becomes 0, so earlier values are
                        // overwritten with 0.
                        vpuConfiguration.Drift = runtimeSettings.TimerDrift ?? .0;
                        vpuConfiguration.Offset = runtimeSettings.TimerOffSet ?? .0;
                        var serialPort = runtimeSettings.SerialCommunicationPortId ?? 0;
                        // A missing or zero serial port id leaves the configured COM port
                        // unchanged.
                        if (serialPort > 0)
                        {
                            vpuConfiguration.ComPort = DetermineCommunicationPort(serialPort);
                        }

                        if (this.VpuBuilder.CodeAnalysisSettings.EnableCodeCoverageAnalysis)
                        {
                            this.ComponentReference.CodeCoverageSupported = true;
                            vpuConfiguration.CodeCoverageTargetDirectory = this.GetRelativeCodeCoverageDirectory();
                        }
                        else
                        {
                            this.ComponentReference.CodeCoverageSupported = false;
                            vpuConfiguration.CodeCoverageTargetDirectory = string.Empty;
                        }
                    }
                }
                catch (Exception)
                {
                    return false;
                }

                return true;
            }

            return true;
        }

        /// <summary>
        /// A null configuration returns false. A failed module identifier assignment also makes the
        /// result false but still lets the board update run.
        /// </summary>
        private bool UpdateVpuSimulationModule(Libraries.BuilderTypes.Build.IVpuConfiguration vpuConfiguration)
        {
            this.EnsureComponentReferencePresent();

            if (vpuConfiguration == null)
            {
                return false;
            }

            var success = true;

            try
            {
                this.ComponentReference.TargetSimulationModule.TsmIdentifier = vpuConfiguration.TargetSimulationModuleIdentifier;
            }
            catch (Exception)
            {
                success = false;
            }

            if (!string.IsNullOrWhiteSpace(vpuConfiguration.TargetBoardName))
            {
                try
                {
                    // "HostPC", in any letter case, selects host-native mode. Any other non-blank
                    // board name selects realtime testing mode, which needs a serial baud rate.
                    if (vpuConfiguration.TargetBoardName.Equals("HostPC", StringComparison.CurrentCultureIgnoreCase))
                    {
                        this.ComponentReference.TargetSimulationModule.VpuMode = VpuMode.HostNative;
                    }
                    else
                    {
                        // The mode is set before the baud rate check, so it stays switched even
                        // when the check throws.
                        this.ComponentReference.TargetSimulationModule.VpuMode = VpuMode.TornetecRealtimeTesting;
                        if (!vpuConfiguration.SerialCommunicationBaudRate.HasValue)
                        {
                            throw new SystemBuilderException(Resources.VpuMetaDataHandler_UpdateVpuSimulationModule_SerialPortNotSet);
                        }
                    }

                    success = success && this.UpdateRuntimeConfiguration();
                }
                catch (Exception exception)
                {
                    // Every exception here is wrapped in a new SystemBuilderException, including
                    // the one for a missing baud rate, so these failures throw instead of
                    // returning false.
                    throw new SystemBuilderException(exception.Message, exception);
                }
            }

            return success;
        }

        /// <summary>
        /// Appends the builder's description to both the topology and the metadata description,
        /// with a newline only when both texts are non-blank. For example, "A" plus "B" gives "A",
        /// a newline and "B", while an empty description plus "B" gives just "B".
        /// </summary>
        private void UpdateVpuDescriptionFromVpuBuilder()
        {
            if (!string.IsNullOrWhiteSpace(this.VpuTopologyItem.Description) && !string.IsNullOrWhiteSpace(this.VpuBuilder.Description))
            {
                this.VpuTopologyItem.Description += Environment.NewLine;
            }

            this.VpuTopologyItem.Description += this.VpuBuilder.Description;

            if (!string.IsNullOrWhiteSpace(this.ComponentReference.MetaData.Description) && !string.IsNullOrWhiteSpace(this.VpuBuilder.Description))
            {
                this.ComponentReference.MetaData.Description += Environment.NewLine;
            }

            this.ComponentReference.MetaData.Description += this.VpuBuilder.Description;
        }
    }
}
