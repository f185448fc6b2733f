using System;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.Properties.TopologyProperties;

namespace torneTec.SystemDesk.Entities.Topology
{
    /// <summary>
    /// Element that describes Flexray protocol specific settings for ecu related flexray communication controllers. 
    /// In addition to the topologically relationsship S1 topology shall provide the detailed configuration settings for the Flexray Cluster(as specified in <see cref="FlexrayClusterValue" /> ).Since the contained / referenced data is part of S1 topology the parameters are already part of the Flexray data model. 
    /// This information is not new for S1 topology but is in particular relevant for subsequent behavioral modeling i.e. "transmitter" "communication" "slot" "arbitration scheme". 
    /// </summary>
    public sealed partial class FlexrayCommunicationControllerValue : CommunicationControllerValue
    {
    
                /// <summary>
        /// Value that expresses the expected required correction set, as specified by the Protocol Engine § 8.3.4.2, § 8.3.4.3 and § 8.3.4.6. 
        /// Expressed in gdMacrotick as 20-bit two’s complement. May be set to zero of no cluster drift damping is required.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("rateCorrectionOut")]
        [PropertyChangedEvent()]
        [UncheckedGetter()]
        [System.ComponentModel.Category("Debug")]
        public int RateCorrectionOut
        {
            get =>
            this.rateCorrectionOut;

            set
            {
                // The public setter throws through EvaluateResultForException when the check
                // fails. Callers that must not throw should use TrySetRateCorrectionOut and read
                // its result.
                ElementCheckResult setResult = this.TrySetRateCorrectionOut(value);
                BaseElement.EvaluateResultForException(setResult);
            }
        }
        private void SetRateCorrectionOut(int value)
        {
            // Writing the current value again does nothing, so no change event or update fires.
            if (this.rateCorrectionOut != value)
            {
                this.rateCorrectionOut = value;
                // DontUpdateCounter is passed for every property of this class, so these edits do
                // not advance the synchronization counter.
                this.UpdateAfterPrimitiveChange(nameof(RateCorrectionOut), SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }
        public ElementCheckResult TrySetRateCorrectionOut(Int32 value)
        {
            // The field is written only when the check passes. On failure the old value stays and
            // the failing result is returned.
            ElementCheckResult result = this.CheckSetRateCorrectionOut(value);
            if (result)
            {
                this.SetRateCorrectionOut(value);
            }

            return result;
        }

        public ElementCheckResult CheckSetRateCorrectionOut(Int32 value)
        {
            // The writeability check comes first. The value check runs only on a writeable
            // element, so a read-only element reports only that it is read-only.
            ElementCheckResult result = this.CheckIsWriteable();
            if (result)
            {
                result &= this.IsRateCorrectionOutValid(value);
            }

            return result;
        }

        private ElementCheckResult IsRateCorrectionOutValid(Int32 value)
        {
            // Negative values are rejected and zero is accepted.
            return ElementCheckResultHelper.IsValueNotNegative(value);
        }

            /// <summary>
        /// Value that expresses the samples/microtick to be used. 0: 1 sample/microtick; 1: 2 samples/microtick
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("samplesPerMicrotick")]
        [PropertyChangedEvent()]
        [UncheckedGetter()]
        [System.ComponentModel.Category("Debug")]
        public int SamplesPerMicrotick
        {
            get =>
            this.samplesPerMicrotick;

            set
            {
                // Fails through EvaluateResultForException, like the other property setters.
                ElementCheckResult setResult = this.TrySetSamplesPerMicrotick(value);
                BaseElement.EvaluateResultForException(setResult);
            }
        }
        private void SetSamplesPerMicrotick(int value)
        {
            if (this.samplesPerMicrotick != value)
            {
                this.samplesPerMicrotick = value;
                this.UpdateAfterPrimitiveChange(nameof(SamplesPerMicrotick), SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }
        public ElementCheckResult TrySetSamplesPerMicrotick(Int32 value)
        {
            ElementCheckResult result = this.CheckSetSamplesPerMicrotick(value);
            if (result)
            {
                this.SetSamplesPerMicrotick(value);
            }

            return result;
        }

        public ElementCheckResult CheckSetSamplesPerMicrotick(Int32 value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            if (result)
            {
                result &= this.IsSamplesPerMicrotickValid(value);
            }

            return result;
        }

        private ElementCheckResult IsSamplesPerMicrotickValid(Int32 value)
        {
            // Negative values are rejected and zero is accepted.
            return ElementCheckResultHelper.IsValueNotNegative(value);
        }

            /// <summary>
        /// Value that expresses if the high-noise single slot mode is enabled. true: single slot mode enabled; false: single slot mode disabled
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("singleSlotEnabled")]
        [PropertyChangedEvent()]
        [UncheckedGetter()]
        [System.ComponentModel.Category("Debug")]
        public bool SingleSlotEnabled
        {
            get =>
            this.singleSlotEnabled;

            set
            {
                // Fails through EvaluateResultForException, like the other property setters.
                ElementCheckResult setResult = this.TrySetSingleSlotEnabled(value);
                BaseElement.EvaluateResultForException(setResult);
            }
        }
        private void SetSingleSlotEnabled(bool value)
        {
            if (this.singleSlotEnabled != value)
            {
                this.singleSlotEnabled = value;
                this.UpdateAfterPrimitiveChange(nameof(SingleSlotEnabled), SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }
        public ElementCheckResult TrySetSingleSlotEnabled(Boolean value)
        {
            ElementCheckResult result = this.CheckSetSingleSlotEnabled(value);
            if (result)
            {
                this.SetSingleSlotEnabled(value);
            }

            return result;
        }

        public ElementCheckResult CheckSetSingleSlotEnabled(Boolean value)
        {
            // A bool has no value rule, so only writeability is checked.
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

            /// <summary>
        /// Value that expresses if the Communication_Controller is capable to be a startup node. If false then the node takes part to the startup procedure.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("startUpNode")]
        [PropertyChangedEvent()]
        [UncheckedGetter()]
        [System.ComponentModel.Category("Debug")]
        public bool StartUpNode
        {
            get =>
            this.startUpNode;

            set
            {
                // Fails through EvaluateResultForException, like the other property setters.
                ElementCheckResult setResult = this.TrySetStartUpNode(value);
                BaseElement.EvaluateResultForException(setResult);
            }
        }
        private void SetStartUpNode(bool value)
        {
            if (this.startUpNode != value)
            {
                this.startUpNode = value;
                this.UpdateAfterPrimitiveChange(nameof(StartUpNode), SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }
        public ElementCheckResult TrySetStartUpNode(Boolean value)
        {
            ElementCheckResult result = this.CheckSetStartUpNode(value);
            if (result)
            {
                this.SetStartUpNode(value);
            }

            return result;
        }

        public ElementCheckResult CheckSetStartUpNode(Boolean value)
        {
            // A bool has no value rule, so only writeability is checked.
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

            /// <summary>
        /// Value that expresses the number of cycles that shall elapse since the transmission of a sync frame, before re-integration may occur.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("syncSlot")]
        [PropertyChangedEvent()]
        [UncheckedGetter()]
        [System.ComponentModel.Category("Debug")]
        public int SyncSlot
        {
            get =>
            this.syncSlot;

            set
            {
                // Fails through EvaluateResultForException, like the other property setters.
                ElementCheckResult setResult = this.TrySetSyncSlot(value);
                BaseElement.EvaluateResultForException(setResult);
            }
        }
        private void SetSyncSlot(int value)
        {
            if (this.syncSlot != value)
            {
                this.syncSlot = value;
                this.UpdateAfterPrimitiveChange(nameof(SyncSlot), SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }
        public ElementCheckResult TrySetSyncSlot(Int32 value)
        {
            ElementCheckResult result = this.CheckSetSyncSlot(value);
            if (result)
            {
                this.SetSyncSlot(value);
            }

            return result;
        }

        public ElementCheckResult CheckSetSyncSlot(Int32 value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            if (result)
            {
                result &= this.IsSyncSlotValid(value);
            }

            return result;
        }

        private ElementCheckResult IsSyncSlotValid(Int32 value)
        {
            // Negative values are rejected and zero is accepted.
            return ElementCheckResultHelper.IsValueNotNegative(value);
        }

            /// <summary>
        /// Value that expresses the number of consecutive transmission that shall be used during the startup procedure. &lt; 2
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("wakeUpPattern")]
        [PropertyChangedEvent()]
        [UncheckedGetter()]
        [System.ComponentModel.Category("Debug")]
        public int WakeUpPattern
        {
            get =>
            this.wakeUpPattern;

            set
            {
                // Fails through EvaluateResultForException, like the other property setters.
                ElementCheckResult setResult = this.TrySetWakeUpPattern(value);
                BaseElement.EvaluateResultForException(setResult);
            }
        }
        private void SetWakeUpPattern(int value)
        {
            if (this.wakeUpPattern != value)
            {
                this.wakeUpPattern = value;
                this.UpdateAfterPrimitiveChange(nameof(WakeUpPattern), SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }
        public ElementCheckResult TrySetWakeUpPattern(Int32 value)
        {
            ElementCheckResult result = this.CheckSetWakeUpPattern(value);
            if (result)
            {
                this.SetWakeUpPattern(value);
            }

            return result;
        }

        public ElementCheckResult CheckSetWakeUpPattern(Int32 value)
        {
            // Only writeability is checked, so any int value is accepted when the element is
            // writeable.
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }
        #region Constructors

        protected internal override ElementCheckResult IsChannelValidForController(PhysicalChannelValue value)
        {
            // The base rules are checked first. The FlexRay channel check runs only if they pass,
            // and it rejects any channel that is not a FlexrayPhysicalChannelValue.
            ElementCheckResult result = base.IsChannelValidForController(value);
            if (result)
            {
                // &= keeps any failure the base check already recorded.
                result &= BaseElement.CheckGetSubsettedProperty<FlexrayPhysicalChannelValue>(value, "Flexray Channel");
            }

            return result;
        }
        /// <summary>
        /// Creates a new instance with an automatic name prefixed by Flexray Communication Controller_
        /// </summary>
        /// <param name="owner">The parent EcuInstanceValue that holds the instance.</param>
        /// <returns>The newly created FlexrayCommunicationControllerValue</returns>
        public static FlexrayCommunicationControllerValue CreateNew(EcuInstanceValue owner)
        {
            // The object initializer sets Name after the owner constructor has already assigned a
            // default name. Both names come from the same prefix, with no proposal.
            FlexrayCommunicationControllerValue newFlexrayCommunicationControllerValue = new FlexrayCommunicationControllerValue(owner)
            {
                Name = EntityFoundation.Core.Namespace.CreateNewDefaultName(owner, TopologyResources.FlexrayCommunicationControllerValuePrefix, null)
            };

            return newFlexrayCommunicationControllerValue;
        }

        /// <summary>
        ///     Initializes a new instance of the
        ///     <see cref="FlexrayCommunicationControllerValue"/> class.
        ///     Only for ORM purposes
        /// </summary>
        [Obsolete("Only for ORM purposes")]
        private FlexrayCommunicationControllerValue()
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="FlexrayCommunicationControllerValue"/> class.
        /// </summary>
        public FlexrayCommunicationControllerValue(String name, EcuInstanceValue owner)
            : base(name, owner)
        {
            this.InitializeByConstructor();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FlexrayCommunicationControllerValue"/> with an automatic name prefixed by Flexray Communication Controller_ .
        /// Ist created in the owning EcuInstanceValue.
        /// </summary>
        /// <param name="owner">The parent EcuInstanceValue that holds the instance.</param>
        public FlexrayCommunicationControllerValue(EcuInstanceValue owner)
            : this(DefaultName(owner), owner)
        {           
        }
        #endregion

        #region Copy methods

        /// <summary>
        /// Initializes a new instance of the <see cref="FlexrayCommunicationControllerValue" /> class.
        /// Deep copy means: Copy "everything" that is reachable from the source entity except the parts
        /// that are already included in the copy protocol (for cyclic "networks").
        /// </summary>
        /// <param name="source">The source entity.</param>
        /// <param name="copyProtocol">The copy protocol, used to handle single instances (upcoming and already aggregated).</param>
        private FlexrayCommunicationControllerValue(FlexrayCommunicationControllerValue source, ICopyProtocol copyProtocol)
           : base(source, copyProtocol)
        {
            // This runs after the base copy constructor, so the fields this class declares take
            // the source's values last.
            this.InitializePrimitivesForCopy(source); // Always copy the primitives
        }

        #endregion

        /// <summary>
        /// Returns a default name for a new element of this type.
        /// </summary>
        /// <param name="owner">The instance that will be the parent of the new element.</param>
        /// <param name="proposalName">The preferred name for the new object.</param>
        /// <returns>The trimmed string.</returns>
        private static string DefaultName(Entities.Topology.EcuInstanceValue owner, string proposalName = null)
        {
            // proposalName is passed on to Namespace.CreateNewDefaultName, which builds the name
            // from the owner and the FlexRay controller prefix.
            return EntityFoundation.Core.Namespace.CreateNewDefaultName(owner, TopologyResources.FlexrayCommunicationControllerValuePrefix, proposalName);
        }


        /// <summary>
        /// Common initialization that is only possible after the OpenAccess ORM
        /// has set its internal values (for example all primitive attributes).
        /// Do not use the constructors of this class to set default values if this method is overwritten (this method will not be called when a constructor is called).
        /// </summary>
        private void Initialize()
        {
                   // These are the start values for a newly constructed element. Any new primitive
                   // field needs an entry here and in InitializePrimitivesForCopy.
                   this.acceptedStartupRange = 0;
             this.allowHaltDueToClock = false;
             this.allowPassiveToActive = 0;
             this.clusterDriftDamping = 0;
             this.decodingCorrection = 0;
             this.delayCompensationA = 0;
             this.delayCompensationB = 0;
             this.dynamicSegmentEnable = false;
             this.externOffsetCorrection = 0;
             this.externRateCorrection = 0;
             this.keySlotID = 0;
             this.keySlotUsedForStartUp = false;
             this.keySlotUsedForSync = false;
             this.latestTX = 0;
             this.macroInitialOffsetA = 0;
             this.macroInitialOffsetB = 0;
             this.maxDrift = 0;
             this.maximumDynamicPayloadLength = 0;
             this.microInitialOffsetA = 0;
             this.microInitialOffsetB = 0;
             this.microPerCycle = 0;
             // This default is 0.01, not 0, unlike the integer fields around it.
             this.microPerMacroNom = (ORDouble)0.01;
             this.microtickDuration = (ORDouble)0.01;
             this.offsetCorrectionOut = 0;
             this.rateCorrectionOut = 0;
             this.samplesPerMicrotick = 0;
             this.singleSlotEnabled = false;
             this.startUpNode = false;
             this.syncSlot = 0;
             this.wakeUpPattern = 0;
        }

        /// <summary>
        /// Initialization that may be called by OnLoad() from the constructor.
        /// Do not use the constructors of this class to set default values if this method is overwritten (this method will not be called when a constructor is called).
        /// </summary>
        private void InitializeByConstructor()
        {
            // Only the public constructors reach this, so defaults are set here and not in the
            // constructors themselves.
            this.Initialize();
        }


        /// <summary>
        /// Performs a deep copy.
        /// </summary>
        /// <param name="copyProtocol">The copy protocol that will be used, is null if no protocol was specified!</param>
        /// <returns>The copy of this instance.</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // A source already in the protocol maps to its existing copy, so an element reached
            // twice, or through a cycle, is copied only once and all references share that copy.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            // The copy constructor runs the base copy first and then the primitives; the ORM-side
            // initialization below runs only after both are in place.
            FlexrayCommunicationControllerValue result = new FlexrayCommunicationControllerValue(this, copyProtocol);
            // Copies are set up through the ORM initialization path, not through
            // InitializeByConstructor, so Initialize's defaults do not overwrite the copied
            // values.
            result.InitializeByORMapper();
            return result;
        }

        /// <summary>
        /// Initializes all properties of type Int, Double, Boolean with the values of the source.
        /// </summary>
        /// <param name="source">Aggregated element from which all properties of simple types are copied.</param>
        private void InitializePrimitivesForCopy(FlexrayCommunicationControllerValue source)
        {
                   // This list has to name every primitive field that Initialize names. A field
                   // left out here keeps its default in deep copies and shallow updates.
                   this.acceptedStartupRange = source.acceptedStartupRange;
             this.allowHaltDueToClock = source.allowHaltDueToClock;
             this.allowPassiveToActive = source.allowPassiveToActive;
             this.clusterDriftDamping = source.clusterDriftDamping;
             this.decodingCorrection = source.decodingCorrection;
             this.delayCompensationA = source.delayCompensationA;
             this.delayCompensationB = source.delayCompensationB;
             this.dynamicSegmentEnable = source.dynamicSegmentEnable;
             this.externOffsetCorrection = source.externOffsetCorrection;
             this.externRateCorrection = source.externRateCorrection;
             this.keySlotID = source.keySlotID;
             this.keySlotUsedForStartUp = source.keySlotUsedForStartUp;
             this.keySlotUsedForSync = source.keySlotUsedForSync;
             this.latestTX = source.latestTX;
             this.macroInitialOffsetA = source.macroInitialOffsetA;
             this.macroInitialOffsetB = source.macroInitialOffsetB;
             this.maxDrift = source.maxDrift;
             this.maximumDynamicPayloadLength = source.maximumDynamicPayloadLength;
             this.microInitialOffsetA = source.microInitialOffsetA;
             this.microInitialOffsetB = source.microInitialOffsetB;
             this.microPerCycle = source.microPerCycle;
             this.microPerMacroNom = source.microPerMacroNom;
             this.microtickDuration = source.microtickDuration;
             this.offsetCorrectionOut = source.offsetCorrectionOut;
             this.rateCorrectionOut = source.rateCorrectionOut;
             this.samplesPerMicrotick = source.samplesPerMicrotick;
             this.singleSlotEnabled = source.singleSlotEnabled;
             this.startUpNode = source.startUpNode;
             this.syncSlot = source.syncSlot;
             this.wakeUpPattern = source.wakeUpPattern;
        }

        /// <summary>
        /// Executes a shallow update.
        /// </summary>
        /// <param name="sourceEntity">The new version of this entity.</param>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // Copy local sources
            this.InitializePrimitivesForCopy((FlexrayCommunicationControllerValue)sourceEntity);
            // The primitives are written straight to the fields before the base update runs. This
            // skips the write checks, the validation and the change events that the property
            // setters would apply. The cast throws InvalidCastException if the source is not a
            // FlexrayCommunicationControllerValue.
            base.ShallowEntityUpdate(sourceEntity);
        }
    }
}
