namespace torneTec.SystemDesk.Entities.Simulations
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;

    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
    using torneTec.SystemDesk.Entities.Projects.Exceptions;
    using torneTec.SystemDesk.Entities.Projects.Messages;
    using torneTec.SystemDesk.Entities.Properties.SimulationsProperties;
    using torneTec.SystemDesk.Entities.Simulations.Exceptions;
    using torneTec.SystemDesk.Entities.Simulations.Messages;

    using Telerik.OpenAccess;

    /// <summary>
    /// External VPU node in the Simulations namespace.
    /// </summary>
    [Serializable]
    [StandardIcon(typeof(SimulationsResources), "VecuVpuIcon")]
    [IsSearchable]
    [DomainClassInfoAttribute]
    [ContextID(101, 620, 167)]
    [ElementTypeName("External VPU")]
    [StandardIcon(typeof(SimulationsResources), "TargetLinkVpuIcon", false)]
    [Persistent]
    [StandardIcon(typeof(SimulationsResources), "EnvironmentVpuIcon", false)]
    public sealed class ExternalVpu : SimulationBase, IChildSortableEntity
    {
        /// <summary>Child sorting through the ordered child lists (see ChildSorting).</summary>
        public bool AreChildsSortable(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSortable(this, type); }
        public bool AreChildsSorted(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSorted(this, type); }
        public void SetChildsSorted(System.Type type, bool value) { global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.SetChildsSorted(this, type, value); }

        private Guid originId;
        private SDVpuKind vpuKind;
        private ushort xcpPort1;
        private ushort xcpPort2;
        private PilCommunicationPortEnum pilCommunicationPort;
        [torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.OwnedMembersAttribute]
        private OrderedEntityList<ExternalVpuPort> externalVpuPorts;
        /// <summary>
        /// Drift and offset start at zero, which lies within both validated ranges.
        /// </summary>
        private ORDouble drift = (ORDouble)0d;
        private ORDouble offset = (ORDouble)0d;
        /// <summary>
        /// The initial value of true matches the DefaultValue attribute on the property.
        /// </summary>
        private bool stoAreSynchronToOsaFile = true;

        /// <summary>
        /// Creates a new external VPU for the given simulation system.
        /// </summary>
        /// <param name="owner">Owning simulation system</param>
        /// <returns>The new external VPU</returns>
        public static ExternalVpu CreateNew(SimulationSystem owner)
        {
            // The cast selects the internal constructor that takes an owner, so the VPU gets a
            // default C-identifier name under that owner.
            return new ExternalVpu((ValueElement)owner);
        }

        /// <summary>
        /// Only for ORM purposes
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        internal ExternalVpu()
            : base()
        {

        }

        #region Constructor

        /// <summary>
        /// Construct a external Vpu to be added to Simulations namespace
        /// </summary>        
        internal ExternalVpu(ValueElement owner)
            : base(torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.CreateNewDefaultNameCIdentifier(owner, "ExternalVpu", string.Empty), owner)
        {
            // The port list is created here. Default values are set only for entities that are not
            // temporary.
            this.Initialize();
        }

        #region CopyConstructor
        /// <summary>
        /// Deep copy constructor.
        /// </summary>
        /// <param name="source">Source instance that is copied from</param>
        /// <param name="copyProtocol">Protocol knowing already copied objects</param>
        internal ExternalVpu(ExternalVpu source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // The port list is deep-copied through the same copy protocol, so a port that has
            // already been copied elsewhere in the graph is reused rather than duplicated.
            this.externalVpuPorts = source.externalVpuPorts.DeepCopy(copyProtocol) as OrderedEntityList<ExternalVpuPort>;
            // The primitive fields of this class are copied here. The other fields are taken as
            // they come from the base copy.
            this.InitializePrimitivesForCopy(source);
            // This must run after the list copy. Until then, the copied ports and the list still
            // refer to the source VPU as their owner.
            this.externalVpuPorts.UpdateEntityListOwnerAfterCopy(this);
        }
        #endregion

        #endregion
        #region Primitive Properties

        /// <summary>
        /// Gets or sets the origin ID of the VPU
        /// </summary>
        [Category("Debug")]
        [PropertyChangedEvent]
        [UncheckedGetter]
        public Guid OriginId
        {
            get
            {
                return this.originId;
            }
            set
            {
                ElementCheckResult result = this.TrySetOriginId(value);
                // A failed check is turned into an exception here. TrySetOriginId is the form that
                // does not throw.
                result.EvaluateResultForException();
            }
        }

        /// <summary>
        /// Tries to set the property OriginId.
        /// In case of success the value of OriginId will be the same as the given value.
        /// </summary>
        /// <param name="value">Value to set</param>
        /// <returns>ElementCheckResult</returns>
        public ElementCheckResult TrySetOriginId(Guid value)
        {
            ElementCheckResult result = this.CheckSetOriginId(value);
            if (result)
            {
                this.SetOriginId(value);
            }

            return result;
        }

        /// <summary>
        /// Checks the possibility to set OriginId.
        /// No modification of the element's properties!
        /// </summary>
        /// <param name="value">Value to set</param>
        /// <returns>ElementCheckResult</returns>
        public ElementCheckResult CheckSetOriginId(Guid value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Sets the property and raise property changed event if needed
        /// </summary>
        /// <param name="value">Value to set</param>
        private void SetOriginId(Guid value)
        {
            // An unchanged value is ignored, so no change notification is raised.
            if (this.originId != value)
            {
                this.originId = value;
                // The change is reported without updating the synchronisation counter.
                this.UpdateAfterPrimitiveChange("OriginId", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Gets or sets the kind of VPU
        /// </summary>
        [Category("Debug")]
        [PropertyChangedEvent]
        [UncheckedGetter]
        public SDVpuKind VpuKind
        {
            get
            {
                return this.vpuKind;
            }
            set
            {
                ElementCheckResult result = this.TrySetVpuKind(value);
                result.EvaluateResultForException();
            }
        }

        /// <summary>
        /// Tries to set the property VpuKind.
        /// In case of success the value of VpuKind will be the same as the given value.
        /// </summary>
        /// <param name="value">Value to set</param>
        /// <returns>ElementCheckResult</returns>
        public ElementCheckResult TrySetVpuKind(SDVpuKind value)
        {
            ElementCheckResult result = this.CheckSetVpuKind(value);
            if (result)
            {
                this.SetVpuKind(value);
            }

            return result;
        }

        /// <summary>
        /// Checks the possibility to set VpuKind.
        /// No modification of the element's properties!
        /// </summary>
        /// <param name="value">Value to set</param>
        /// <returns>ElementCheckResult</returns>
        public ElementCheckResult CheckSetVpuKind(SDVpuKind value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Sets the property and raise property changed event if needed
        /// </summary>
        /// <param name="value">Value to set</param>
        private void SetVpuKind(SDVpuKind value)
        {
            if (this.vpuKind != value)
            {
                this.vpuKind = value;
                this.UpdateAfterPrimitiveChange("VpuKind", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Gets or sets the time difference (in seconds) of the timer to the real time. 
        /// </summary>
        [Category("Debug")]
        [UncheckedGetter]
        [PropertyChangedEvent]
        public double Drift
        {
            get
            {
                return (double)this.drift;
            }
            set
            {
                ElementCheckResult result = this.TrySetDrift(value);
                result.EvaluateResultForException();
            }
        }

        /// <summary>
        /// Sets the property and raise property changed event if needed
        /// </summary>
        /// <param name="value">Value to set</param>
        private void SetDrift(double value)
        {
            // The comparison is made on the converted double value, so setting the same number
            // raises no change event.
            if (this.Drift != value)
            {
                this.drift = (ORDouble)value;
                this.UpdateAfterPrimitiveChange("Drift", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Tries to set the property Drift.
        /// In case of success the value of Drift will be the same as the given value.
        /// </summary>
        /// <param name="value">Value to set</param>
        /// <returns>ElementCheckResult</returns>
        public ElementCheckResult TrySetDrift(double value)
        {
            ElementCheckResult result = this.CheckSetDrift(value);
            if (result)
            {
                this.SetDrift(value);
            }
            return result;
        }

        /// <summary>
        /// Checks the possibility to set Drift.
        /// No modification of the element's properties!
        /// </summary>
        /// <param name="value">Value to set</param>
        /// <returns>ElementCheckResult</returns>
        public ElementCheckResult CheckSetDrift(double value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            // The range check runs only if the element is writeable, and the first failing result
            // is the one returned.
            result = result && IsDriftValidDoubleValue(value);
            return result;
        }

        private static ElementCheckResult IsDriftValidDoubleValue(double value)
        {
            // Drift must lie strictly above -1 and must not be NaN or positive infinity. For
            // example, -0.5 and 3.0 pass, while -1 fails. Negative infinity also fails, because it
            // is <= -1.
            if (value <= -1 || double.IsNaN(value) || double.IsPositiveInfinity(value))
            {
                return new ElementCheckResult(() => new VpuTimerDriftIsInvalidMessage(), () => new VpuTimerDriftIsInvalidException());
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Gets or sets the offset (in seconds) of the timer. 
        /// </summary>
        [Category("Debug")]
        [UncheckedGetter]
        [PropertyChangedEvent]
        public double Offset
        {
            get
            {
                return (double)this.offset;
            }
            set
            {
                ElementCheckResult result = this.TrySetOffset(value);
                result.EvaluateResultForException();
            }
        }

        /// <summary>
        /// Sets the property and raise property changed event if needed
        /// </summary>
        /// <param name="value">Value to set</param>
        private void SetOffset(double value)
        {
            if (this.Offset != value)
            {
                this.offset = (ORDouble)value;
                this.UpdateAfterPrimitiveChange("Offset", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Tries to set the property Offset.
        /// In case of success the value of Offset will be the same as the given value.
        /// </summary>
        /// <param name="value">Value to set</param>
        /// <returns>ElementCheckResult</returns>
        public ElementCheckResult TrySetOffset(double value)
        {
            ElementCheckResult result = this.CheckSetOffset(value);
            if (result)
            {
                this.SetOffset(value);
            }

            return result;
        }

        /// <summary>
        /// Checks the possibility to set Offset.
        /// No modification of the element's properties!
        /// </summary>
        /// <param name="value">Value to set</param>
        /// <returns>ElementCheckResult</returns>
        public ElementCheckResult CheckSetOffset(double value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            // As with drift, the writeability check comes first and the range check second.
            result = result && IsOffsetValidDoubleValue(value);
            return result;
        }

        private static ElementCheckResult IsOffsetValidDoubleValue(double value)
        {
            // Offset must be zero or positive, and must not be NaN or positive infinity. For
            // example, 0 and 2.5 pass, while -0.1 fails. A negative zero passes, because -0.0 < 0
            // is false.
            if (double.IsNaN(value) || value < 0 || double.IsPositiveInfinity(value))
            {
                return new ElementCheckResult(() => new VpuTimerOffsetIsInvalidMessage(), () => new VpuTimerOffsetIsInvalidException());
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Gets or sets the number of the first XCP communication port
        /// </summary>
        [PropertyChangedEvent]
        [FieldAlias("xcpPort1")]
        [Category("Debug")]
        [UncheckedGetter]
        public ushort XcpPort1
        {
            get
            {
                return this.xcpPort1;
            }
            set
            {
                ElementCheckResult result = this.TrySetXcpPort1(value);
                result.EvaluateResultForException();
            }
        }

        /// <summary>
        /// Sets the property and raise property changed event if needed
        /// </summary>
        /// <param name="value">Value to set</param>
        private void SetXcpPort1(ushort value)
        {
            if (this.xcpPort1 != value)
            {
                this.xcpPort1 = value;
                this.UpdateAfterPrimitiveChange("XcpPort1", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Tries to set the property XcpPort1.
        /// In case of success the value of XcpPort1 will be the same as the given value.
        /// </summary>
        /// <param name="value">Value to set</param>
        /// <returns>ElementCheckResult</returns>
        public ElementCheckResult TrySetXcpPort1(ushort value)
        {
            ElementCheckResult result = this.CheckSetXcpPort1(value);
            if (result)
            {
                this.SetXcpPort1(value);
            }

            return result;
        }

        /// <summary>
        /// Checks the possibility to set XcpPort1.No modification of the element's properties!
        /// </summary>
        /// <param name="value">Value to set</param>
        /// <returns>ElementCheckResult</returns>
        public ElementCheckResult CheckSetXcpPort1(ushort value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Gets or sets the number of the second XCP communication port
        /// </summary>
        [PropertyChangedEvent]
        [FieldAlias("xcpPort2")]
        [Category("Debug")]
        [UncheckedGetter]
        public ushort XcpPort2
        {
            get
            {
                return this.xcpPort2;
            }
            set
            {
                ElementCheckResult result = this.TrySetXcpPort2(value);
                result.EvaluateResultForException();
            }
        }

        /// <summary>
        /// Sets the property and raise property changed event if needed
        /// </summary>
        /// <param name="value">Value to set</param>
        private void SetXcpPort2(ushort value)
        {
            if (this.xcpPort2 != value)
            {
                this.xcpPort2 = value;
                this.UpdateAfterPrimitiveChange("XcpPort2", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Tries to set the property XcpPort2.
        /// In case of success the value of XcpPort2 will be the same as the given value.
        /// </summary>
        /// <param name="value">Value to set</param>
        /// <returns>ElementCheckResult</returns>
        public ElementCheckResult TrySetXcpPort2(ushort value)
        {
            ElementCheckResult result = this.CheckSetXcpPort2(value);
            if (result)
            {
                this.SetXcpPort2(value);
            }

            return result;
        }

        /// <summary>
        /// Checks the possibility to set XcpPort2.No modification of the element's properties!
        /// </summary>
        /// <param name="value">Value to set</param>
        /// <returns>ElementCheckResult</returns>
        public ElementCheckResult CheckSetXcpPort2(ushort value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }
        
        /// <summary>
        /// Gets or sets the communication port used for PIL tests
        /// </summary>
        [Category("Debug")]
        [PropertyChangedEvent]
        [UncheckedGetter]
        [UncheckedSetter]
        [FieldAlias("pilCommunicationPort")]
        public PilCommunicationPortEnum PilCommunicationPort
        {
            get
            {
                return this.pilCommunicationPort;
            }
            set
            {
                // This setter writes the field directly, with no writeability check and no change
                // event.
                this.pilCommunicationPort = value;
            }
        }

        /// <summary>
        /// Sets the property and raise property changed event if needed
        /// </summary>
        /// <param name="value">Value to set</param>
        private void SetPilCommunicationPort(PilCommunicationPortEnum value)
        {
            if (this.pilCommunicationPort != value)
            {
                this.pilCommunicationPort = value;
                // Unlike the other setters, this one notifies directly and does not go through
                // UpdateAfterPrimitiveChange.
                this.NotifyPropertyChanged("PilCommunicationPort");
            }
        }

        /// <summary>
        /// Gets or sets synchronisation of stimulus file with OSA file
        /// </summary>
        [DefaultValue(true)]
        public bool StoAreSynchronToOsaFile
        {
            get
            {
                return this.stoAreSynchronToOsaFile;
            }
            set
            {
                // The field is assigned directly, with no check and no notification.
                this.stoAreSynchronToOsaFile = value;
            }
        }

        #endregion
        #region Entity Properties

        /// <summary>
        /// Gets ExternalVpuPort entity list
        /// </summary>
        [UncheckedGetter]
        [Category("Debug")]
        [PropertyChangedEvent]
        public OrderedEntityList<ExternalVpuPort> ExternalVpuPorts
        {
            get { return this.externalVpuPorts; }
        }

        #endregion
        #region BaseElement Overrides

        /// <summary>
        /// Error checking for name
        /// </summary>
        /// <param name="proposalName">name to check</param>
        /// <returns>true if proposal Name is appropriate, otherwise false</returns>
        protected override ElementCheckResult IsStringApplicableIdentifier(string proposalName)
        {
            // Names must be valid C identifiers, which matches the default "ExternalVpu" name
            // given at construction.
            return proposalName.IsStringCIdentifier();
        }

        /// <summary>
        /// Called when all primitives of the element have to be exchanged against the elements primitives.
        /// </summary>
        /// <param name="sourceEntity">Entity holding primitives to copy from.</param>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // The primitives are copied before the base update runs, so base logic that follows
            // already sees the new values.
            this.InitializePrimitivesForCopy((ExternalVpu)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }
        #endregion
        #region BaseObject Overrides

        /// <summary>
        /// Sets the default values of all properties of this object.
        /// </summary>
        public void SetDefaultValues()
        {
            // The defaults go through the public setters, so the writeable and range checks apply.
            // Zero is within range for both drift and offset.
            this.Drift = 0;
            this.Offset = 0;
        }
        /// <summary>
        ///Deep copies this instance.
        /// </summary>
        /// <returns>The deep copied instance.</returns>
        internal override Object DeepCopy(ICopyProtocol copyProtocol)
        {
            // If the protocol already has a copy of this instance, that copy is returned. Shared
            // references stay shared in the copied graph, and cyclic references do not recurse
            // forever.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            ExternalVpu copiedValue = new ExternalVpu(this, copyProtocol);
            // The copy is built through the copy constructor and not loaded by the ORM, so the
            // ORM-side initialisation is run here explicitly.
            copiedValue.InitializeByORMapper();
            return copiedValue;
        }
        #endregion

        #region Private Functions
        /// <summary>
        /// Initialization of the entity
        /// </summary>
        private void Initialize()
        {
            this.externalVpuPorts = new OrderedEntityList<ExternalVpuPort>(this);
            // Temporary entities, such as the probe created in CheckAddNewVpuPort, skip the
            // defaults. This avoids running setter checks and change notifications for an object
            // that is thrown away.
            if (BaseElement.CreateTempEntity == false)
            {
                this.SetDefaultValues();
            }
        }

        /// <summary>
        /// Init primitives for copy
        /// </summary>
        /// <param name="source">Source element</param>
        private void InitializePrimitivesForCopy(ExternalVpu source)
        {
            this.drift = source.drift;
            this.offset = source.offset;
            this.pilCommunicationPort = source.pilCommunicationPort;
            this.originId = source.originId;
            this.vpuKind = source.vpuKind;
            this.xcpPort1 = source.xcpPort1;
            this.xcpPort2 = source.xcpPort2;
            this.stoAreSynchronToOsaFile = source.stoAreSynchronToOsaFile;
        }

        /// <summary>
        /// PropertyChilds (which are not entity lists) do override this to delete the property child.
        /// </summary>
        /// <param name="child">The property child.</param>
        /// <returns> True if the child has been deleted.</returns>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            return base.DeletePropertyChild(child);
        }

        #endregion
        #region INamedEntity Implementation
        #region Three Functions for SetName

        /// <summary>
        /// Tries to set name
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>ElementCheckResult</returns>
        public override ElementCheckResult TrySetName(string value)
        {
            ElementCheckResult result = this.CheckSetName(value);
            return result;
        }

        /// <summary>
        /// Checks the possibility to set name.
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>ElementCheckResult</returns>
        public override ElementCheckResult CheckSetName(string value)
        {
            // Public renaming is always refused. Names can be set only through the internal path
            // used by deserialisation.
            ElementCheckResult result = new ElementCheckResult(() => new SetNotPossibleErrorMessage("Name"), () => new SetNotPossibleErrorException(new SetNotPossibleErrorMessage("Name")));
            return result;
        }

        /// <summary>
        /// Determines whether the name can be changed.
        /// </summary>
        /// <returns>ElementCheckResult</returns>
        public override ElementCheckResult CheckIsNameWriteable()
        {
            // The name is never reported as writeable, which matches the refusal in CheckSetName.
            ElementCheckResult result = new ElementCheckResult(() => new SetNotPossibleErrorMessage("Name"), () => new SetNotPossibleErrorException(new SetNotPossibleErrorMessage("Name")));
            return result;
        }
        #endregion
        #region Internal Three Functions for SetName

        /// <summary>
        /// Tries to set name without checks for write access. Needed for deserialization purposes!
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>ElementCheckResult</returns>
        public ElementCheckResult TrySetNameInternal(string value)
        {
            ElementCheckResult result = this.CheckSetNameInternal(value);
            if (result)
            {
                this.SetNameInternal(value);
            }

            return result;
        }

        /// <summary>
        /// Checks the possibility to set name without checks for write access.
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>ElementCheckResult</returns>
        public ElementCheckResult CheckSetNameInternal(string value)
        {
            // The internal path skips the write-access check, but it still requires a C identifier
            // and, where applicable, a name that is unique in the namespace.
            ElementCheckResult result = this.IsStringApplicableIdentifier(value);
            result = result && this.IsNameUnique(value);
            return result;
        }

        /// <summary>
        /// Sets name without checks for write access or name uniqueness.
        /// Use of this function is not recommended! Only use if neccessary while handling with deserialization.
        /// </summary>
        /// <param name="value">Value to set.</param>
        public void SetNameInternal(string value)
        {
            // This sets the name directly, with no identifier or uniqueness check, so a caller
            // that skips CheckSetNameInternal can store any string.
            this.SetName(value);
        }
        #endregion
        #region Helper Functions for INamedEntity

        /// <summary>
        /// Checks the name uniqueness.
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>Empty if name is unique, otherwise a ElementError.</returns>
        private ElementCheckResult IsNameUnique(string value)
        {
            ElementCheckResult result = ElementCheckResult.Empty;
            // Uniqueness is checked only when the VPU is already a member of its namespace. A
            // detached element, or one not yet added, always passes.
            if (this.CheckGetNamespace() && this.Namespace != null)
            {
                if (this.Namespace.OwnedMembers.ContainsValueOrID(this))
                {
                    if (!this.Namespace.CheckUniqueName(this, value))
                    {
                        result &= new ElementCheckResult(() => new NameExistsInNamespaceMessage(), () => new NameExistsInNamespaceException(new NameExistsInNamespaceMessage()));
                    }
                }
            }

            return result;
        }

        #endregion
        #region Three Functions for SetDescription

        #region SET
        /// <summary>
        /// Tries to set description without checks for write access. Needed for deserialization purposes!
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>ElementCheckResult</returns>
        public ElementCheckResult TrySetDescriptionInternal(string value)
        {
            ElementCheckResult result = this.CheckSetDescriptionInternal(value);
            if (result)
            {
                this.SetDescription(value);
            }

            return result;
        }

        /// <summary>
        /// Checks the possibility to set description without checks for write access.
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>ElementCheckResult</returns>
        public ElementCheckResult CheckSetDescriptionInternal(string value)
        {
            ElementCheckResult result = new ElementCheckResult();
            // Null and empty descriptions pass. Any other text must not be longer than the largest
            // database column size.
            if (!string.IsNullOrEmpty(value) && value.Length > BaseElement.DBColumnSizeLargest)
            {
                result &= new ElementCheckResult(() => new StringTooLongMessage(), () => new StringTooLongException(new StringTooLongMessage()));
            }

            return result;
        }

        /// <summary>
        /// Determines whether the description can be changed.
        /// </summary>
        /// <returns>ElementCheckResult</returns>
        public override ElementCheckResult CheckIsDescriptionWriteable()
        {
            // The description is never reported as writeable through the public API.
            // TrySetDescriptionInternal is the way to change it.
            ElementCheckResult result = new ElementCheckResult(() => new SetNotPossibleErrorMessage("Description"), () => new SetNotPossibleErrorException(new SetNotPossibleErrorMessage("Description")));
            return result;
        }
        #endregion

        #endregion
        #endregion

        #region IVisibleEntity Implementation

        /// <summary>
        /// Gets a value indicating whether this instance has any of the packages in Visibility .
        /// </summary>
        [Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// Gets VisibleQualifiedName without identifiers. e.g. "Project/Data" instead of "79dd4351-bc94-44e1-87cc-2f1dd6df2378.4b2a371c-159a-48ae-b9f3-c4585cd00b5a/835ac4d6-4d0f-4051-8730-63cae6b19d43"
        /// </summary>
        [Category("Debug")]
        public override Pathname VisibleQualifiedName
        {
            get
            {
                if (this.Owner != null)
                {
                    // The path is the owner's visible path, then "VPUs", then the name. For
                    // example, "Sys" with a VPU called "Vpu1" gives "Sys/VPUs/Vpu1".
                    return (this.Owner as NamedEntity).VisibleQualifiedName.AppendPathSegment("VPUs").AppendPathSegment(this.Name);
                }
                else
                {
                    // Without an owner, the path consists of the name alone.
                    return new Pathname(this.Name);
                }
            }
        }

        /// <summary>
        /// Gets the default image information
        /// </summary>
        [UncheckedGetter]
        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get
            {
                // The icon follows the kind. Any kind other than the VECU and TargetLink kinds
                // gets the environment icon.
                if (this.VpuKind == SDVpuKind.VecuVpu)
                {
                    return new KeyValuePair<string, Image>("Entities.Simulations.VecuVpuIcon", this.ClassInfo.AllIcons["VecuVpuIcon"]);
                }
                else if (this.VpuKind == SDVpuKind.TargetLinkVpu)
                {
                    return new KeyValuePair<string, Image>("Entities.Simulations.TargetLinkVpuIcon", this.ClassInfo.AllIcons["TargetLinkVpuIcon"]);
                }
                else
                {
                    return new KeyValuePair<string, Image>("Entities.Simulations.EnvironmentVpuIcon", this.ClassInfo.AllIcons["EnvironmentVpuIcon"]);
                }
            }
        }

        /// <summary>
        /// Gets the element type (inverse search)
        /// </summary>
        [UncheckedGetter]
        public override string ElementType
        {
            get
            {
                // The type text also follows the kind. Any kind other than VECU and DsOffSim is
                // labelled as a TargetLink VPU.
                if (this.VpuKind == SDVpuKind.VecuVpu)
                {
                    return SimulationsResources.VecuVpuElementType;
                }
                else if (this.VpuKind == SDVpuKind.DsOffSimVpu)
                {
                    return SimulationsResources.EnvironmentVpuElementType;
                }
                else
                {
                    return SimulationsResources.TargetLinkVpuElementType;
                }
            }
        }

        #endregion

        #region EntityList Wrapper

        /// <summary>
        /// Method to execute an add command on the given list.
        /// No pre/post call will be executed.
        /// </summary>
        /// <remarks>
        /// If it is necessary to add an element without tests (e.g. in the deserialization),  
        /// this method can be used.
        /// </remarks>
        internal override void AddWithoutTests(IList list, object newObject)
        {
            // Deserialisation uses this path. It skips the writeable and namespace checks, but it
            // still raises the add event, so listeners stay in sync.
            if (list == this.ExternalVpuPorts)
            {
                int index = this.ExternalVpuPorts.InternalAdd((ExternalVpuPort)newObject);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(this.ExternalVpuPorts, index, newObject);
                this.UpdateAfterListChange(null, (ExternalVpuPort)newObject, this.ExternalVpuPorts, eventArgs);
            }
            else
            {
                base.AddWithoutTests(list, newObject);
            }
        }

        /// <summary>
        /// Method to add an element to a given list.
        /// </summary>
        /// <returns> Returns the index at which the element was added</returns>
        internal override int Add(IList list, object newObject)
        {
            if (list == this.ExternalVpuPorts)
            {
                return this.AddVpuPort((ExternalVpuPort)newObject);
            }

            return base.Add(list, newObject);
        }

        /// <summary>
        /// Method to insert an element into a given list at a specified index
        /// </summary>
        internal override void Insert(IList list, int index, object newObject)
        {
            if (list == this.ExternalVpuPorts)
            {
                this.InsertVpuPort(index, (ExternalVpuPort)newObject);
                return;
            }

            base.Insert(list, index, newObject);
        }

        /// <summary>
        /// Checks the possibility to add an element to a given list.
        /// </summary>
        internal override ElementCheckResult CheckAdd(IList list, object newObject)
        {
            if (list == this.ExternalVpuPorts)
            {
                return this.CheckAddVpuPort((ExternalVpuPort)newObject);
            }

            return base.CheckAdd(list, newObject);
        }

        /// <summary>
        /// Createts and adds new element to a given ElementList
        /// </summary>
        internal override object AddNew(IList list)
        {
            if (list == this.ExternalVpuPorts)
            {
                return this.AddNewVpuPort();
            }

            return base.AddNew(list);
        }

        /// <summary>
        /// Checks the possibility to add a new element to a given ElementList
        /// </summary>
        internal override ElementCheckResult CheckAddNew(IList list)
        {
            if (list == this.ExternalVpuPorts)
            {
                return this.CheckAddNewVpuPort();
            }

            return base.CheckAddNew(list);
        }

        ///<summary>
        /// Removes an element from a given list.
        /// </summary>
        internal override bool Remove(IList list, object oldObject)
        {
            if (list == this.ExternalVpuPorts)
            {
                return this.RemoveVpuPort((ExternalVpuPort)oldObject);
            }

            return base.Remove(list, oldObject);
        }

        /// <summary>
        /// Checks the possibility for removing an element from a given element list.
        /// </summary>
        internal override ElementCheckResult CheckRemove(IList list, object oldObject)
        {
            if (list == this.ExternalVpuPorts)
            {
                return this.CheckRemoveVpuPort((ExternalVpuPort)oldObject);
            }

            return base.CheckRemove(list, oldObject);
        }

        /// <summary>
        /// Method to re-arrange the Position of an element in a given list.
        /// </summary>
        internal override bool Move(IList list, int from, int to)
        {
            if (list == this.ExternalVpuPorts)
            {
                return this.MoveVpuPort(from, to);
            }

            return base.Move(list, from, to);
        }

        /// <summary>
        /// Creates a new element without adding it to a list
        /// </summary>
        internal override object CreateNew(IList list)
        {
            if (list == this.ExternalVpuPorts)
            {
                return this.CreateNewExternalVpuPort();
            }

            return base.CreateNew(list);
        }

        internal override bool MoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            if (sourceList == this.ExternalVpuPorts)
            {
                return this.MoveVpuPortTo((ExternalVpuPort)entity, destinationList, newIndex);
            }

            return base.MoveTo(sourceList, entity, destinationList, newIndex);
        }

        internal override ElementCheckResult CheckMoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            if (sourceList == this.ExternalVpuPorts)
            {
                return this.CheckMoveVpuPortTo((ExternalVpuPort)entity, destinationList, newIndex);
            }

            return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
        }

        /// <summary>
        /// Sort entitie list sorted by internal identifier values.
        /// </summary>
        internal override void Sort(IList list)
        {
            if (list == this.ExternalVpuPorts)
            {
                // Sorting reorders in place and raises a single Reorganized event, not one event
                // per moved item.
                this.externalVpuPorts.InternalSort();
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Reorganized(this.ExternalVpuPorts);
                this.UpdateAfterListChange(null, null, this.ExternalVpuPorts, eventArgs);
                return;
            }

            base.Sort(list);
        }

        /// <summary>
        /// Clears entity list, removes all items
        /// </summary>
        internal override void Clear(IList list)
        {
            if (list == this.ExternalVpuPorts)
            {
                this.ClearVpuPorts();
                return;
            }

            base.Clear(list);
        }

        /// <summary>
        /// Sorts all child lists of the entity. \n
        /// List accessor knows that child elements have changed position.
        /// </summary>
        public void SortChilds()
        {
            // This does the same as Sort on the port list, which is the only child list this class
            // sorts itself.
            this.ExternalVpuPorts.InternalSort();
            EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Reorganized(this.ExternalVpuPorts);
            this.UpdateAfterListChange(null, null, this.ExternalVpuPorts, eventArgs);
        }

        #endregion

        #region IChildSortableEntity Implementation

        #region Socket Partner Methods

        /// <summary>
        /// Add to the VpuPort list.
        /// </summary>
        /// <param name="externalVpuPort">VpuPort to add</param>
        /// <returns>The index where the externalVpuPort has been inserted</returns>
        public int AddVpuPort(ExternalVpuPort externalVpuPort)
        {
            ElementCheckResult result = this.CheckAddVpuPort(externalVpuPort);
            if (result)
            {
                int index = this.ExternalVpuPorts.InternalAdd(externalVpuPort);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(this.ExternalVpuPorts, index, externalVpuPort);
                this.UpdateAfterListChange(null, (ExternalVpuPort)externalVpuPort, this.ExternalVpuPorts, eventArgs);
                return index;
            }

            // On a failed check, the exception carried by the check result is thrown, so callers
            // that want no exception should use CheckAddVpuPort first.
            throw result.Exception;
        }

        /// <summary>
        /// Insert to the VpuPort list at a specific position.
        /// </summary>
        /// <param name="index">Target index</param>
        /// <param name="externalVpuPort">VpuPort to add</param>
        public void InsertVpuPort(int index, ExternalVpuPort externalVpuPort)
        {
            ElementCheckResult result = this.CheckAddVpuPort(externalVpuPort);
            if (result)
            {
                this.ExternalVpuPorts.InternalInsert(index, externalVpuPort);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.InsertItem(this.ExternalVpuPorts, index, externalVpuPort);
                this.UpdateAfterListChange(null, (ExternalVpuPort)externalVpuPort, this.ExternalVpuPorts, eventArgs);
                return;
            }

            // As with AddVpuPort, a failed check throws and the list is left unchanged.
            throw result.Exception;
        }

        /// <summary>
        /// Checks the possibility to add a VpuPort to the ExternalVpuPorts list
        /// </summary>
        /// <param name="externalVpuPort">VpuPort to check</param>
        public ElementCheckResult CheckAddVpuPort(ExternalVpuPort externalVpuPort)
        {
            ElementCheckResult result = ElementCheckResult.Empty;
            result = result && this.CheckIsWriteable();
            // A port is accepted only if it is a valid item for this VPU's namespace, in addition
            // to the VPU being writeable.
            result = result && this.CheckNamespaceItem(externalVpuPort);
            return result;
        }

        /// <summary>
        /// Add a new element to the VpuPort list and return it.
        /// </summary>
        /// <returns>New ExternalVpuPort</returns>
        public ExternalVpuPort AddNewVpuPort()
        {
            ExternalVpuPort newExternalVpuPort = this.CreateNewExternalVpuPort();
            // If the add check fails, AddVpuPort throws, and the created port is not returned.
            this.AddVpuPort(newExternalVpuPort);
            return newExternalVpuPort;
        }

        /// <summary>
        /// Checks the possibility to add a new element to the VpuPort list and return it.
        /// </summary>
        /// <returns>ElementCheckResult</returns>
        public ElementCheckResult CheckAddNewVpuPort()
        {
            ElementCheckResult result = ElementCheckResult.Empty;
            // The using block ends temporary-creation mode even if the check throws. Without it,
            // later entities would also skip their default values.
            using (BaseElement.TempElementCreation())
            {
                // A throwaway port is created only so that the add check can run against a real
                // instance. It is never added to the list.
                result = this.CheckAddVpuPort(this.CreateNewExternalVpuPort());
            }

            return result;
        }

        /// <summary>
        /// Creates a new ExternalVpuPort.
        /// </summary>
        /// <returns>ExternalVpuPort</returns>
        public ExternalVpuPort CreateNewExternalVpuPort()
        {
            // The new port is created with this VPU as its owner, but it is not yet part of the
            // list.
            ExternalVpuPort externalVpuPort = ExternalVpuPort.CreateNew(this);
            return externalVpuPort;
        }

        /// <summary>
        /// Remove to the VpuPort list.
        /// </summary>
        /// <param name="externalVpuPort">VpuPort to remove.</param>
        /// <returns>True if the removal was successfull.</returns>
        public bool RemoveVpuPort(ExternalVpuPort externalVpuPort)
        {
            ElementCheckResult result = this.CheckRemoveVpuPort(externalVpuPort);
            if (result)
            {
                // The index is read before removal, because afterwards the port is no longer in
                // the list and the event could not report where it was.
                int index = this.ExternalVpuPorts.IndexOf(externalVpuPort);
                bool blReturn = this.ExternalVpuPorts.InternalRemove(externalVpuPort);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.RemoveItem(this.ExternalVpuPorts, index, externalVpuPort);
                this.UpdateAfterListChange(externalVpuPort, null, this.ExternalVpuPorts, eventArgs);

                return blReturn;
            }

            // A failed remove check throws instead of returning false. False here only reflects
            // what the list removal itself reports.
            throw result.Exception;
        }

        /// <summary>
        /// Checks the possibility to remove a VpuPort from the ExternalVpuPorts list
        /// </summary>
        /// <param name="externalVpuPort">VpuPort to remove.</param>
        public ElementCheckResult CheckRemoveVpuPort(ExternalVpuPort externalVpuPort)
        {
            ElementCheckResult result = ElementCheckResult.Empty;
            result = result && this.CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Move an element from one position to another position within the ExternalVpuPorts list
        /// </summary>
        /// <param name="from">Current position index.</param>
        /// <param name="to">Target position index.</param>
        /// <returns>True if the move was successfull.</returns>
        public bool MoveVpuPort(int from, int to)
        {
            // Moving an item onto its own position, or a move that the list rejects, returns false
            // and raises no change event.
            if (from != to)
            {
                if (this.ExternalVpuPorts.InternalMove(from, to))
                {
                    // After a successful move, the moved item sits at the target index. For
                    // example, moving from 0 to 2 puts the former first port at index 2.
                    ExternalVpuPort movedObject = this.ExternalVpuPorts[to];
                    EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedInside(this.ExternalVpuPorts, from, to, movedObject);
                    this.UpdateAfterListChange(null, null, this.ExternalVpuPorts, eventArgs);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Moves ExternalVpuPort to another list.
        /// </summary>
        /// <param name="externalVpuPort">The ordered entity to move.</param>
        /// <param name="destinationList">The target list.</param>
        /// <param name="newIndex">The new index in the target list.</param>
        public bool MoveVpuPortTo(ExternalVpuPort externalVpuPort, IList destinationList, int newIndex)
        {
            ElementCheckResult result = this.CheckMoveVpuPortTo(externalVpuPort, destinationList, newIndex);
            if (result)
            {
                // Removal from this list comes first and insertion into the destination second.
                // Both were checked beforehand, so the port does not stay in both lists. The
                // result reports the removal, not the insert.
                bool returnValue = this.RemoveVpuPort(externalVpuPort);
                // Inserting through the IList interface routes the operation to the destination's
                // own owner, which raises that list's change events.
                destinationList.Insert(newIndex, externalVpuPort);
                return returnValue;
            }

            throw result.Exception;
        }

        /// <summary>
        /// Checks the possibility to move the ExternalVpuPort to another list
        /// </summary>
        /// <param name="externalVpuPort">The ordered entity to move.</param>
        /// <param name="destinationList">The target list.</param>
        /// <param name="newIndex">The new index in the target list.</param>
        public ElementCheckResult CheckMoveVpuPortTo(ExternalVpuPort externalVpuPort, IList destinationList, int newIndex)
        {
            ElementCheckResult result = ElementCheckResult.Empty;
            // Only entity lists can be move targets, because the add check is delegated to the
            // owner of the destination list.
            if (destinationList is IInternalEntityList)
            {
                result = result && this.CheckRemoveVpuPort(externalVpuPort);
                // The destination owner decides whether it accepts the port. This VPU only decides
                // whether the port may leave.
                result = result && ((IInternalEntityList)destinationList as IEntityList).EntityListOwner.CheckAdd(destinationList, externalVpuPort);
            }
            else
            {
                result = new ElementCheckResult(() => new CannotPerformListOperationMessage("VpuPort", "Move To", "VpuPort"), () => new CannotPerformListOperationException(new CannotPerformListOperationMessage("VpuPort", "Move To", "VpuPort")));
            }

            return result;
        }

        /// <summary>
        /// Clears ExternalVpuPort .
        /// Removes all items in ExternalVpuPort  and call removed all the items from their parent list.
        /// </summary>
        public void ClearVpuPorts()
        {
            // The ports are snapshotted before the list is emptied. Both the Cleared event and
            // DeleteChildren need the removed items after InternalClear has run.
            List<ExternalVpuPort> notifyList = new List<ExternalVpuPort>(this.ExternalVpuPorts);
            this.ExternalVpuPorts.InternalClear();
            EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Cleared(this.ExternalVpuPorts, notifyList);
            this.UpdateAfterListChange(null, null, this.ExternalVpuPorts, eventArgs);
            // The children are deleted only after listeners have been told the list was cleared.
            // On an empty list, both steps run with an empty snapshot.
            this.DeleteChildren(notifyList);
        }

        /// <summary>
        /// Contains the ExternalVpuPort .
        /// </summary>
        /// <param name="name">Name text for test if contains.</param>
        /// <returns>Whether this name is found in the list.</returns>
        public bool ContainsVpuPort(string name)
        {
            // The list itself is locked while it is enumerated, so that concurrent changes under
            // the same lock cannot alter it mid-loop.
            lock (this.ExternalVpuPorts)
            {
                foreach (ExternalVpuPort listedItem in this.ExternalVpuPorts)
                {
                    // Names are compared case-insensitively, so "PortA" and "porta" count as the
                    // same port.
                    if (string.Compare(listedItem.Name, name, true) == 0)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        #endregion

        #endregion
    }
}
