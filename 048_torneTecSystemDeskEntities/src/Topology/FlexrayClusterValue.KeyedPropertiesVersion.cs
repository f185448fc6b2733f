namespace torneTec.SystemDesk.Entities.Topology
{
    using System;
    using torneTec.SystemDesk.Entities;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.Properties.TopologyProperties;
    using Telerik.OpenAccess;

    /// <summary>
    /// Logical container entity for global FlexRay settings.
    /// </summary>
    [ContextID(101, 920, 72)]
    [StandardIcon(typeof(TopologyResources), "_021829_16")]
    [ElementTypeName("FlexRay Cluster")]
    [IsSearchable]
    [DomainClassInfo]
    [PersistentAttribute()]
    [Serializable]
    public sealed partial class FlexrayClusterValue : CommunicationClusterValue
    {
        #region Properties working on the OR-Mapper encapsulated fields

        #region Public Properties

        /// <summary>
        /// Gets and sets ActionPointOffset
        /// 
        /// <para>Duration of the action point offset (given in number of macroticks)</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.ActionPointOffset)]
        public int ActionPointOffset
        {
            get
            {
                // The key must match the property name exactly. It is a plain string, so a
                // misspelling compiles without error. Keep it in step with the key used by the
                // setter below.
                return Get<int>("ActionPointOffset");
            }
            set
            {
                // Every setter in this class passes FullModelChange, not a narrower event, so
                // writing any single timing value updates the whole model. Nothing here checks the
                // value or compares it with the old one first.
                Set<int>(this, "ActionPointOffset", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets Bit
        /// 
        /// <para>Duration of a single bit in its coded repesentation in the course of frame transmission [μs]</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.Bit)]
        public ORDouble Bit
        {
            get
            {
                // Bit is an ORDouble in microseconds, while most other durations here are whole
                // counts of bits, macroticks or microticks. Convert units before comparing it with
                // those.
                return Get<ORDouble>("Bit");
            }
            set
            {
                // No range check is made here, so zero or a negative duration is stored as given.
                Set<ORDouble>(this, "Bit", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets BusGuardianEnablePart
        /// 
        /// <para>FlexRay bus guardian enable with numeric value part (0 ... 393884)</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.BusGuardianEnablePart)]
        public Nullable<int> BusGuardianEnablePart
        {
            get
            {
                // This is the only Nullable<int> property in the class, so null is a possible
                // value and callers must handle it. The 0 ... 393884 range in the summary is not
                // enforced by this getter or by the setter.
                return Get<Nullable<int>>("BusGuardianEnablePart");
            }
            set
            {
                // A null value is passed through to Set unchanged, so assigning null clears the
                // setting rather than storing zero.
                Set<Nullable<int>>(this, "BusGuardianEnablePart", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets CasRxLowMax
        /// 
        /// <para>Maximum duration of the wakeup symbol collision avoidance symbol (CAS) (given in number of bits)</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.CasRxLowMax)]
        public int CasRxLowMax
        {
            get
            {
                // The maximum is stored independently of CasRxLowMin. Nothing here keeps the
                // minimum at or below the maximum.
                return Get<int>("CasRxLowMax");
            }
            set
            {
                // Because each setter fires on its own, changing both CAS bounds raises two full
                // model changes. The model may briefly hold a minimum greater than the maximum
                // between the two assignments.
                Set<int>(this, "CasRxLowMax", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets CasRxLowMin
        /// 
        /// <para>Minimum duration of the wakeup symbol collision avoidance symbol (CAS) (given in number of bits)</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.CasRxLowMin)]
        public int CasRxLowMin
        {
            get
            {
                return Get<int>("CasRxLowMin");
            }
            set
            {
                // No check against CasRxLowMax is made here.
                Set<int>(this, "CasRxLowMin", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets ColdStartAttempts
        /// 
        /// <para>Maximum number of cold start attempts</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.ColdStartAttempts)]
        public int ColdStartAttempts
        {
            get
            {
                return Get<int>("ColdStartAttempts");
            }
            set
            {
                Set<int>(this, "ColdStartAttempts", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets Cycle
        /// 
        /// <para>FlexRay communication cycle duration [ms]</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.Cycle)]
        public ORDouble Cycle
        {
            get
            {
                // Cycle is in milliseconds, while MacroTickDuration is in microseconds. For
                // example, 5000 macroticks of 1 µs span 5000 µs, which is 5 ms. Nothing in this
                // class keeps Cycle, MacroPerCycle and MacroTickDuration consistent with each
                // other.
                return Get<ORDouble>("Cycle");
            }
            set
            {
                // Setting Cycle does not recompute MacroPerCycle or MacroTickDuration. Each of the
                // three is stored as written.
                Set<ORDouble>(this, "Cycle", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets DynamicSlotIdlePhase
        /// 
        /// <para>Dynamic slot idle phase (given in number of minislots). Note that the minislot action point offset and the idle detection time intervals should be taken into account.</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.DynamicSlotIdlePhase)]
        public int DynamicSlotIdlePhase
        {
            get
            {
                // The count is in minislots, not macroticks. Multiply by MinislotDuration to get
                // macroticks, so 2 minislots of 5 macroticks each give 10 macroticks.
                return Get<int>("DynamicSlotIdlePhase");
            }
            set
            {
                Set<int>(this, "DynamicSlotIdlePhase", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets ListenNoise
        /// 
        /// <para>Duration of the startup listen timeout (given in number of macroticks)</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.ListenNoise)]
        public int ListenNoise
        {
            get
            {
                return Get<int>("ListenNoise");
            }
            set
            {
                Set<int>(this, "ListenNoise", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets MacroInitialOffset
        /// 
        /// <para>Duration of the macrotick offset in the course of cluster initializing (given in number of microticks)</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.MacroInitialOffset)]
        public int MacroInitialOffset
        {
            get
            {
                // MacroInitialOffset is counted in microticks, unlike the macrotick-based offsets
                // such as ActionPointOffset. Do not add the two without converting.
                return Get<int>("MacroInitialOffset");
            }
            set
            {
                Set<int>(this, "MacroInitialOffset", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets MacroPerCycle
        /// 
        /// <para>Macroticks per cycle (given in number of macroticks in one communication cycle)</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.MacroPerCycle)]
        public int MacroPerCycle
        {
            get
            {
                // This is a count per cycle, not a duration. Its time length depends on
                // MacroTickDuration.
                return Get<int>("MacroPerCycle");
            }
            set
            {
                Set<int>(this, "MacroPerCycle", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets MacroTickDuration
        /// 
        /// <para>Macrotick time unit duration [µs]</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.MacroTickDuration)]
        public ORDouble MacroTickDuration
        {
            get
            {
                // This value is in microseconds, whereas SampleClockPeriod is in seconds. For
                // example, 12.5 µs equals 0.0000125 s.
                return Get<ORDouble>("MacroTickDuration");
            }
            set
            {
                Set<ORDouble>(this, "MacroTickDuration", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets MaxInitialisationError
        /// 
        /// <para>Maximum of deviation in the course of initialization & clock synchronization pocedure computed by the protocol machine (PMC) [µs]</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.MaxInitialisationError)]
        public ORDouble MaxInitialisationError
        {
            get
            {
                // The unit is microseconds, stored as an ORDouble like the other fractional timing
                // values.
                return Get<ORDouble>("MaxInitialisationError");
            }
            set
            {
                Set<ORDouble>(this, "MaxInitialisationError", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets MaxPropagationDelay
        /// 
        /// <para>Maximum delay of information transmission between adjacent controllers [μs]</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.MaxPropagationDelay)]
        public ORDouble MaxPropagationDelay
        {
            get
            {
                // The maximum delay is stored independently of MinPropagationDelay. No ordering
                // between the two is enforced here.
                return Get<ORDouble>("MaxPropagationDelay");
            }
            set
            {
                Set<ORDouble>(this, "MaxPropagationDelay", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets MaxWithoutClockCorrectionFatal
        /// 
        /// <para>Maximum number of sync frame pairs that the node can operate with (before protocol enters in 'send MTS' state) after the last fault being detected</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.MaxWithoutClockCorrectionFatal)]
        public int MaxWithoutClockCorrectionFatal
        {
            get
            {
                // This is a count of sync frame pairs, not a time. It is independent of
                // MaxWithoutClockCorrectionPassive, and no ordering between the two is checked.
                return Get<int>("MaxWithoutClockCorrectionFatal");
            }
            set
            {
                Set<int>(this, "MaxWithoutClockCorrectionFatal", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets MaxWithoutClockCorrectionPassive
        /// 
        /// <para>Maximum number of sync frame pairs that the master node can operate with (before protocol enters in 'passive' state) after the last fault being detected</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.MaxWithoutClockCorrectionPassive)]
        public int MaxWithoutClockCorrectionPassive
        {
            get
            {
                // This is a count of sync frame pairs, not a time.
                return Get<int>("MaxWithoutClockCorrectionPassive");
            }
            set
            {
                Set<int>(this, "MaxWithoutClockCorrectionPassive", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets MinislotActionPointOffset
        /// 
        /// <para>Minislot action point offset (given in number of macroticks)</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.MinislotActionPointOffset)]
        public int MinislotActionPointOffset
        {
            get
            {
                // The unit is macroticks. NetworkIdleTime and DynamicSlotIdlePhase note that this
                // offset should be taken into account, but no such adjustment is made in this
                // class.
                return Get<int>("MinislotActionPointOffset");
            }
            set
            {
                Set<int>(this, "MinislotActionPointOffset", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets MinislotDuration
        /// 
        /// <para>Duration of a single minislot (given in number of macroticks)</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.MinislotDuration)]
        public int MinislotDuration
        {
            get
            {
                // The minislot length is in macroticks. Multiplied by NumberOfMinislots it gives
                // the dynamic segment length; for example, 100 minislots of 5 macroticks each give
                // 500 macroticks.
                return Get<int>("MinislotDuration");
            }
            set
            {
                Set<int>(this, "MinislotDuration", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets MinPropagationDelay
        /// 
        /// <para>Minimum delay of information transmission between adjacent controllers [μs]</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.MinPropagationDelay)]
        public ORDouble MinPropagationDelay
        {
            get
            {
                // No check against MaxPropagationDelay is made.
                return Get<ORDouble>("MinPropagationDelay");
            }
            set
            {
                Set<ORDouble>(this, "MinPropagationDelay", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets NetworkIdleTime
        /// 
        /// <para>Duration of the idle time in dynamic segment of the cycle (given in number of macroticks in one communication cycle).Note that the minislot action point should be taken into account.</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.NetworkIdleTime)]
        public int NetworkIdleTime
        {
            get
            {
                // The unit is macroticks. Any allowance for the minislot action point must be made
                // by the caller, because none is applied here.
                return Get<int>("NetworkIdleTime");
            }
            set
            {
                Set<int>(this, "NetworkIdleTime", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets NumberOfCycles
        /// 
        /// <para>Number of communication cycles passing before the cycle counter is being reset/recounted.</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.NumberOfCycles)]
        public int NumberOfCycles
        {
            get
            {
                // This count is stored as given. A value of zero or below is not rejected here.
                return Get<int>("NumberOfCycles");
            }
            set
            {
                Set<int>(this, "NumberOfCycles", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets NumberOfMinislots
        /// 
        /// <para>Total number of minislots per dynamic segment.</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.NumberOfMinislots)]
        public int NumberOfMinislots
        {
            get
            {
                // This is a count of minislots, not a duration. See MinislotDuration for the
                // conversion to macroticks.
                return Get<int>("NumberOfMinislots");
            }
            set
            {
                Set<int>(this, "NumberOfMinislots", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets NumberOfStaticSlots
        /// 
        /// <para>Number of static slots per static segment of the cycle</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.NumberOfStaticSlots)]
        public int NumberOfStaticSlots
        {
            get
            {
                // This is a count of slots. Multiplied by StaticSlotDuration it gives the static
                // segment length in macroticks; for example, 60 slots of 20 macroticks each give
                // 1200 macroticks.
                return Get<int>("NumberOfStaticSlots");
            }
            set
            {
                Set<int>(this, "NumberOfStaticSlots", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets OffsetCorrectionMax
        /// 
        /// <para>Maximum offset correction value to synchronize the cycle counter on each node (given in number of microticks)</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.OffsetCorrectionMax)]
        public ORDouble OffsetCorrectionMax
        {
            get
            {
                // This is stored as an ORDouble although it is counted in microticks, while the
                // matching OffsetCorrectionStart is an int. Mind the type difference when
                // comparing the two.
                return Get<ORDouble>("OffsetCorrectionMax");
            }
            set
            {
                Set<ORDouble>(this, "OffsetCorrectionMax", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets OffsetCorrectionStart
        /// 
        /// <para>Start of synchronization window (for offset correction) (given in number of microticks).</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.OffsetCorrectionStart)]
        public int OffsetCorrectionStart
        {
            get
            {
                // The unit is microticks, stored as an int.
                return Get<int>("OffsetCorrectionStart");
            }
            set
            {
                Set<int>(this, "OffsetCorrectionStart", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets PayloadLengthStatic
        /// 
        /// <para>Maximum payload length of all static frames of the cluster (given in word representation)</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.PayloadLengthStatic)]
        public int PayloadLengthStatic
        {
            get
            {
                // The length is in words, not bytes.
                return Get<int>("PayloadLengthStatic");
            }
            set
            {
                Set<int>(this, "PayloadLengthStatic", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets SampleClockPeriod
        /// 
        /// <para>Period of a single microtick (microtick clock SCP)(given in seconds)</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.SampleClockPeriod)]
        public ORDouble SampleClockPeriod
        {
            get
            {
                // The unit here is seconds, not the microseconds used by the other time values.
                // For example, 0.000000025 s equals 0.025 µs.
                return Get<ORDouble>("SampleClockPeriod");
            }
            set
            {
                Set<ORDouble>(this, "SampleClockPeriod", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets StaticSlotDuration
        /// 
        /// <para>Duration of each static slot of the static segment (given in number of macroticks)</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.StaticSlotDuration)]
        public int StaticSlotDuration
        {
            get
            {
                // The unit is macroticks per slot. See NumberOfStaticSlots for the segment total.
                return Get<int>("StaticSlotDuration");
            }
            set
            {
                Set<int>(this, "StaticSlotDuration", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets SymbolWindow
        /// 
        /// <para>Symbol window duration (given in number of macroticks)</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.SymbolWindow)]
        public int SymbolWindow
        {
            get
            {
                // The unit is macroticks.
                return Get<int>("SymbolWindow");
            }
            set
            {
                Set<int>(this, "SymbolWindow", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets SyncNodeMax
        /// 
        /// <para>Maximum number of sync nodes (equals 15 in the course of the first communication node lifetime)</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.SyncNodeMax)]
        public int SyncNodeMax
        {
            get
            {
                // The summary mentions 15, but that figure is not enforced by this getter or by
                // the setter.
                return Get<int>("SyncNodeMax");
            }
            set
            {
                Set<int>(this, "SyncNodeMax", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets TransmissionStartSequenceDuration
        /// 
        /// <para>Transmission start sequence duration [μs]</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.TransmissionStartSequenceDuration)]
        public int TransmissionStartSequenceDuration
        {
            get
            {
                // This duration is an int, unlike the other microsecond values in this class,
                // which are ORDouble. Fractional microseconds cannot be stored here.
                return Get<int>("TransmissionStartSequenceDuration");
            }
            set
            {
                Set<int>(this, "TransmissionStartSequenceDuration", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets WakeUpSymbolRxIdle
        /// 
        /// <para>Duration of the 'idle' and 'low' phases within wakeup symbol receive decoding window (given in number of bits)</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.WakeUpSymbolRxIdle)]
        public int WakeUpSymbolRxIdle
        {
            get
            {
                // The unit is bits. Its relation to WakeUpSymbolRxLow and WakeUpSymbolRxWindow is
                // not checked in this class.
                return Get<int>("WakeUpSymbolRxIdle");
            }
            set
            {
                Set<int>(this, "WakeUpSymbolRxIdle", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets WakeUpSymbolRxLow
        /// 
        /// <para>Duration of the LOW phase of wakeup symbol receive decoding window (given in number of bits)</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.WakeUpSymbolRxLow)]
        public int WakeUpSymbolRxLow
        {
            get
            {
                // The unit is bits, and no check against WakeUpSymbolRxWindow is made here.
                return Get<int>("WakeUpSymbolRxLow");
            }
            set
            {
                Set<int>(this, "WakeUpSymbolRxLow", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets WakeUpSymbolRxWindow
        /// 
        /// <para>Wakeup symbol receive decoding window duration (given in number of bits)</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.WakeUpSymbolRxWindow)]
        public int WakeUpSymbolRxWindow
        {
            get
            {
                // The unit is bits. This window is stored independently of the idle and low phases
                // it contains.
                return Get<int>("WakeUpSymbolRxWindow");
            }
            set
            {
                Set<int>(this, "WakeUpSymbolRxWindow", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets WakeUpSymbolTxIdle
        /// 
        /// <para>Wakeup symbol transmit idle duration (given in number of bits)</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.WakeUpSymbolTxIdle)]
        public int WakeUpSymbolTxIdle
        {
            get
            {
                // The unit is bits. This transmit value is stored independently of the
                // receive-side wakeup settings.
                return Get<int>("WakeUpSymbolTxIdle");
            }
            set
            {
                Set<int>(this, "WakeUpSymbolTxIdle", value, ChangeEvents.FullModelChange);
            }
        }

        /// <summary>
        /// Gets and sets WakeUpSymbolTxLow
        /// 
        /// <para>Wakeup symbol transmit low duration (given in number of bits)</para>
        /// </summary>
        [PropertyXmlName(PropertyIDs.SystemDesk.FlexrayClusterValue.WakeUpSymbolTxLow)]
        public int WakeUpSymbolTxLow
        {
            get
            {
                // The unit is bits, stored independently of WakeUpSymbolTxIdle.
                return Get<int>("WakeUpSymbolTxLow");
            }
            set
            {
                Set<int>(this, "WakeUpSymbolTxLow", value, ChangeEvents.FullModelChange);
            }
        }

        #endregion
        #endregion
    }
}
