#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
    
    
	/// <summary>
	/// Describes a schedule table. Each LinIfChannel may have several schedule tables. Each schedule table can only be connected to one channel.
	/// </summary>
    [Category("LinIfScheduleTable")]
    [Description("Describes a schedule table. Each LinIfChannel may have several schedule tables. Each schedule table can only be connected to one channel.")]
    [UUID("DSECUC:68409bae-7ae5-410d-9952-82063a2797a1")]
    [ShortName("LinIfScheduleTable")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.Normal)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class LinIfScheduleTable : ContainerBase, ILinIfScheduleTable
    {
        
        private Parameter<EnumLinIfResumePosition> _LinIfResumePosition;
        
        private Parameter<EnumLinIfRunMode> _LinIfRunMode;
        
        private Parameter<long> _LinIfSchedulePriority;
        
        private Parameter<long> _LinIfScheduleTableIndex;
        
        private Parameter<string> _LinIfScheduleTableName;
        
        private Containers<LinIfEntry, ILinIfEntry> _LinIfEntry;
        
        public LinIfScheduleTable()
        {
            this._init();
        }
        
        public LinIfScheduleTable(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// Defines, where a schedule table shall be proceeded in case if it has been interrupted by a run-once table or MRF/SRF.
        /// </summary>
        [Category("LinIfScheduleTable")]
        [Description("Defines, where a schedule table shall be proceeded in case if it has been interrupted by a run-once table or MRF/SRF.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfResumePosition")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ChoiceContainerDef)]
        [PropertyType(EnumPropertyType.single)]
        public EnumLinIfResumePosition LinIfResumePosition
        {
            get
            {
                return this._LinIfResumePosition.GetValue();
            }
            set
            {
                this._LinIfResumePosition.SetValue(value);
            }
        }
        
        /// <summary>
        /// The schedule table can be executed in two different modes.
        /// </summary>
        [Category("LinIfScheduleTable")]
        [Description("The schedule table can be executed in two different modes.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfRunMode")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ChoiceContainerDef)]
        [PropertyType(EnumPropertyType.single)]
        public EnumLinIfRunMode LinIfRunMode
        {
            get
            {
                return this._LinIfRunMode.GetValue();
            }
            set
            {
                this._LinIfRunMode.SetValue(value);
            }
        }
        
        /// <summary>
        /// Priority of the schedule table. The priority is used in the schedule table manager.
        ///                                                 
        ///                                                 The RUN_ONCE run mode schedules shall not have equal priority.
        ///                                                 0    Reserved for NULL__SCHEDULE 
        ///                                                 1..254    Only for RUN_ONCE 
        ///                                                 255    Only RUN_CONTINUOUS
        /// </summary>
        [Category("LinIfScheduleTable")]
        [Description("Priority of the schedule table. The priority is used in the schedule table manager.\r\n\r\n                                                The RUN_ONCE run mode schedules shall not have equal priority.\r\n                                                0    Reserved for NULL__SCHEDULE \r\n                                                1..254    Only for RUN_ONCE \r\n                                                255    Only RUN_CONTINUOUS")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfSchedulePriority")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.single)]
        public long LinIfSchedulePriority
        {
            get
            {
                return this._LinIfSchedulePriority.GetValue();
            }
            set
            {
                this._LinIfSchedulePriority.SetValue(value);
            }
        }
        
        /// <summary>
        /// This is the unique index used by upper layers to identify a schedule. Note that the NULL_SCHEDULE for each channel has index 0.
        /// </summary>
        [Category("LinIfScheduleTable")]
        [Description("This is the unique index used by upper layers to identify a schedule. Note that the NULL_SCHEDULE for each channel has index 0.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfScheduleTableIndex")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.single)]
        public long LinIfScheduleTableIndex
        {
            get
            {
                return this._LinIfScheduleTableIndex.GetValue();
            }
            set
            {
                this._LinIfScheduleTableIndex.SetValue(value);
            }
        }
        
        /// <summary>
        /// Optional schedule name used to cross-reference with a LDF. This parameter shall always be accompanied by LIN_IF_SCHEDULE_INDEX.
        /// </summary>
        [Category("LinIfScheduleTable")]
        [Description("Optional schedule name used to cross-reference with a LDF. This parameter shall always be accompanied by LIN_IF_SCHEDULE_INDEX.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfScheduleTableName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.String)]
        [PropertyType(EnumPropertyType.single)]
        public string LinIfScheduleTableName
        {
            get
            {
                return this._LinIfScheduleTableName.GetValue();
            }
            set
            {
                this._LinIfScheduleTableName.SetValue(value);
            }
        }
        
        /// <summary>
        /// Describes an entry in the schedule table (also known as Frame Slot).
        /// </summary>
        [Category("LinIfEntry")]
        [Description("Describes an entry in the schedule table (also known as Frame Slot).")]
        [UUID("DSECUC:2c8c51a5-90c2-4c56-82a7-0c18c36d2bfb")]
        [ShortName("LinIfEntry")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry")]
        [PropertyType(EnumPropertyType.multiple)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<ILinIfEntry> LinIfEntry
        {
            get
            {
                return this._LinIfEntry;
            }
        }
        
        private void _init()
        {
            this._LinIfResumePosition = new Parameter<EnumLinIfResumePosition>(this, "LinIfResumePosition");
            this._LinIfRunMode = new Parameter<EnumLinIfRunMode>(this, "LinIfRunMode");
            this._LinIfSchedulePriority = new Parameter<long>(this, "LinIfSchedulePriority");
            this._LinIfSchedulePriority.SetValue(0);
            this._LinIfScheduleTableIndex = new Parameter<long>(this, "LinIfScheduleTableIndex");
            this._LinIfScheduleTableIndex.SetValue(0);
            this._LinIfScheduleTableName = new Parameter<string>(this, "LinIfScheduleTableName");
            this._LinIfEntry = new Containers<LinIfEntry, ILinIfEntry>(this, false);
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("LinIfResumePosition", EnumPropertyType.single, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfResumePosition"}),
                new ContainerPropertyInformation("LinIfRunMode", EnumPropertyType.single, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfRunMode"}),
                new ContainerPropertyInformation("LinIfSchedulePriority", EnumPropertyType.single, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfSchedulePriority"}),
                new ContainerPropertyInformation("LinIfScheduleTableIndex", EnumPropertyType.single, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfScheduleTableIndex"}),
                new ContainerPropertyInformation("LinIfScheduleTableName", EnumPropertyType.single, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfScheduleTableName"}),
                new ContainerPropertyInformation("LinIfEntry", EnumPropertyType.multiple, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry"})};
        
        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }
        
        string IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            set
            {
                this.Description = value;
            }
        }
    }
}
