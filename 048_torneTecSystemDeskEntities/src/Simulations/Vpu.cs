namespace torneTec.SystemDesk.Entities.Simulations
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
  using torneTec.SystemDesk.Entities.EcuConfigurations;
  using torneTec.SystemDesk.Entities.Projects;
  using torneTec.SystemDesk.Entities.Projects.Exceptions;
  using torneTec.SystemDesk.Entities.Projects.Messages;
  using torneTec.SystemDesk.Entities.Properties.SimulationsProperties;
  using torneTec.SystemDesk.Entities.Simulations.Exceptions;
  using torneTec.SystemDesk.Entities.Simulations.Messages;
  using torneTec.SystemDesk.Entities.Simulations.Utilities;
  using torneTec.SystemDesk.Entities.Systems;
  using torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
  using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.IO;
  using Telerik.OpenAccess;

    /// <summary>
    /// Represents a V-ECU.
    /// </summary>
    [ElementTypeName("V-ECU")]
    [ContextID(101, 620, 153)]
    [IsSearchable]
    [PersistentAttribute]
    [DomainClassInfo]
    [StandardIcon(typeof(SimulationsResources), "VpuIcon")]
    [Serializable]
    public sealed class Vpu : SimulationBase, IChildSortableEntity, IIdeProjectConfig {
        /// <summary>Child sorting through the ordered child lists (see ChildSorting).</summary>
        public bool AreChildsSortable(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSortable(this, type); }
        public bool AreChildsSorted(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSorted(this, type); }
        public void SetChildsSorted(System.Type type, bool value) { global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.SetChildsSorted(this, type, value); }


        #region Fields

        [OwnedEntities]
        IdeProjectConfig ideProjectConfigData;
        string compilerOptions;
        [OwnedEntities]
        ObjectReference ecuConfiguration;
        string tsm;
        [Namespace.OwnedMembers]
        OrderedEntityList<VpuPort> vpuPorts;
        [OwnedEntities]
        EntityList<CodeDescriptor> codeDescriptors;
        ushort xcpPort1;
        ushort xcpPort2;
        PilCommunicationPortEnum pilCommunicationPort;
        bool enableCodeCoverage;
        string codeCoveragePath;
        bool generateCodesizeInformation;
        string symbolTable;
        bool built;
        bool isMarkedForDeletion;
        bool stoAreSynchronToOsaFile;
        ORDouble drift = (ORDouble)0d;
        ORDouble offset = (ORDouble)0d;
        uint xcpTargetBufferSize = 5000u;
        PilSerialBaudRateEnum pilSerialBaudRate = PilSerialBaudRateEnum.b38400;

        #endregion Fields

        #region C'tors

        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        /// <returns>Created object.</returns>
        public static Vpu CreateNew(SimulationSystem owner) {
            return new Vpu(owner);
        }

        /// <summary>
        /// Contructor for ORMapper only.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        Vpu() {
        }

        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="owner">Owner</param>
        Vpu(SimulationSystem owner) : base(Namespace.CreateNewDefaultNameCIdentifier(owner, "Vpu", string.Empty), (ValueElement)owner) {
            this.Initialize();
        }

        /// <summary>
        /// Internal copy constructor.
        /// </summary>
        /// <param name="source">Source object.</param>
        /// <param name="copyProtocol">Copy protocol.</param>
        Vpu(Vpu source, ICopyProtocol copyProtocol) : base(source, copyProtocol) {
            if (source.ecuConfiguration != null) {
                this.ecuConfiguration = source.ecuConfiguration.DeepCopy(copyProtocol) as ObjectReference;
            }
            if (source.ideProjectConfigData != null) {
                this.ideProjectConfigData = source.ideProjectConfigData.DeepCopy(copyProtocol) as IdeProjectConfig;
            } else {
                // Makes the null case explicit so that a null source config yields a null copy.
                this.ideProjectConfigData = null;
            }
            this.vpuPorts = source.vpuPorts.DeepCopy(copyProtocol) as OrderedEntityList<VpuPort>;
            this.codeDescriptors = source.codeDescriptors.DeepCopy(copyProtocol) as EntityList<CodeDescriptor>;
            this.InitializePrimitivesForCopy(source);
            this.UpdateOwnerAfterCopy(this.ecuConfiguration);
            this.vpuPorts.UpdateEntityListOwnerAfterCopy(this);
            this.codeDescriptors.UpdateEntityListOwnerAfterCopy(this);
            this.UpdateOwnerAfterCopy(this.ideProjectConfigData);
        }

        #endregion C'tors

        #region Properties

        /// <summary>
        /// Gets the working directory.
        /// </summary>
        public string WorkingDirectory {
            // Never returns an empty string while EnvironmentManager.ProjectRoot is set, because
            // the project root is used whenever the layered lookup yields nothing.
            get {
                // Note that the value "torneTec.SystemDesk.Core.EnvironmentManager.WorkingDirectory" could be empty a very short while at first application startup.
                string wd = this.GetWorkingDirectory();
                if (string.IsNullOrEmpty(wd)) {
                    wd = EnvironmentManager.ProjectRoot;
                }
                return wd;
            }
        }

        /// <summary>
        /// Builds the working directory in layers. First the owning system's IDE directory, then
        /// the ECU configuration's directory is combined onto it, and this V-ECU's own IDE
        /// directory is applied last. The result is empty when none of the three configs is set.
        /// This is why WorkingDirectory falls back to the project root.
        /// </summary>
        internal string GetWorkingDirectory() {
            string projectRoot = EnvironmentManager.ProjectRoot;
            // Starts empty so that Path.Combine simply yields the first configured directory
            // unchanged.
            string workingDirectory = "";
            SystemValue ownerSystemValue = this.OwnerSystemValue;
            if (ownerSystemValue != null && ownerSystemValue.IdeProjectConfigData != null) {
                // Path.Combine with an empty first argument returns the second argument as is. An
                // absolute system directory therefore stays absolute here.
                workingDirectory = Path.Combine(workingDirectory, ownerSystemValue.IdeProjectConfigData.WorkingDirectory);
                // A rooted path inside the project root is cut back to a relative one by removing
                // "<root>\". For example, with root "C:\P", the path "C:\P\sys" becomes "sys". A
                // rooted path outside the root does not contain that prefix and stays rooted.
                if (Path.IsPathRooted(workingDirectory)) {
                    // The working directory is regarded as relative to the project root, thus make it path-rooted only if it is a subfolder of the project root.
                    workingDirectory = workingDirectory.Replace(string.Concat(projectRoot, Path.DirectorySeparatorChar), string.Empty);
                }
            }

            if (this.EcuConfiguration != null && this.EcuConfiguration.IdeProjectConfigData != null) {
                // If the ECU configuration's directory is rooted, Path.Combine discards the
                // earlier system part and keeps only the ECU path.
                workingDirectory = Path.Combine(workingDirectory, this.EcuConfiguration.IdeProjectConfigData.WorkingDirectory);
                if (Path.IsPathRooted(workingDirectory)) {
                    // The working directory is regarded as relative to the project root, thus make it path-rooted only if it is a subfolder of the project root.
                    workingDirectory = workingDirectory.Replace(string.Concat(projectRoot, Path.DirectorySeparatorChar), string.Empty);
                }
            }

            // Only this entity's own config makes the result absolute. If it is null, the returned
            // path may still be relative to the project root, or empty.
            if (this.IdeProjectConfigData != null) {
                // A rooted own directory replaces everything gathered from the system and the ECU
                // configuration.
                if (Path.IsPathRooted(this.IdeProjectConfigData.WorkingDirectory)) {
                    // The given IDE config data overrules the existing one.
                    workingDirectory = this.IdeProjectConfigData.WorkingDirectory;
                }
                else {
                    // The working directory is regarded as relative to the project root, thus make the combined path path-rooted.
                    workingDirectory = Path.Combine(workingDirectory, this.IdeProjectConfigData.WorkingDirectory);
                    // If the combined path is already rooted, Path.Combine returns it unchanged
                    // and the project root is not prepended.
                    workingDirectory = Path.Combine(projectRoot, workingDirectory);
                }
            }
            return workingDirectory;
        }

        /// <summary>
        /// Gets or sets the IdeProjectConfigData property. Value can be null.
        /// </summary>
        [UncheckedGetter]
        [PropertyChangedEvent]
        public IdeProjectConfig IdeProjectConfigData {
            get {
                return this.ideProjectConfigData;
            }
            set {
                ElementCheckResult result = this.TrySetIdeProjectConfigData(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Checks or sets the IdeProjectConfigData property.
        /// </summary>
        /// <param name="value">Value to set. Value can be null.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult TrySetIdeProjectConfigData(IdeProjectConfig value) {
            ElementCheckResult result = this.CheckSetIdeProjectConfigData(value);
            if (result) {
                this.SetIdeProjectConfigData(value);
            }
            return result;
        }

        internal void SetIdeProjectConfigData(IdeProjectConfig value) {
            if (this.ideProjectConfigData != value) {
                IdeProjectConfig oldIdeProjectConfigData = this.ideProjectConfigData;
                this.ideProjectConfigData = value;
                this.UpdateAfterPropertyChange(oldIdeProjectConfigData, value, "IdeProjectConfigData");
            }
        }

        /// <summary>
        /// Checks the IdeProjectConfigData property (to be set).
        /// </summary>
        /// <param name="value">Value to set. Value can be null.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult CheckSetIdeProjectConfigData(IdeProjectConfig value) {
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Gets or sets CompilerOptions property.
        /// </summary>
        [Category("Debug")]
        [UncheckedGetter]
        [PropertyChangedEvent]
        public string CompilerOptions {
            get {
                return this.compilerOptions;
            }
            set {
                ElementCheckResult result = this.TrySetCompilerOptions(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        void SetCompilerOptions(string value) {
            if (this.compilerOptions != value) {
                this.compilerOptions = value;
                this.UpdateAfterPrimitiveChange("CompilerOptions", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Checks and sets CompilerOptions property.
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult TrySetCompilerOptions(string value) {
            ElementCheckResult result = this.CheckSetCompilerOptions(value);
            if (result) {
                this.SetCompilerOptions(value);
            }
            return result;
        }

        /// <summary>
        /// Checks CompilerOptions property ( to be set).
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult CheckSetCompilerOptions(string value) {
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Gets or sets Drift property.
        /// </summary>
        [Category("Debug")]
        [UncheckedGetter]
        [PropertyChangedEvent]
        public double Drift {
            get {
                return (double)this.drift;
            }
            set {
                ElementCheckResult result = this.TrySetDrift(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        void SetDrift(double value) {
            // Compares through the double getter, so a value equal to the stored one raises no
            // change notification.
            if (this.Drift != value) {
                this.drift = (ORDouble)value;
                this.UpdateAfterPrimitiveChange("Drift", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Checks and sets Drift property.
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult TrySetDrift(double value) {
            ElementCheckResult result = this.CheckSetDrift(value);
            if (result) {
                this.SetDrift(value);
            }
            return result;
        }

        /// <summary>
        /// Checks Drift property ( to be set).
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult CheckSetDrift(double value) {
            ElementCheckResult result = this.CheckIsWriteable();
            // The range check runs only when the entity is writeable, because '&&' on
            // ElementCheckResult stops at the first failure.
            result = result && Vpu.IsDriftValidDoubleValue(value);
            return result;
        }

        /// <summary>
        /// Drift must be greater than -1. NaN, -1 and below, and +infinity are rejected. For
        /// example, -0.5 is accepted and -1.0 is not. The non-short-circuit '|' evaluates both
        /// sides, which has no side effects here.
        /// </summary>
        static ElementCheckResult IsDriftValidDoubleValue(double value) {
            if ((double.IsNaN(value) || (value <= -1.0 | double.IsPositiveInfinity(value)))) {
                return new ElementCheckResult(() => new VpuTimerDriftIsInvalidMessage(), () => new VpuTimerDriftIsInvalidException());
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Gets or sets EcuConfiguration property.
        /// </summary>
        [Category("Debug")]
        [UncheckedGetter]
        [PropertyChangedEvent]
        public EcuConfiguration EcuConfiguration {
            get {
                return this.GetEcuConfiguration();
            }
            set {
                ElementCheckResult result = this.TrySetEcuConfiguration(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        EcuConfiguration GetEcuConfiguration() {
            // A reference whose target cannot be resolved is reported as null, the same as having
            // no ECU configuration at all.
            if ((this.ecuConfiguration == null) || (!(bool)this.ecuConfiguration.CheckGetTarget())) {
                return null;
            }

            return (EcuConfiguration)this.ecuConfiguration.Target;
        }

        void SetEcuConfiguration(EcuConfiguration value) {
            // The object reference is replaced through the callback rather than assigned directly.
            // This keeps ownership and change notification inside SetORProperty.
            BaseElement.SetORProperty(this.ecuConfiguration, (ObjectReference newOR) => { this.ecuConfiguration = newOR; }, value, true, this, "EcuConfiguration", SynchronizationRelevanceKind.OnlyExternalOrViewSynchronizers);
        }

        /// <summary>
        /// Checks and sets EcuConfiguration property.
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult TrySetEcuConfiguration(EcuConfiguration value) {
            ElementCheckResult result = this.CheckSetEcuConfiguration(value);
            if (result) {
                this.SetEcuConfiguration(value);
            }
            return result;
        }

        /// <summary>
        /// Checks EcuConfiguration property ( to be set).
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult CheckSetEcuConfiguration(EcuConfiguration value) {
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Gets or sets Offset property.
        /// </summary>
        [Category("Debug")]
        [UncheckedGetter]
        [PropertyChangedEvent]
        public double Offset {
            get {
                return (double)this.offset;
            }
            set {
                ElementCheckResult result = this.TrySetOffset(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        void SetOffset(double value) {
            if (this.Offset != value) {
                this.offset = (ORDouble)value;
                this.UpdateAfterPrimitiveChange("Offset", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Checks and sets Offset property.
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult TrySetOffset(double value) {
            ElementCheckResult result = this.CheckSetOffset(value);
            if (result) {
                this.SetOffset(value);
            }
            return result;
        }

        /// <summary>
        /// Checks Offset property ( to be set).
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult CheckSetOffset(double value) {
            ElementCheckResult result = this.CheckIsWriteable();
            result = result && Vpu.IsOffsetValidDoubleValue(value);
            return result;
        }

        /// <summary>
        /// Offset must be zero or positive and finite. NaN, negative values and +infinity are
        /// rejected; 0.0 is accepted.
        /// </summary>
        static ElementCheckResult IsOffsetValidDoubleValue(double value) {
            if ((double.IsNaN(value) || (value < 0.0 | double.IsPositiveInfinity(value)))) {
                return new ElementCheckResult(() => new VpuTimerOffsetIsInvalidMessage(), () => new VpuTimerOffsetIsInvalidException());
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Gets or sets Tsm property.
        /// </summary>
        [Category("Debug")]
        [UncheckedGetter]
        [PropertyChangedEvent]
        public string Tsm {
            get {
                return this.tsm;
            }
            set {
                ElementCheckResult result = this.TrySetTsm(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        void SetTsm(string value) {
            if (this.tsm != value) {
                this.tsm = value;
                this.UpdateAfterPrimitiveChange("Tsm", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Checks and sets Tsm property.
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult TrySetTsm(string value) {
            ElementCheckResult result = this.CheckSetTsm(value);
            if (result) {
                this.SetTsm(value);
            }
            return result;
        }

        /// <summary>
        /// Checks Tsm property ( to be set).
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult CheckSetTsm(string value) {
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Gets VpuPorts property.
        /// </summary>
        [Category("Debug")]
        [UncheckedGetter]
        [PropertyChangedEvent]
        public OrderedEntityList<VpuPort> VpuPorts {
            get {
                return this.vpuPorts;
            }
        }

        /// <summary>
        /// Gets CodeDescriptors property.
        /// </summary>
        [Category("Debug")]
        [UncheckedGetter]
        [PropertyChangedEvent]
        public EntityList<CodeDescriptor> CodeDescriptors {
            get {
                return this.codeDescriptors;
            }
        }

        /// <summary>
        /// Gets or sets XcpPort1 property.
        /// </summary>
        [Category("Debug")]
        [UncheckedGetter]
        [PropertyChangedEvent]
        [FieldAlias("xcpPort1")]
        public UInt16 XcpPort1 {
            get {
                return this.xcpPort1;
            }
            set {
                ElementCheckResult result = this.TrySetXcpPort1(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        void SetXcpPort1(UInt16 value) {
            if (this.xcpPort1 != value) {
                this.xcpPort1 = value;
                this.UpdateAfterPrimitiveChange("XcpPort1", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Checks and sets XcpPort1 property.
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult TrySetXcpPort1(UInt16 value) {
            ElementCheckResult result = this.CheckSetXcpPort1(value);
            if (result) {
                this.SetXcpPort1(value);
            }
            return result;
        }

        /// <summary>
        /// Checks XcpPort1 property ( to be set).
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult CheckSetXcpPort1(UInt16 value) {
            ElementCheckResult result = this.CheckIsWriteable();
            result = result && Vpu.IsXcpPort1Valid(value);
            return result;
        }

        static ElementCheckResult IsXcpPort1Valid(UInt16 value) {
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Gets or sets XcpPort2 property.
        /// </summary>
        [Category("Debug")]
        [UncheckedGetter]
        [PropertyChangedEvent]
        [FieldAlias("xcpPort2")]
        public UInt16 XcpPort2 {
            get {
                return this.xcpPort2;
            }
            set {
                ElementCheckResult result = this.TrySetXcpPort2(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        void SetXcpPort2(UInt16 value) {
            if (this.xcpPort2 != value) {
                this.xcpPort2 = value;
                this.UpdateAfterPrimitiveChange("XcpPort2", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Checks and sets XcpPort2 property.
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult TrySetXcpPort2(UInt16 value) {
            ElementCheckResult result = this.CheckSetXcpPort2(value);
            if (result) {
                this.SetXcpPort2(value);
            }
            return result;
        }

        /// <summary>
        /// Checks XcpPort2 property ( to be set).
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult CheckSetXcpPort2(UInt16 value) {
            ElementCheckResult result = this.CheckIsWriteable();
            result = result && Vpu.IsXcpPort2Valid(value);
            return result;
        }

        static ElementCheckResult IsXcpPort2Valid(UInt16 value) {
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Gets or sets XcpTargetBufferSize property.
        /// </summary>
        [Category("Debug")]
        [UncheckedSetter]
        [UncheckedGetter]
        [PropertyChangedEvent]
        [FieldAlias("xcpTargetBufferSize")]
        public UInt32 XcpTargetBufferSize {
            get {
                return this.xcpTargetBufferSize;
            }
            set {
                this.xcpTargetBufferSize = value;
            }
        }

        /// <summary>
        /// Checks and sets XcpTargetBufferSize property.
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult CheckSetXcpTargetBufferSize(UInt32 value) {
            ElementCheckResult result = this.CheckIsWriteable();
            result = result && Vpu.IsXcpTargetBufferSizeValid(value);
            return result;
        }

        static ElementCheckResult IsXcpTargetBufferSizeValid(UInt32 value) {
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Gets or sets PilCommunicationPort property.
        /// </summary>
        [Category("Debug")]
        [UncheckedSetter]
        [UncheckedGetter]
        [PropertyChangedEvent]
        [FieldAlias("pilCommunicationPort")]
        public PilCommunicationPortEnum PilCommunicationPort {
            get {
                return this.pilCommunicationPort;
            }
            // Assigned without a writeability check or change notification, unlike the checked
            // properties.
            set {
                this.pilCommunicationPort = value;
            }
        }

        /// <summary>
        /// Gets or sets PilSerialBaudRate property.
        /// </summary>
        [Category("Debug")]
        [UncheckedSetter]
        [UncheckedGetter]
        [PropertyChangedEvent]
        [FieldAlias("pilSerialBaudRate")]
        public PilSerialBaudRateEnum PilSerialBaudRate {
            get {
                return this.pilSerialBaudRate;
            }
            set {
                this.pilSerialBaudRate = value;
            }
        }

        /// <summary>
        /// Gets or sets EnableCodeCoverage property.
        /// </summary>
        [Category("Debug")]
        [UncheckedGetter]
        [PropertyChangedEvent]
        [FieldAlias("enableCodeCoverage")]
        public bool EnableCodeCoverage {
            get {
                return this.enableCodeCoverage;
            }
            set {
                ElementCheckResult result = this.TrySetEnableCodeCoverage(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Raises only NotifyPropertyChanged, not UpdateAfterPrimitiveChange, so this flag takes a
        /// different synchronization path than Drift or Offset.
        /// </summary>
        void SetEnableCodeCoverage(bool value) {
            if (this.enableCodeCoverage != value) {
                this.enableCodeCoverage = value;
                this.NotifyPropertyChanged("EnableCodeCoverage");
            }
        }

        /// <summary>
        /// Checks EnableCodeCoverage property ( to be set).
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult CheckSetEnableCodeCoverage(bool value) {
            return this.CheckIsWriteable();
        }

        /// <summary>
        /// Checks and sets EnableCodeCoverage property.
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult TrySetEnableCodeCoverage(bool value) {
            ElementCheckResult result = this.CheckSetEnableCodeCoverage(value);
            if (result) {
                this.SetEnableCodeCoverage(value);
            }
            return result;
        }

        /// <summary>
        /// Gets or sets CodeCoveragePath property.
        /// </summary>
        [Category("Debug")]
        [UncheckedGetter]
        [PropertyChangedEvent]
        [FieldAlias("codeCoveragePath")]
        public string CodeCoveragePath {
            get {
                return this.codeCoveragePath;
            }
            set {
                ElementCheckResult result = this.TrySetCodeCoveragePath(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        void SetCodeCoveragePath(string value) {
            if (this.codeCoveragePath != value) {
                this.codeCoveragePath = value;
                this.NotifyPropertyChanged("CodeCoveragePath");
            }
        }

        /// <summary>
        /// Checks CodeCoveragePath property ( to be set).
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult CheckSetCodeCoveragePath(string value) {
            ElementCheckResult result = this.CheckIsWriteable();
            // An empty or null path is rejected only after writeability has passed, so a read-only
            // entity reports the writeability error rather than the path error.
            if (((bool)result && string.IsNullOrEmpty(value))) {
                result = result & new ElementCheckResult(() => new CodeCoveragePathInvalidMessage(), () => new CodeCoveragePathInvalidException());
            }

            return result;
        }

        /// <summary>
        /// Checks and sets CodeCoveragePath property.
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult TrySetCodeCoveragePath(string value) {
            ElementCheckResult result = this.CheckSetCodeCoveragePath(value);
            if (result) {
                this.SetCodeCoveragePath(value);
            }
            return result;
        }

        /// <summary>
        /// Gets or sets GenerateCodesizeInformation property.
        /// </summary>
        [Category("Debug")]
        [UncheckedGetter]
        [PropertyChangedEvent]
        [FieldAlias("generateCodesizeInformation")]
        public bool GenerateCodesizeInformation {
            get {
                return this.generateCodesizeInformation;
            }
            set {
                ElementCheckResult result = this.TrySetGenerateCodesizeInformation(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        void SetGenerateCodesizeInformation(bool value) {
            if (this.generateCodesizeInformation != value) {
                this.generateCodesizeInformation = value;
                this.NotifyPropertyChanged("GenerateCodesizeInformation");
            }
        }

        /// <summary>
        /// Checks GenerateCodesizeInformation property ( to be set).
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult CheckSetGenerateCodesizeInformation(bool value) {
            return this.CheckIsWriteable();
        }

        /// <summary>
        /// Checks and sets GenerateCodesizeInformation property.
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult TrySetGenerateCodesizeInformation(bool value) {
            ElementCheckResult result = this.CheckSetGenerateCodesizeInformation(value);
            if (result) {
                this.SetGenerateCodesizeInformation(value);
            }
            return result;
        }

        /// <summary>
        /// Gets or sets SymbolTableFile property.
        /// </summary>
        [Category("Debug")]
        [UncheckedGetter]
        [PropertyChangedEvent]
        [FieldAlias("symbolTable")]
        public string SymbolTableFile {
            get {
                return this.symbolTable;
            }
            set {
                ElementCheckResult result = this.TrySetSymbolTableFile(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        void SetSymbolTableFile(string value) {
            if (this.symbolTable != value) {
                this.symbolTable = value;
                this.NotifyPropertyChanged("SymbolTableFile");
            }
        }

        /// <summary>
        /// Checks and sets SymbolTableFile property.
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult TrySetSymbolTableFile(string value) {
            ElementCheckResult result = this.CheckSetSymbolTableFile(value);
            if (result) {
                this.SetSymbolTableFile(value);
            }
            return result;
        }

        /// <summary>
        /// Checks SymbolTableFile property ( to be set).
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult CheckSetSymbolTableFile(string value) {
            ElementCheckResult result = this.CheckIsWriteable();
            result = result && Vpu.IsSymbolTableFileValid(value);
            return result;
        }

        static ElementCheckResult IsSymbolTableFileValid(string value) {
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// String of default tsm.
        /// </summary>
        public static string DefaultTsmString {
            get;
            set;
        }

        /// <summary>
        /// Gets DefaultTsm property.
        /// </summary>
        [Category("Debug")]
        public string DefaultTsm {
            get {
                return Vpu.DefaultTsmString;
            }
        }

        /// <summary>
        /// Gets or sets Built property.
        /// </summary>
        [Category("Debug")]
        [DefaultValue(false)]
        [Description("Indicates whether the VPU has already been built/compiled.")]
        [UncheckedGetter]
        [PropertyChangedEvent]
        public bool Built {
            get {
                return this.built;
            }
            set {
                ElementCheckResult result = this.TrySetBuilt(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// ActualImage is notified before the primitive update because the icon overlay depends on
        /// Built. The notification does not mark the entity dirty.
        /// </summary>
        void SetBuilt(bool value) {
            if (this.built != value) {
                this.built = value;
                this.NotifyPropertyChanged("ActualImage", NotifyPropertyChangedSetsIsDirty.no);
                this.UpdateAfterPrimitiveChange("Built", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Checks and sets Built property.
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult TrySetBuilt(bool value) {
            ElementCheckResult result = this.CheckSetBuilt(value);
            if (result) {
                this.SetBuilt(value);
            }
            return result;
        }

        /// <summary>
        /// Checks Built property ( to be set).
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult CheckSetBuilt(bool value) {
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Gets or sets IsMarkedForDeletion property.
        /// </summary>
        [Category("Debug")]
        [DefaultValue(false)]
        [Description("Indicates if VPU is marked for deletion.")]
        [UncheckedGetter]
        [PropertyChangedEvent]
        public bool IsMarkedForDeletion {
            get {
                return this.isMarkedForDeletion;
            }
            set {
                ElementCheckResult result = this.TrySetIsMarkedForDeletion(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Changing the deletion mark also refreshes the icon without marking the entity dirty.
        /// </summary>
        void SetIsMarkedForDeletion(bool value) {
            if (this.isMarkedForDeletion != value) {
                this.isMarkedForDeletion = value;
                this.NotifyPropertyChanged("ActualImage", NotifyPropertyChangedSetsIsDirty.no);
                this.UpdateAfterPrimitiveChange("IsMarkedForDeletion", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Checks and sets IsMarkedForDeletion property.
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult TrySetIsMarkedForDeletion(bool value) {
            ElementCheckResult result = this.CheckSetIsMarkedForDeletion(value);
            if (result) {
                this.SetIsMarkedForDeletion(value);
            }
            return result;
        }

        /// <summary>
        /// Checks IsMarkedForDeletion property ( to be set).
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult CheckSetIsMarkedForDeletion(bool value) {
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Gets or sets the StoAreSynchronToOsaFile property.
        /// </summary>
        [DefaultValue(false)]
        public bool StoAreSynchronToOsaFile {
            get {
                return this.stoAreSynchronToOsaFile;
            }
            set {
                this.stoAreSynchronToOsaFile = value;
            }
        }
        #endregion Properties

        #region Methods

        /// <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity.IsStringApplicableIdentifier" />
        protected override ElementCheckResult IsStringApplicableIdentifier(string proposalName) {
            return ElementCheckResultHelper.IsStringCIdentifier(proposalName);
        }

        /// <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.ShallowEntityUpdate" />
        protected override void ShallowEntityUpdate(BaseElement sourceEntity) {
            // Primitives are copied before the base update runs, so base-level notifications see
            // the new values.
            this.InitializePrimitivesForCopy((Vpu)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Sets the default values for the entity.
        /// </summary>
        public void SetDefaultValues() {
            this.Drift = 0;
            this.Offset = 0;
            this.Tsm = string.Empty;
            this.CompilerOptions = string.Empty;
        }

        /// <summary>
        /// The copy protocol maps sources to copies. Returning an existing copy keeps shared or
        /// cyclic references pointing to a single copy and prevents endless recursion.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol) {
            // Check preconditions
            if (copyProtocol.Contains(this)) {
                return copyProtocol[this];
            }

            // Execute copy operation
            Vpu copy = new Vpu(this, copyProtocol);

            // Set absent properties to their defaults taken from ORMapper mapping file
            copy.InitializeByORMapper();

            // Return result
            return copy;
        }

        void Initialize() {
            // Set empty lists
            this.vpuPorts = new OrderedEntityList<VpuPort>(this);
            this.codeDescriptors = new EntityList<CodeDescriptor>(this);

            // Initialize default values
            if (!BaseElement.CreateTempEntity) {
                this.SetDefaultValues();
            }
        }

        /// <summary>
        /// Copies only these primitives. The XCP ports, the code coverage path, the deletion mark
        /// and the OSA sync flag are not among them.
        /// </summary>
        void InitializePrimitivesForCopy(Vpu source) {
            this.drift = source.drift;
            this.offset = source.offset;
            this.tsm = source.tsm;
            this.compilerOptions = source.compilerOptions;
            this.symbolTable = source.symbolTable;
            this.xcpTargetBufferSize = source.xcpTargetBufferSize;
            this.pilCommunicationPort = source.pilCommunicationPort;
            this.pilSerialBaudRate = source.pilSerialBaudRate;
            this.enableCodeCoverage = source.enableCodeCoverage;
            this.generateCodesizeInformation = source.generateCodesizeInformation;
            this.built = source.built;
        }

        /// <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.DeletePropertyChild" />
        protected override bool DeletePropertyChild(BaseElement child) {
            if ((child == this.ecuConfiguration)) {
                this.EcuConfiguration = null;
                return true;
            }

            if ((child == this.ideProjectConfigData)) {
                this.IdeProjectConfigData = null;
                return true;
            }
            return base.DeletePropertyChild(child);
        }

        /// <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.CheckDelete" />
        public override ElementCheckResult CheckDelete() {
            ElementCheckResult result = base.CheckDelete() ? ElementCheckResult.Empty : new ElementCheckResult(() => new ElementNotWriteableMessage(), () => new ElementNotWriteableException(new ElementNotWriteableMessage()));
            // Deletion is refused while the related experiment refuses its own deletion. The error
            // is reported as not writeable, and only when the base check has passed.
            if (!(bool)this.Experiment().CheckDelete() && (bool)result) {
                result = result & new ElementCheckResult(() => new ElementNotWriteableMessage(), () => new ElementNotWriteableException(new ElementNotWriteableMessage()));
            }

            return result;
        }

        /// <summary>
        /// Converts the original (system) image to a new image containing information about properties of a V-ECU.
        /// </summary>
        /// <param name="defaultImage">Image to be converted.</param>
        /// <returns>The new image.</returns>
        protected override KeyValuePair<string, Image> DefaultImageToActualImage(KeyValuePair<string, Image> defaultImage) {
            if (this.IsMarkedForDeletion) {
                KeyValuePair<string, Image> imageWithWarning = base.DefaultImageToActualImage(defaultImage);

                KeyValuePair<string, Image> imageStatus = this.DeletionFlagOverlay(imageWithWarning);

                return imageStatus;
            }
            if (!this.Built) {
                KeyValuePair<string, Image> imageWithWarning = base.DefaultImageToActualImage(defaultImage);

                KeyValuePair<string, Image> imageStatus = this.BuildNeededFlagOverlay(imageWithWarning);

                return imageStatus;
            }            
            return base.DefaultImageToActualImage(defaultImage);
        }

        KeyValuePair<string, Image> DeletionFlagOverlay(KeyValuePair<string, Image> baseImage) {
            // The overlay name is derived from the base key, so each combination of base icon and
            // overlay gets its own cache name.
            string newName = IconHelper.CreateImageOverlayName(baseImage.Key, "Deletion");
            Image newImage = IconHelper.OverlayBitmap(baseImage.Value, SimulationsResources.DeletionIcon, 99, ImageCornerEnum.BottomLeft);
            return new KeyValuePair<string, Image>(newName, newImage);
        }

        KeyValuePair<string, Image> BuildNeededFlagOverlay(KeyValuePair<string, Image> baseImage) {
            string newName = IconHelper.CreateImageOverlayName(baseImage.Key, "BuildNeeded");
            Image newImage = IconHelper.OverlayBitmap(baseImage.Value, SimulationsResources.BuildNeededIcon, 99, ImageCornerEnum.BottomLeft);
            return new KeyValuePair<string, Image>(newName, newImage);
        }

        /// <summary>
        /// Checks the property. (Inherited: do not remove this comment, otherwise the comments for this member may be inherited.)
        /// </summary>
        public override ElementCheckResult TrySetName(string value) {
            ElementCheckResult result = this.CheckSetName(value);
            return result;
        }

        /// <summary>
        /// Checks the property. (Inherited: do not remove this comment, otherwise the comments for this member may be inherited.)
        /// </summary>
        public override ElementCheckResult CheckSetName(string value) {
            ElementCheckResult result = new ElementCheckResult(() => new SetNotPossibleErrorMessage("Name"), () => new SetNotPossibleErrorException(new SetNotPossibleErrorMessage("Name")));
            return result;
        }

        /// <summary>
        /// Checks if the property is writeable. (Inherited: do not remove this comment, otherwise the comments for this member may be inherited.)
        /// </summary>

        public override ElementCheckResult CheckIsNameWriteable() {
            ElementCheckResult result = new ElementCheckResult(() => new SetNotPossibleErrorMessage("Name"), () => new SetNotPossibleErrorException(new SetNotPossibleErrorMessage("Name")));
            return result;
        }

        /// <summary>
        /// Sets property.
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult TrySetNameInternal(string value) {
            ElementCheckResult result = this.CheckSetNameInternal(value);
            if (result) {
                this.SetNameInternal(value);
            }
            return result;
        }

        /// <summary>
        /// Checks property (to be set).
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult CheckSetNameInternal(string value) {
            // The name must be a C identifier and unique within the namespace.
            ElementCheckResult result = this.IsStringApplicableIdentifier(value);
            result = result && this.IsNameUnique(value);
            return result;
        }

        /// <summary>
        /// (Usually) Sets internal value. (Inherited: do not remove this comment, otherwise the comments for this member might be inherited.)
        /// </summary>

        public void SetNameInternal(string value) {
            this.SetName(value);
        }

        ElementCheckResult IsNameUnique(string value) {
            ElementCheckResult result = ElementCheckResult.Empty;
            // The uniqueness check applies only when the V-ECU is already a member of its
            // namespace. A V-ECU that is not yet added always passes.
            if (((bool)this.CheckGetNamespace() && this.Namespace != null) && (this.Namespace.OwnedMembers.ContainsValueOrID(this) && !this.Namespace.CheckUniqueName(this, value))) {
                result = result & new ElementCheckResult(() => new NameExistsInNamespaceMessage(), () => new NameExistsInNamespaceException(new NameExistsInNamespaceMessage()));
            }

            return result;
        }

        /// <summary>
        /// Gets whether the entity is browsable.
        /// </summary>
        [Category("Debug")]
        public override bool IsBrowsableEntity {
            get {
                return true;
            }
        }

        /// <summary>
        /// Generates the visible qualified name.
        /// </summary>
        [Category("Debug")]
        public override Pathname VisibleQualifiedName {
            get {
                if (this.Owner != null) {
                    // Path shape: <owner path>/VPUs/<name>.
                    return (this.Owner as NamedEntity).VisibleQualifiedName.AppendPathSegment("VPUs").AppendPathSegment(this.Name);
                }

                return new Pathname(this.Name);
            }
        }

        /// <summary>
        /// Adds without the writeability and membership checks. Events and the list update are
        /// still raised.
        /// </summary>
        internal override void AddWithoutTests(IList list, object newObject) {
            if ((list == this.codeDescriptors)) {
                int index = this.codeDescriptors.InternalAdd((CodeDescriptor)newObject);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(this.codeDescriptors, index, newObject);
                this.UpdateAfterListChange<CodeDescriptor>(null, (CodeDescriptor)newObject, this.codeDescriptors, eventArgs);
            }
            else if ((list == this.vpuPorts)) {
                int index = this.vpuPorts.InternalAdd((VpuPort)newObject);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(this.vpuPorts, index, newObject);
                this.UpdateAfterListChange<VpuPort>(null, (VpuPort)newObject, this.vpuPorts, eventArgs);
            }
            else {
                base.AddWithoutTests(list, newObject);
            }
        }

        internal override int Add(IList list, object newObject) {
            if ((list == this.codeDescriptors)) {
                return this.AddCodeDescriptor((CodeDescriptor)newObject);
            }
            else if ((list == this.vpuPorts)) {
                return this.AddVpuPort((VpuPort)newObject);
            }
            else {
                return base.Add(list, newObject);
            }
        }

        internal override void Insert(IList list, int index, object newObject) {
            if ((list == this.codeDescriptors)) {
                this.InsertCodeDescriptor(index, (CodeDescriptor)newObject);
            }
            else if ((list == this.vpuPorts)) {
                this.InsertVpuPort(index, (VpuPort)newObject);
            }
            else {
                base.Insert(list, index, newObject);
            }
        }

        internal override ElementCheckResult CheckAdd(IList list, object newObject) {
            if ((list == this.codeDescriptors)) {
                return this.CheckAddCodeDescriptor((CodeDescriptor)newObject);
            }
            else if ((list == this.vpuPorts)) {
                return this.CheckAddVpuPort((VpuPort)newObject);
            }
            else {
                return base.CheckAdd(list, newObject);
            }
        }

        internal override object AddNew(IList list) {
            if ((list == this.codeDescriptors)) {
                return this.AddNewCodeDescriptor();
            }
            else if ((list == this.vpuPorts)) {
                return this.AddNewVpuPort();
            }
            else {
                return base.AddNew(list);
            }
        }

        internal override ElementCheckResult CheckAddNew(IList list) {
            if ((list == this.codeDescriptors)) {
                return this.CheckAddNewCodeDescriptor();
            }
            else if ((list == this.vpuPorts)) {
                return this.CheckAddNewVpuPort();
            }
            else {
                return base.CheckAddNew(list);
            }
        }

        internal override bool Remove(IList list, object oldObject) {
            if ((list == this.codeDescriptors)) {
                return this.RemoveCodeDescriptor((CodeDescriptor)oldObject);
            }
            else if ((list == this.vpuPorts)) {
                return this.RemoveVpuPort((VpuPort)oldObject);
            }
            else {
                return base.Remove(list, oldObject);
            }
        }

        internal override ElementCheckResult CheckRemove(IList list, object oldObject) {
            if ((list == this.codeDescriptors)) {
                return this.CheckRemoveCodeDescriptor((CodeDescriptor)oldObject);
            }
            else if ((list == this.vpuPorts)) {
                return this.CheckRemoveVpuPort((VpuPort)oldObject);
            }
            else {
                return base.CheckRemove(list, oldObject);
            }
        }

        internal override bool Move(IList list, int from, int to) {
            if ((list == this.codeDescriptors)) {
                return this.MoveCodeDescriptor(from, to);
            }
            else if ((list == this.vpuPorts)) {
                return this.MoveVpuPort(from, to);
            }
            else {
                return base.Move(list, from, to);
            }
        }

        internal override object CreateNew(IList list) {
            if ((list == this.codeDescriptors)) {
                return this.CreateNewCodeDescriptor();
            }
            else if ((list == this.vpuPorts)) {
                return this.CreateNewVpuPort();
            }
            else {
                return base.CreateNew(list);
            }
        }

        internal override bool MoveTo(IList sourceList, object entity, IList destinationList, int newIndex) {
            if ((sourceList == this.codeDescriptors)) {
                return this.MoveCodeDescriptorTo((CodeDescriptor)entity, destinationList, newIndex);
            }
            else if ((sourceList == this.vpuPorts)) {
                return this.MoveVpuPortTo((VpuPort)entity, destinationList, newIndex);
            }
            else {
                return base.MoveTo(sourceList, entity, destinationList, newIndex);
            }
        }

        internal override ElementCheckResult CheckMoveTo(IList sourceList, object entity, IList destinationList, int newIndex) {
            if ((sourceList == this.codeDescriptors)) {
                return this.CheckMoveCodeDescriptorTo((CodeDescriptor)entity, destinationList, newIndex);
            }
            else if ((sourceList == this.vpuPorts)) {
                return this.CheckMoveVpuPortTo((VpuPort)entity, destinationList, newIndex);
            }
            else {
                return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
            }
        }

        internal override void Sort(IList list) {
            if ((list == this.codeDescriptors)) {
                this.codeDescriptors.InternalSort();
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Reorganized(this.codeDescriptors);
                this.UpdateAfterListChange<CodeDescriptor>(null, null, this.codeDescriptors, eventArgs);
            }
            else if ((list == this.vpuPorts)) {
                this.vpuPorts.InternalSort();
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Reorganized(this.vpuPorts);
                this.UpdateAfterListChange<VpuPort>(null, null, this.vpuPorts, eventArgs);
            }
            else {
                base.Sort(list);
            }
        }

        internal override void Clear(IList list) {
            if ((list == this.codeDescriptors)) {
                this.ClearCodeDescriptors();
            }
            else if ((list == this.vpuPorts)) {
                this.ClearVpuPorts();
            }
            else {
                base.Clear(list);
            }
        }

        /// <summary>
        /// Sorts the children entities.
        /// </summary>
        public void SortChilds() {
            this.VpuPorts.InternalSort();
            EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Reorganized(this.VpuPorts);
            this.UpdateAfterListChange<VpuPort>(null, null, this.VpuPorts, eventArgs);
        }

        /// <summary>
        /// Adds a code descriptor.
        /// </summary>
        /// <param name="codeDescriptor">The code descriptor.</param>
        /// <returns>The index of the added code descriptor.</returns>
        public int AddCodeDescriptor(CodeDescriptor codeDescriptor) {
            ElementCheckResult result = this.CheckAddCodeDescriptor(codeDescriptor);
            if (result) {
                int index = this.codeDescriptors.InternalAdd(codeDescriptor);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(this.codeDescriptors, index, codeDescriptor);
                this.UpdateAfterListChange<CodeDescriptor>(null, codeDescriptor, this.codeDescriptors, eventArgs);
                return index;
            }

            throw result.Exception;
        }

        /// <summary>
        /// Inserts a code descriptor.
        /// </summary>
        /// <param name="index">Index to insert.</param>
        /// <param name="codeDescriptor">The code descriptor.</param>
        public void InsertCodeDescriptor(int index, CodeDescriptor codeDescriptor) {
            ElementCheckResult result = this.CheckAddCodeDescriptor(codeDescriptor);
            if (result) {
                this.codeDescriptors.InternalInsert(index, codeDescriptor);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.InsertItem(this.codeDescriptors, index, codeDescriptor);
                this.UpdateAfterListChange<CodeDescriptor>(null, codeDescriptor, this.codeDescriptors, eventArgs);
            }
            else {
                //Exception when result is false
                throw result.Exception;
            }
        }

        /// <summary>
        /// Checks the code descriptor (for adding).
        /// </summary>
        /// <param name="codeDescriptor">The code descriptor.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult CheckAddCodeDescriptor(CodeDescriptor codeDescriptor) {
            ElementCheckResult result = ElementCheckResult.Empty;
            result = result && this.CheckIsWriteable();
            result = result && this.CheckOwnedItem(codeDescriptor);
            return result;
        }

        /// <summary>
        /// Adds code descriptor as new object.
        /// </summary>
        /// <returns>The added code descriptor.</returns>
        public CodeDescriptor AddNewCodeDescriptor() {
            CodeDescriptor newElement = this.CreateNewCodeDescriptor();
            this.AddCodeDescriptor(newElement);
            return newElement;
        }

        /// <summary>
        /// Checks code descriptor for adding as new object.
        /// </summary>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult CheckAddNewCodeDescriptor() {
            ElementCheckResult result;
            using (BaseElement.TempElementCreation()) {
                result = this.CheckAddCodeDescriptor(this.CreateNewCodeDescriptor());
            }

            return result;
        }

        /// <summary>
        /// Creates code descriptor.
        /// </summary>
        /// <returns>The created code descriptor.</returns>
        public CodeDescriptor CreateNewCodeDescriptor() {
            return CodeDescriptor.CreateNew(this);
        }

        /// <summary>
        /// Removes the code descriptor.
        /// </summary>
        /// <param name="codeDescriptor">The code descriptor.</param>
        /// <returns>True if found and deleted.</returns>
        public bool RemoveCodeDescriptor(CodeDescriptor codeDescriptor) {
            ElementCheckResult result = this.CheckRemoveCodeDescriptor(codeDescriptor);
            if (result) {
                bool resultFlag = this.codeDescriptors.InternalRemove(codeDescriptor);
                // Passes -1 as the index because the position is not looked up before removal,
                // unlike RemoveVpuPort.
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.RemoveItem(this.codeDescriptors, -1, codeDescriptor);
                this.UpdateAfterListChange<CodeDescriptor>(codeDescriptor, null, this.codeDescriptors, eventArgs);
                return resultFlag;
            }

            throw result.Exception;
        }

        /// <summary>
        /// Checks code descriptor (for removing).
        /// </summary>
        /// <param name="codeDescriptor">The code descriptor.</param>
        /// <returns>Result of operation.</returns>
        public ElementCheckResult CheckRemoveCodeDescriptor(CodeDescriptor codeDescriptor) {
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Moves a code descriptor.
        /// </summary>
        /// <param name="from">Position to move from.</param>
        /// <param name="to">Position to move to.</param>
        /// <returns>True if the code descriptor has been moved; false if not.</returns>
        public bool MoveCodeDescriptor(int from, int to) {
            // Moving to the same index is a no-op and returns false with no event.
            if ((from != to) && this.codeDescriptors.InternalMove(from, to)) {
                CodeDescriptor item = this.codeDescriptors[to];
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedInside(this.codeDescriptors, from, to, item);
                this.UpdateAfterListChange<CodeDescriptor>(null, null, this.codeDescriptors, eventArgs);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Moves a code descriptor to a another list at a given position.
        /// </summary>
        /// <param name="codeDescriptor">The code descriptor.</param>
        /// <param name="destinationList">Destination list.</param>
        /// <param name="newIndex">Position to move to.</param>
        /// <returns>True if the code descriptor has been moved; false if not.</returns>
        public bool MoveCodeDescriptorTo(CodeDescriptor codeDescriptor, IList destinationList, int newIndex) {
            ElementCheckResult result = this.CheckMoveCodeDescriptorTo(codeDescriptor, destinationList, newIndex);
            if (result) {
                // The item is removed here and then inserted into the destination by the
                // destination list's own Insert. Ownership transfer depends on that list's owner.
                bool operationResult = this.codeDescriptors.InternalRemove(codeDescriptor);
                destinationList.Insert(newIndex, codeDescriptor);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedExtern(this.codeDescriptors, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, codeDescriptor);
                this.UpdateAfterListChange<CodeDescriptor>(null, null, this.codeDescriptors, eventArgs);
                return operationResult;
            }

            throw result.Exception;
        }

        /// <summary>
        /// Checks if a code descriptor can be moved to a given list at a given position.
        /// </summary>
        /// <param name="codeDescriptor">The code descriptor.</param>
        /// <param name="destinationList">Destination list.</param>
        /// <param name="newIndex">Position to move to.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult CheckMoveCodeDescriptorTo(CodeDescriptor codeDescriptor, IList destinationList, int newIndex) {
            ElementCheckResult result = ElementCheckResult.Empty;
            // Only entity lists can receive the item, since the destination owner's CheckAdd is
            // needed. Any other list is rejected.
            if ((destinationList is IInternalEntityList)) {
                result = result && this.CheckRemoveCodeDescriptor(codeDescriptor);
                result = result && ((IInternalEntityList)(destinationList as IInternalEntityList)).EntityListOwner.CheckAdd(destinationList, codeDescriptor);
            }
            else {
                result = new ElementCheckResult(() => new CannotPerformListOperationMessage("Code Descriptors", "Move To", "Code Descriptor"), () => new CannotPerformListOperationException(new CannotPerformListOperationMessage("Code Descriptors", "Move To", "Code Descriptor")));
            }

            return result;
        }

        /// <summary>
        /// Clears the code descriptor list.
        /// </summary>
        public void ClearCodeDescriptors() {
            // A snapshot is taken before clearing so the event can report the removed items. The
            // children are deleted only after listeners have been notified.
            List<CodeDescriptor> oldCodeDescriptors = new List<CodeDescriptor>(this.codeDescriptors);
            this.codeDescriptors.InternalClear();
            EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Cleared(this.codeDescriptors, oldCodeDescriptors);
            this.UpdateAfterListChange<CodeDescriptor>(null, null, this.codeDescriptors, eventArgs);
            this.DeleteChildren(oldCodeDescriptors);
        }

        /// <summary>
        /// Adds VPU port as new object.
        /// </summary>
        /// <returns>The added VPU port.</returns>
        public VpuPort AddVpuPort() {
            // A raw port gets a "RawVpuPort" default name and then a numeric suffix if that name
            // is already taken.
            VpuPort newElement = VpuPort.CreateNewRaw(this);
            newElement.SetName(Namespace.CreateNewDefaultName(this, "RawVpuPort", string.Empty));
            this.ValidateAndUpdateName(newElement);
            // AddVpuPort(VpuPort) throws on a failed check, so the null return is not reached
            // through a failed check.
            if (this.AddVpuPort(newElement) != -1) {
                return newElement;
            }
            return null;
        }

        /// <summary>
        /// AddVpuPort overload for adding with setting SwaElement.
        /// </summary>
        /// <param name="dataElementValue">SWA element to set.</param>
        /// <param name="vpuPort">VpuPort generated.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult AddVpuPort(DataElementValue dataElementValue, out VpuPort vpuPort) {
            vpuPort = null;
            // An element not mapped to this V-ECU returns an empty, successful result with vpuPort
            // left null. Callers must check the out value, not just the result.
            if (!FindEntities.CheckIfSwaElementIsMappedToVpu(dataElementValue, this)) {
                return ElementCheckResult.Empty;
            }
            VpuPort newElement = VpuPort.CreateNew(this);
            newElement.ProposedType = VpuPortType.DataElementValue;
            // The order of these checks matters. An element that is both provided and required
            // ends up as InOut because the last check overrides the first two.
            if (dataElementValue.IsProvided) {
                newElement.VpuPortDirection = SDVpuPortDirection.Out;
            }
            if (dataElementValue.IsRequired) {
                newElement.VpuPortDirection = SDVpuPortDirection.In;
            }
            if (dataElementValue.IsProvided && dataElementValue.IsRequired) {
                newElement.VpuPortDirection = SDVpuPortDirection.InOut;
            }
            InterfaceValue owningInterfaceValue = dataElementValue.Owner as InterfaceValue;
            // Assumes the data element sits under an interface value owned by a port value. Any
            // other ownership causes a null dereference.
            PortValue owningPortValue = owningInterfaceValue.Owner as PortValue;
            // The name is the port name directly followed by the element name, with no separator.
            // For example, "P" and "X" give "PX".
            newElement.Name = owningPortValue.Name + dataElementValue.Name;
            this.ValidateAndUpdateName(newElement);
            ElementCheckResult result = ElementCheckResult.Empty;
            result = this.CheckAddVpuPort(newElement, dataElementValue);
            if (result) {
                newElement.SwaElement = dataElementValue;
                if (this.AddVpuPort(newElement) != -1) {
                    vpuPort = newElement;
                }
            }
            return result;
        }

        /// <summary>
        /// AddVpuPort overload for adding with setting SwaElement.
        /// </summary>
        /// <param name="operationArgumentValue">SWA element to set.</param>
        /// <param name="vpuPort">VpuPort generated.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult AddVpuPort(OperationArgumentValue operationArgumentValue, out VpuPort vpuPort) {
            vpuPort = null;
            if (!FindEntities.CheckIfSwaElementIsMappedToVpu(operationArgumentValue, this)) {
                return ElementCheckResult.Empty;
            }
            VpuPort newElement = VpuPort.CreateNew(this);
            newElement.ProposedType = VpuPortType.OperationArgumentValue;
            // The direction is inverted from the argument mode. An OUT argument becomes an input
            // port of the V-ECU, and an IN argument becomes an output port.
            if (operationArgumentValue.ArgumentMode == ArgumentModeEnum.OUT) {
                newElement.VpuPortDirection = SDVpuPortDirection.In;
            }
            if (operationArgumentValue.ArgumentMode == ArgumentModeEnum.IN) {
                newElement.VpuPortDirection = SDVpuPortDirection.Out;
            }
            if (operationArgumentValue.ArgumentMode == ArgumentModeEnum.INOUT) {
                newElement.VpuPortDirection = SDVpuPortDirection.InOut;
            }
            OperationValue owningOperationValue = operationArgumentValue.Owner as OperationValue;
            // Falls back to the bare argument name when the argument has no owning operation.
            if ((owningOperationValue != null)) {
                newElement.Name = owningOperationValue.Name + operationArgumentValue.Name;
            }
            else {
                newElement.Name = operationArgumentValue.Name;
            }
            this.ValidateAndUpdateName(newElement);
            ElementCheckResult result = ElementCheckResult.Empty;
            result = this.CheckAddVpuPort(newElement, operationArgumentValue);
            if (result) {
                newElement.SwaElement = operationArgumentValue;
                if (this.AddVpuPort(newElement) != -1) {
                    vpuPort = newElement;
                }
            }
            return result;
        }

        /// <summary>
        /// Adds a VPU port.
        /// </summary>
        /// <param name="vpuPort">The VPU port.</param>
        /// <returns>The index of the added VPU port.</returns>
        public int AddVpuPort(VpuPort vpuPort) {
            ElementCheckResult result = this.CheckAddVpuPort(vpuPort);
            if (result) {
                int index = this.vpuPorts.InternalAdd(vpuPort);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(this.vpuPorts, index, vpuPort);
                this.UpdateAfterListChange<VpuPort>(null, vpuPort, this.vpuPorts, eventArgs);
                return index;
            }

            throw result.Exception;
        }

        /// <summary>
        /// Inserts a VPU port.
        /// </summary>
        /// <param name="index">Index to insert.</param>
        /// <param name="vpuPort">The VPU port.</param>
        public void InsertVpuPort(int index, VpuPort vpuPort) {
            ElementCheckResult result = this.CheckAddVpuPort(vpuPort);
            if (result) {
                this.vpuPorts.InternalInsert(index, vpuPort);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.InsertItem(this.vpuPorts, index, vpuPort);
                this.UpdateAfterListChange<VpuPort>(null, vpuPort, this.vpuPorts, eventArgs);
            }
            else {
                //Exception when result is false
                throw result.Exception;
            }
        }

        /// <summary>
        /// Checks if an operation value could be created from the given element and then perform CheckAddVpuPort.
        /// </summary>
        /// <param name="vpuPort">The VPU port.</param>
        /// <param name="element">The reference BaseElement.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult CheckAddVpuPort(VpuPort vpuPort, BaseElement element) {
            ElementCheckResult result = ElementCheckResult.Empty;
            // Raw ports carry no SWA element, so the element check is skipped for them.
            if ((vpuPort.ProposedType != VpuPortType.Raw) && (element != null)) {
                result = result && vpuPort.CheckSetSwaElement(element);
            }
            result = result && this.CheckAddVpuPort(vpuPort);
            return result;
        }

        /// <summary>
        /// Checks VPU port (for adding).
        /// </summary>
        /// <param name="vpuPort">The VPU port.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult CheckAddVpuPort(VpuPort vpuPort) {
            ElementCheckResult result = ElementCheckResult.Empty;
            result = result && this.CheckIsWriteable();
            result = result && this.CheckNamespaceItem(vpuPort);
            return result;
        }

        /// <summary>
        /// Adds VPU port as new object.
        /// </summary>
        /// <returns>The added VPU port.</returns>
        public VpuPort AddNewVpuPort() {
            VpuPort newElement = this.CreateNewVpuPort();
            this.AddVpuPort(newElement);
            return newElement;
        }

        /// <summary>
        /// Checks VPU port for adding as new object.
        /// </summary>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult CheckAddNewVpuPort() {
            ElementCheckResult result = ElementCheckResult.Empty;
            using (BaseElement.TempElementCreation()) {
                result = this.CheckAddVpuPort(this.CreateNewVpuPort());
            }

            return result;
        }

        /// <summary>
        /// Creates VPU port.
        /// </summary>
        /// <returns>The created VPU port.</returns>
        public VpuPort CreateNewVpuPort() {
            return VpuPort.CreateNew(this);
        }

        /// <summary>
        /// Removes the VPU port.
        /// </summary>
        /// <param name="vpuPort">The VPU port.</param>
        /// <returns>True if found and deleted.</returns>
        public bool RemoveVpuPort(VpuPort vpuPort) {
            ElementCheckResult result = this.CheckRemoveVpuPort(vpuPort);
            if (result) {
                int index = this.vpuPorts.IndexOf(vpuPort);
                bool resultFlag = this.vpuPorts.InternalRemove(vpuPort);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.RemoveItem(this.vpuPorts, index, vpuPort);
                this.UpdateAfterListChange<VpuPort>(vpuPort, null, this.vpuPorts, eventArgs);
                return resultFlag;
            }

            throw result.Exception;
        }

        /// <summary>
        /// Checks VPU port (for removing).
        /// </summary>
        /// <param name="vpuPort">The VPU port.</param>
        /// <returns>Result of operation.</returns>
        public ElementCheckResult CheckRemoveVpuPort(VpuPort vpuPort) {
            ElementCheckResult result = ElementCheckResult.Empty;
            result = result && this.CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Moves a VPU port.
        /// </summary>
        /// <param name="from">Position to move from.</param>
        /// <param name="to">Position to move to.</param>
        /// <returns>True if the VPU port has been moved; false if not.</returns>
        public bool MoveVpuPort(int from, int to) {
            if ((from != to) && this.vpuPorts.InternalMove(from, to)) {
                VpuPort item = this.vpuPorts[to];
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedInside(this.vpuPorts, from, to, item);
                this.UpdateAfterListChange<VpuPort>(null, null, this.vpuPorts, eventArgs);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Moves a VPU port to a another list at a given position.
        /// </summary>
        /// <param name="vpuPort">The VPU port.</param>
        /// <param name="destinationList">Destination list.</param>
        /// <param name="newIndex">Position to move to.</param>
        /// <returns>True if the VPU port has been moved; false if not.</returns>
        public bool MoveVpuPortTo(VpuPort vpuPort, IList destinationList, int newIndex) {
            ElementCheckResult result = this.CheckMoveVpuPortTo(vpuPort, destinationList, newIndex);
            if (result) {
                // Unlike code descriptors, this goes through the checked RemoveVpuPort, so
                // writeability is checked a second time and the removal event carries the real
                // index.
                bool operationResult = this.RemoveVpuPort(vpuPort);
                destinationList.Insert(newIndex, vpuPort);
                return operationResult;
            }

            throw result.Exception;
        }

        /// <summary>
        /// Checks if a VPU port can be moved to a given list at a given position.
        /// </summary>
        /// <param name="vpuPort">The VPU port.</param>
        /// <param name="destinationList">Destination list.</param>
        /// <param name="newIndex">Position to move to.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult CheckMoveVpuPortTo(VpuPort vpuPort, IList destinationList, int newIndex) {
            ElementCheckResult result = ElementCheckResult.Empty;
            if ((destinationList is IInternalEntityList)) {
                result = result && this.CheckRemoveVpuPort(vpuPort);
                result = result && ((IInternalEntityList)(destinationList as IInternalEntityList)).EntityListOwner.CheckAdd(destinationList, vpuPort);
            }
            else {
                result = new ElementCheckResult(() => new CannotPerformListOperationMessage("VpuPort", "Move To", "VpuPort"), () => new CannotPerformListOperationException(new CannotPerformListOperationMessage("VpuPort", "Move To", "VpuPort")));
            }

            return result;
        }

        /// <summary>
        /// Clears the VPU port list.
        /// </summary>
        public void ClearVpuPorts() {
            List<VpuPort> oldVpuPorts = new List<VpuPort>(this.vpuPorts);
            this.vpuPorts.InternalClear();
            EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Cleared(this.vpuPorts, oldVpuPorts);
            this.UpdateAfterListChange<VpuPort>(null, null, this.vpuPorts, eventArgs);
            this.DeleteChildren(oldVpuPorts);
        }

        /// <summary>
        /// Returns true if a VPU port with the given name (ignoring case) exists.
        /// </summary>
        /// <param name="name">Name to check.</param>
        /// <returns>True if exists, False otherwise.</returns>
        public bool ContainsVpuPort(string name)
        {
            // Locks on the list object itself. This serializes only callers that lock on the same
            // list.
            lock (this.VpuPorts)
            {
                foreach (VpuPort port in this.VpuPorts)
                {
                    // The comparison ignores case, so "Port" and "PORT" collide.
                    if (string.Compare(port.Name, name, true) == 0)
                    {
                         return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Checks name and updates name in case of name collisions.
        /// </summary>
        /// <param name="vpuPort">Port to check name for.</param>
        void ValidateAndUpdateName(VpuPort vpuPort) {
            // A null port or a port with an empty name is left unchanged.
            if (vpuPort == null) {
                return;
            }
            if (string.IsNullOrEmpty(vpuPort.Name)) {
                return;
            }
            string oldName = vpuPort.Name;
            int index = 0;
            // Appends an increasing counter to the original name until no existing port matches.
            // For example, if "Sig" and "Sig1" are taken, the port becomes "Sig2".
            // TrySetNameInternal also enforces identifier rules; if a rename fails the name stays
            // the same and the loop does not end.
            while ((this.ContainsVpuPort(vpuPort.Name))) {
                vpuPort.TrySetNameInternal((oldName + (++index)).ToString());
            }
        }
        #endregion Methods
    }
}
