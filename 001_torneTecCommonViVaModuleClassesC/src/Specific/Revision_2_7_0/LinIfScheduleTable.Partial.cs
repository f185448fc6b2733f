using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;

    /// <summary>
    /// Describes a schedule table. Each LinIfChannel may have several schedule tables. Each schedule table can only be connected to one channel.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUID("DSECUC:68409bae-7ae5-410d-9952-82063a2797a1")]
    [ShortName("LinIfScheduleTable")]
    [Category("LinIfScheduleTable"), Description("Describes a schedule table. Each LinIfChannel may have several schedule tables. Each schedule table can only be connected to one channel.")]
    [LowerMultiplicity("1"), UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable"), Browsable(false)]
    [ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ConfigGroup)]
    public class LinIfScheduleTable
        : ContainerBase, ILinIfScheduleTable
    {

        #region Fields

        /// <summary>
        /// Defines, where a schedule table shall be proceeded in case if it has been interrupted by a run-once table or MRF/SRF.
        /// </summary>
        [Category("LinIfScheduleTable"), Description("Defines, where a schedule table shall be proceeded in case if it has been interrupted by a run-once table or MRF/SRF.")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1"), UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfResumePosition")]
        [DefaultValue("")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ENUMERATION)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DefaultValue)]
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
        /// The schedule table can be executed in two different modes.
        /// </summary>
        [Category("LinIfScheduleTable"), Description("The schedule table can be executed in two different modes.")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1"), UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfRunMode")]
        [DefaultValue("")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ENUMERATION)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DefaultValue)]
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
        /// Priority of the schedule table. The priority is used in the schedule table manager.
        ///
        ///                                        The RUN_ONCE run mode schedules shall not have equal priority.
        ///                                        0    Reserved for NULL__SCHEDULE 
        ///                                        1..254    Only for RUN_ONCE 
        ///                                        255    Only RUN_CONTINUOUS
        /// </summary>
        [Category("LinIfScheduleTable"), Description("Priority of the schedule table. The priority is used in the schedule table manager.\r\n\r\n                                                The RUN_ONCE run mode schedules shall not have equal priority.\r\n                                                0    Reserved for NULL__SCHEDULE \r\n                                                1..254    Only for RUN_ONCE \r\n                                                255    Only RUN_CONTINUOUS")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1"), UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfSchedulePriority")]
        [DefaultValue("0")]
        [MinValue("0"), MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DefaultValue)]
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
        /// This is the unique index used by upper layers to identify a schedule. Note that the NULL_SCHEDULE for each channel has index 0.
        /// </summary>
        [Category("LinIfScheduleTable"), Description("This is the unique index used by upper layers to identify a schedule. Note that the NULL_SCHEDULE for each channel has index 0.")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1"), UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfScheduleTableIndex")]
        [DefaultValue("0")]
        [MinValue("-9223372036854775808"), MaxValue("9223372036854775807")]
        [SymbolicNameValue(true)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DefaultValue)]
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
        /// Optional schedule name used to cross-reference with a LDF. This parameter shall always be accompanied by LIN_IF_SCHEDULE_INDEX.
        /// </summary>
        [Category("LinIfScheduleTable"), Description("Optional schedule name used to cross-reference with a LDF. This parameter shall always be accompanied by LIN_IF_SCHEDULE_INDEX.")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0"), UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfScheduleTableName")]
        [DefaultValue("")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.STRING)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DefaultValue)]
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
        /// Describes an entry in the schedule table (also known as Frame Slot).
        /// </summary>
        [UUID("DSECUC:2c8c51a5-90c2-4c56-82a7-0c18c36d2bfb")]
        [ShortName("LinIfEntry")]
        [Category("LinIfEntry"), Description("Describes an entry in the schedule table (also known as Frame Slot).")]
        [LowerMultiplicity("0"), UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry"), Browsable(false)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.SubContainer)]
        public IContainers<ILinIfEntry> LinIfEntry
        {
            get
            {
                return _LinIfEntry;
            }
        }
        #endregion Fields


        #region Members

        private Parameter<EnumLinIfResumePosition> _LinIfResumePosition;
        private Parameter<EnumLinIfRunMode> _LinIfRunMode;
        private Parameter<long> _LinIfSchedulePriority;
        private Parameter<long> _LinIfScheduleTableIndex;
        private Parameter<string> _LinIfScheduleTableName;
        private Containers<LinIfEntry, ILinIfEntry> _LinIfEntry;
        #endregion Members


        #region ContructorsDestructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LinIfScheduleTable"/> class.
        /// </summary>
        public LinIfScheduleTable()
        {
            	_init();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LinIfScheduleTable"/> class.
        /// </summary>
        public LinIfScheduleTable(IContainerHome parent, string name)
            : base(parent, name)
        {
            	_init();
        }
        #endregion ContructorsDestructors



        #region Methods

        private void _init()
        {
            _LinIfResumePosition = new Parameter<EnumLinIfResumePosition>(this, "LinIfResumePosition");
            _LinIfRunMode = new Parameter<EnumLinIfRunMode>(this, "LinIfRunMode");
            _LinIfSchedulePriority = new Parameter<long>(this, "LinIfSchedulePriority");
            _LinIfSchedulePriority.SetValue(0);
            _LinIfScheduleTableIndex = new Parameter<long>(this, "LinIfScheduleTableIndex");
            _LinIfScheduleTableIndex.SetValue(0);
            _LinIfScheduleTableName = new Parameter<string>(this, "LinIfScheduleTableName");
            _LinIfEntry = new Containers<LinIfEntry, ILinIfEntry>(this, false);
        }


        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation
            = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("LinIfResumePosition", EnumPropertyType.DefaultValue, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfResumePosition"}),
            new ContainerPropertyInformation("LinIfRunMode", EnumPropertyType.DefaultValue, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfRunMode"}),
            new ContainerPropertyInformation("LinIfSchedulePriority", EnumPropertyType.DefaultValue, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfSchedulePriority"}),
            new ContainerPropertyInformation("LinIfScheduleTableIndex", EnumPropertyType.DefaultValue, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfScheduleTableIndex"}),
            new ContainerPropertyInformation("LinIfScheduleTableName", EnumPropertyType.DefaultValue, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfScheduleTableName"}),
            new ContainerPropertyInformation("LinIfEntry", EnumPropertyType.SubContainer, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry"}),
        };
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
        #endregion Methods

    }
}
