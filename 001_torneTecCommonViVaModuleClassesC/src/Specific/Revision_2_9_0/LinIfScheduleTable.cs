/*
 * Models a LIN schedule table as a configuration container holding five scalar settings and a
 * collection of LinIfEntry child containers. Each public property reads and writes through a
 * parameter object created in _init. Both constructors call _init before the instance can be used.
 * The child entries sit in a Containers<LinIfEntry, ILinIfEntry> owned by this table and are shown
 * to callers only as ILinIfEntry. GetPropertyInformation hands out a static list of the six
 * property names and definition paths, and the IModuleContainer members forward to the base
 * container.
 */
#pragma warning disable

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;


    /// <summary>
    /// Lower multiplicity 1 with an empty upper value means at least one schedule table and no
    /// stated maximum, the same pattern LinIfFrameRef spells out as [1...inf].
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("LinIfScheduleTable")]
    [DescriptionAttribute("Describes a schedule table. Each LinIfChannel may have several schedule tables. Each schedule table can only be connected to one channel.")]
    [UUIDAttribute("DSECUC:68409bae-7ae5-410d-9952-82063a2797a1")]
    [ShortNameAttribute("LinIfScheduleTable")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable")]
    [BrowsableAttribute(false)]
    [ContainerType(EnumContainerType.Container)]
    public class LinIfScheduleTable : ContainerBase, ILinIfScheduleTable
    {
        /// <summary>
        /// Neither enum-typed field is given a value in _init, so resume position and run mode
        /// start at whatever Parameter&lt;T&gt; holds when nothing has been set.
        /// </summary>
        private Parameter<EnumLinIfResumePosition> _LinIfResumePosition;

        private Parameter<EnumLinIfRunMode> _LinIfRunMode;

        /// <summary>
        /// Seeded with 0 in _init; by its description, 0 is kept for the null schedule, 1..254 for
        /// run-once tables and 255 for continuous ones.
        /// </summary>
        private Parameter<long> _LinIfSchedulePriority;

        /// <summary>
        /// Seeded with 0, the index the description gives to each channel's null schedule, so a new
        /// table carries that index until a real one is assigned.
        /// </summary>
        private Parameter<long> _LinIfScheduleTableIndex;

        /// <summary>
        /// Optional name string with no seeded value; it starts as Parameter&lt;string&gt; leaves
        /// it.
        /// </summary>
        private Parameter<string> _LinIfScheduleTableName;

        /// <summary>
        /// Typed with both the concrete LinIfEntry class and the ILinIfEntry interface it is
        /// exposed through.
        /// </summary>
        private Containers<LinIfEntry, ILinIfEntry> _LinIfEntry;

        /// <summary>
        /// Calls _init even without a parent, so every parameter and the child collection exist
        /// before first use.
        /// </summary>
        public LinIfScheduleTable()
        {
            _init();
        }

        /// <summary>
        /// The base constructor sets parent and name first; _init then creates the parameters and
        /// child collection with this table as owner.
        /// </summary>
        public LinIfScheduleTable(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }


        /// <summary>
        /// The DefaultValue is empty for this enum, which fits _init leaving the parameter
        /// unseeded.
        /// </summary>
        [CategoryAttribute("LinIfScheduleTable")]
        [DescriptionAttribute("Defines, where a schedule table shall be proceeded in case if it has been interrupted by a run-once table or MRF/SRF.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfResumePosition")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Scalar)]
        public EnumLinIfResumePosition LinIfResumePosition
        {
            get
            {
                return _LinIfResumePosition.GetValue();
            }
            set
            {
                _LinIfResumePosition.SetValue(value);
            }
        }

        /// <summary>
        /// The run mode chosen here fixes which priority values the description allows: RUN_ONCE
        /// tables use 1..254 and RUN_CONTINUOUS uses 255.
        /// </summary>
        [CategoryAttribute("LinIfScheduleTable")]
        [DescriptionAttribute("The schedule table can be executed in two different modes.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfRunMode")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Scalar)]
        public EnumLinIfRunMode LinIfRunMode
        {
            get
            {
                return _LinIfRunMode.GetValue();
            }
            set
            {
                _LinIfRunMode.SetValue(value);
            }
        }

        /// <summary>
        /// Example: a run-once table may take 10 and a continuous one 255, and no two run-once
        /// tables may share 10. The 0..255 bounds are declared only through Min/Max attributes; the
        /// setter hands any long straight to the parameter.
        /// </summary>
        [CategoryAttribute("LinIfScheduleTable")]
        [DescriptionAttribute(@"Priority of the schedule table. The priority is used in the schedule table manager.

                                                The RUN_ONCE run mode schedules shall not have equal priority.
                                                0    Reserved for NULL__SCHEDULE 
                                                1..254    Only for RUN_ONCE 
                                                255    Only RUN_CONTINUOUS")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfSchedulePriority")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Scalar)]
        public long LinIfSchedulePriority
        {
            get
            {
                return _LinIfSchedulePriority.GetValue();
            }
            set
            {
                _LinIfSchedulePriority.SetValue(value);
            }
        }

        /// <summary>
        /// This is the only property in the class marked with SymbolicNameValue true; every other
        /// scalar here passes false.
        /// </summary>
        [CategoryAttribute("LinIfScheduleTable")]
        [DescriptionAttribute("This is the unique index used by upper layers to identify a schedule. Note that the NULL_SCHEDULE for each channel has index 0.")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfScheduleTableIndex")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Scalar)]
        public long LinIfScheduleTableIndex
        {
            get
            {
                return _LinIfScheduleTableIndex.GetValue();
            }
            set
            {
                _LinIfScheduleTableIndex.SetValue(value);
            }
        }

        /// <summary>
        /// Lower multiplicity 0 makes the name optional; its description expects it to come
        /// together with the schedule index.
        /// </summary>
        [CategoryAttribute("LinIfScheduleTable")]
        [DescriptionAttribute("Optional schedule name used to cross-reference with a LDF. This parameter shall always be accompanied by LIN_IF_SCHEDULE_INDEX.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfScheduleTableName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyType(EnumPropertyType.Scalar)]
        public string LinIfScheduleTableName
        {
            get
            {
                return _LinIfScheduleTableName.GetValue();
            }
            set
            {
                _LinIfScheduleTableName.SetValue(value);
            }
        }

        /// <summary>
        /// These attributes repeat the LinIfEntry class attributes (same UUID, short name and
        /// definition path), so a change to one must be mirrored in the other.
        /// </summary>
        [CategoryAttribute("LinIfEntry")]
        [DescriptionAttribute("Describes an entry in the schedule table (also known as Frame Slot).")]
        [UUIDAttribute("DSECUC:2c8c51a5-90c2-4c56-82a7-0c18c36d2bfb")]
        [ShortNameAttribute("LinIfEntry")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry")]
        [PropertyType(EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        public IContainers<ILinIfEntry> LinIfEntry
        {
            get
            {
                return _LinIfEntry;
            }
        }

        /// <summary>
        /// Called from both constructors; only priority and index get explicit starting values,
        /// both 0, matching their DefaultValue attributes.
        /// </summary>
        private void _init()
        {
            _LinIfResumePosition = new Parameter<EnumLinIfResumePosition>(this, "LinIfResumePosition");
            _LinIfRunMode = new Parameter<EnumLinIfRunMode>(this, "LinIfRunMode");
            _LinIfSchedulePriority = new Parameter<long>(this, "LinIfSchedulePriority");
            _LinIfSchedulePriority.SetValue(0L);
            _LinIfScheduleTableIndex = new Parameter<long>(this, "LinIfScheduleTableIndex");
            _LinIfScheduleTableIndex.SetValue(0L);
            _LinIfScheduleTableName = new Parameter<string>(this, "LinIfScheduleTableName");
            // The child collection is created with this table as owner; LinIfEntry's lower
            // multiplicity of 0 means an empty collection is valid.
            _LinIfEntry = new Containers<LinIfEntry, ILinIfEntry>(this, false);
        }

        /// <summary>
        /// Returns the shared static array, so every schedule table instance reports identical
        /// metadata.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        /// <summary>
        /// Six records in declaration order, the last marked Container because it describes the
        /// child entries rather than a scalar or a reference.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
        new ContainerPropertyInformation("LinIfResumePosition", EnumPropertyType.Scalar, new[] {
        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfResumePosition"}),
        new ContainerPropertyInformation("LinIfRunMode", EnumPropertyType.Scalar, new[] {
        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfRunMode"}),
        new ContainerPropertyInformation("LinIfSchedulePriority", EnumPropertyType.Scalar, new[] {
        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfSchedulePriority"}),
        new ContainerPropertyInformation("LinIfScheduleTableIndex", EnumPropertyType.Scalar, new[] {
        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfScheduleTableIndex"}),
        new ContainerPropertyInformation("LinIfScheduleTableName", EnumPropertyType.Scalar, new[] {
        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfScheduleTableName"}),
        new ContainerPropertyInformation("LinIfEntry", EnumPropertyType.Container, new[] {
        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry"})};
        /// <summary>
        /// Explicit IModuleContainer implementations that forward to ContainerBase, so name checks
        /// and the description are handled entirely by the base class.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        string IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }
    }
}
#pragma warning restore
