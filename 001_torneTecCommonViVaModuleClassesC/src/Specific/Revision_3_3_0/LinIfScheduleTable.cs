namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System.Collections.Generic;

    using torneTec.CmnEcuConfigBaseServices;

    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("LinIfScheduleTable")]
    [System.ComponentModel.DescriptionAttribute("Describes a schedule table. Each LinIfChannel may have several schedule tables. Each schedule table can only be connected to one channel.")]
    [UUID("DSECUC:88d17ee2-a61c-4d64-abca-600dc9c44620")]
    [ShortName("LinIfScheduleTable")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.Standard)]
    public class LinIfScheduleTable : ContainerBase, ILinIfScheduleTable
    {
        private Parameter<EnumLinIfResumePosition> _LinIfResumePosition;
        private Parameter<EnumLinIfRunMode> _LinIfRunMode;
        private Parameter<long> _LinIfScheduleTableIndex;
        private Parameter<long> _LinIfSchedulePriority;
        private Containers<LinIfEntry, ILinIfEntry> _LinIfEntry;

        public LinIfScheduleTable()
        {
            _init();
        }

        public LinIfScheduleTable(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        [System.ComponentModel.CategoryAttribute("LinIfScheduleTable")]
        [System.ComponentModel.DescriptionAttribute("Defines where a RUN_CONTINUOUS schedule table shall proceed in case it has been interrupted by a RUN_ONCE table.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfResumePosition")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.PARAMETER)]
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
        [System.ComponentModel.CategoryAttribute("LinIfScheduleTable")]
        [System.ComponentModel.DescriptionAttribute("The schedule table can be executed in two different modes.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfRunMode")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.PARAMETER)]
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
        [System.ComponentModel.CategoryAttribute("LinIfScheduleTable")]
        [System.ComponentModel.DescriptionAttribute("This is the unique index used by upper layers to identify a schedule. Note that the NULL_SCHEDULE for each channel must have index 0.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfScheduleTableIndex")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.PARAMETER)]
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
        [System.ComponentModel.CategoryAttribute("LinIfScheduleTable")]
        [System.ComponentModel.DescriptionAttribute(@"Priority of the schedule table. The priority is used in the schedule table manager.

                                                The RUN_ONCE run mode schedules shall not have equal priority.
                                                0    Reserved for NULL__SCHEDULE 
                                                1..254    Only for RUN_ONCE 
                                                255    Only RUN_CONTINUOUS")]
        [System.ComponentModel.DefaultValueAttribute("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfSchedulePriority")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.PARAMETER)]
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
        [System.ComponentModel.CategoryAttribute("LinIfEntry")]
        [System.ComponentModel.DescriptionAttribute("Describes an entry in the schedule table (also known as Frame Slot).")]
        [UUID("DSECUC:daf6745c-22f4-4620-9ac9-4cb68b086d93")]
        [ShortName("LinIfEntry")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry")]
        [PropertyType(EnumPropertyType.CONTAINER)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<ILinIfEntry> LinIfEntry => _LinIfEntry;

        void _init()
        {
            _LinIfResumePosition = new Parameter<EnumLinIfResumePosition>(this, "LinIfResumePosition");
            _LinIfRunMode = new Parameter<EnumLinIfRunMode>(this, "LinIfRunMode");
            _LinIfScheduleTableIndex = new Parameter<long>(this, "LinIfScheduleTableIndex");
            _LinIfSchedulePriority = new Parameter<long>(this, "LinIfSchedulePriority");
#pragma warning disable 618
            _LinIfSchedulePriority.SetValue(0);
#pragma warning restore 618
            _LinIfEntry = new Containers<LinIfEntry, ILinIfEntry>(this, false);
        }

        #region IGeneratedClass Members

        /// <summary>
        /// Gets property production location information for properties
        /// of this type.
        /// </summary>
        /// <returns>Enumeration of property production location informations.</returns>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { new ContainerPropertyInformation("LinIfResumePosition", EnumPropertyType.PARAMETER, new string[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfResumePosition" }), new ContainerPropertyInformation("LinIfRunMode", EnumPropertyType.PARAMETER, new string[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfRunMode" }), new ContainerPropertyInformation("LinIfScheduleTableIndex", EnumPropertyType.PARAMETER, new string[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfScheduleTableIndex" }), new ContainerPropertyInformation("LinIfSchedulePriority", EnumPropertyType.PARAMETER, new string[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfSchedulePriority" }), new ContainerPropertyInformation("LinIfEntry", EnumPropertyType.CONTAINER, new string[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry" }) };
        #endregion

        #region IModuleContainer Members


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
            get { return base.DefinitionReference; }
        }
        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion
    }
}
