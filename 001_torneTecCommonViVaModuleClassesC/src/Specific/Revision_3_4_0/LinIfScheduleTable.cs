namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    // Class type for <LinIfScheduleTable> child containers
    // UUID = DSECUC:88d17ee2-a61c-4d64-abca-600dc9c44620
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("LinIfScheduleTable")]
    [System.ComponentModel.Description("Describes a schedule table. Each LinIfChannel may have several schedule tables. Each schedule table can only be connected to one channel.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:88d17ee2-a61c-4d64-abca-600dc9c44620")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinIfScheduleTable")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ECContainer)]
    public class LinIfScheduleTable : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfScheduleTable, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
    {
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumLinIfResumePosition> _LinIfResumePosition;
        /// <summary>
        /// Defines where a RUN_CONTINUOUS schedule table shall proceed in case it has been interrupted by a RUN_ONCE table.
        /// </summary>
        [System.ComponentModel.Category("LinIfScheduleTable")]
        [System.ComponentModel.Description("Defines where a RUN_CONTINUOUS schedule table shall proceed in case it has been interrupted by a RUN_ONCE table.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfResumePosition")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECParameterDefString)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ecucparamdef)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumLinIfResumePosition LinIfResumePosition
        {
            get { return _LinIfResumePosition.GetValue(); }
            set { _LinIfResumePosition.SetValue(value); }
        }
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumLinIfRunMode> _LinIfRunMode;
        /// <summary>
        /// The schedule table can be executed in two different modes.
        /// </summary>
        [System.ComponentModel.Category("LinIfScheduleTable")]
        [System.ComponentModel.Description("The schedule table can be executed in two different modes.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfRunMode")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECParameterDefString)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ecucparamdef)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumLinIfRunMode LinIfRunMode
        {
            get { return _LinIfRunMode.GetValue(); }
            set { _LinIfRunMode.SetValue(value); }
        }
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _LinIfScheduleTableIndex;
        /// <summary>
        /// This is the unique index used by upper layers to identify a schedule. Note that the NULL_SCHEDULE for each channel must have index 0.
        /// </summary>
        [System.ComponentModel.Category("LinIfScheduleTable")]
        [System.ComponentModel.Description("This is the unique index used by upper layers to identify a schedule. Note that the NULL_SCHEDULE for each channel must have index 0.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfScheduleTableIndex")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECParameterDefNumerical)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ecucparamdef)]
        public long LinIfScheduleTableIndex
        {
            get { return _LinIfScheduleTableIndex.GetValue(); }
            set { _LinIfScheduleTableIndex.SetValue(value); }
        }
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _LinIfSchedulePriority;
        /// <summary>
        /// Priority of the schedule table. The priority is used in the schedule table manager.
        /// <para/>
        /// The RUN_ONCE run mode schedules shall not have equal priority.
/// 0    Reserved for NULL__SCHEDULE 
/// 1..254    Only for RUN_ONCE 
/// 255    Only RUN_CONTINUOUS
        /// </summary>
        [System.ComponentModel.Category("LinIfScheduleTable")]
        [System.ComponentModel.Description("Priority of the schedule table. The priority is used in the schedule table manager.\r\n\r\n                                                The RUN_ONCE run mode schedules shall not have equal priority.\r\n                                                0    Reserved for NULL__SCHEDULE \r\n                                                1..254    Only for RUN_ONCE \r\n                                                255    Only RUN_CONTINUOUS")]
        [System.ComponentModel.DefaultValue("0")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfSchedulePriority")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECParameterDefNumerical)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ecucparamdef)]
        public long LinIfSchedulePriority
        {
            get { return _LinIfSchedulePriority.GetValue(); }
            set { _LinIfSchedulePriority.SetValue(value); }
        }
        private torneTec.CmnEcuConfigBaseServices.Containers<LinIfEntry, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfEntry> _LinIfEntry;
        /// <summary>
        /// Describes an entry in the schedule table (also known as Frame Slot).
        /// </summary>
        [System.ComponentModel.Category("LinIfEntry")]
        [System.ComponentModel.Description("Describes an entry in the schedule table (also known as Frame Slot).")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:daf6745c-22f4-4620-9ac9-4cb68b086d93")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinIfEntry")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ecucparamconfcontainerdef)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfEntry> LinIfEntry { get { return _LinIfEntry; } }

        public LinIfScheduleTable()
        {
            _init();
        }

        public LinIfScheduleTable(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        private void _init()
        {
            _LinIfResumePosition = new CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumLinIfResumePosition>(this, "LinIfResumePosition");
            _LinIfRunMode = new CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumLinIfRunMode>(this, "LinIfRunMode");
            _LinIfScheduleTableIndex = new CmnEcuConfigBaseServices.Parameter<long>(this, "LinIfScheduleTableIndex");
            _LinIfSchedulePriority = new CmnEcuConfigBaseServices.Parameter<long>(this, "LinIfSchedulePriority");
            _LinIfSchedulePriority.SetValue(0);
            _LinIfEntry = new CmnEcuConfigBaseServices.Containers<LinIfEntry, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfEntry>(this, false);
        }

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation =
        {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfResumePosition", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ecucparamdef, new[]{@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfResumePosition"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfRunMode", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ecucparamdef, new[]{@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfRunMode"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfScheduleTableIndex", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ecucparamdef, new[]{@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfScheduleTableIndex"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfSchedulePriority", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ecucparamdef, new[]{@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfSchedulePriority"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfEntry", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ecucparamconfcontainerdef, new[]{@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry"})
        };

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
    }

    // Class type for <LinIfEntry> child containers
    // UUID = DSECUC:daf6745c-22f4-4620-9ac9-4cb68b086d93
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("LinIfEntry")]
    [System.ComponentModel.Description("Describes an entry in the schedule table (also known as Frame Slot).")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:daf6745c-22f4-4620-9ac9-4cb68b086d93")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinIfEntry")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ECContainer)]
    public class LinIfEntry : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfEntry, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
    {
        private torneTec.CmnEcuConfigBaseServices.Parameter<double> _LinIfDelay;
        /// <summary>
        /// Delay to next entry in schedule table in seconds.
        /// </summary>
        [System.ComponentModel.Category("LinIfEntry")]
        [System.ComponentModel.Description("Delay to next entry in schedule table in seconds.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfDelay")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("0.255")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECParameterDefFloat)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ecucparamdef)]
        public double LinIfDelay
        {
            get { return _LinIfDelay.GetValue(); }
            set { _LinIfDelay.SetValue(value); }
        }
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _LinIfEntryIndex;
        /// <summary>
        /// Position of the Frame Entry in the Schedule Table. The first entry index in the schedule table is 0.
        /// </summary>
        [System.ComponentModel.Category("LinIfEntry")]
        [System.ComponentModel.Description("Position of the Frame Entry in the Schedule Table. The first entry index in the schedule table is 0.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfEntryIndex")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECParameterDefNumerical)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ecucparamdef)]
        public long LinIfEntryIndex
        {
            get { return _LinIfEntryIndex.GetValue(); }
            set { _LinIfEntryIndex.SetValue(value); }
        }
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _LinIfCollisionResolvingRef;
        /// <summary>
        /// Reference to the schedule table, which resolves the collision. This parameter is only used if the referenced frames are event triggered frames.
        /// </summary>
        [System.ComponentModel.Category("LinIfEntry")]
        [System.ComponentModel.Description("Reference to the schedule table, which resolves the collision. This parameter is only used if the referenced frames are event triggered frames.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfCollisionResolvingRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECParameterDefReference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ecucparamconfrefdef)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string LinIfCollisionResolvingRef
        {
            get { return _LinIfCollisionResolvingRef.GetValue(); }
            set { _LinIfCollisionResolvingRef.SetValue(value); }
        }
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _LinIfFrameRef;
        /// <summary>
        /// Reference to the frames that belong to this schedule table entry.
        /// </summary>
        [System.ComponentModel.Category("LinIfEntry")]
        [System.ComponentModel.Description("Reference to the frames that belong to this schedule table entry.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfFrameRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECParameterDefReference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ecucparamconfrefdef)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string LinIfFrameRef
        {
            get { return _LinIfFrameRef.GetValue(); }
            set { _LinIfFrameRef.SetValue(value); }
        }

        public LinIfEntry()
        {
            _init();
        }

        public LinIfEntry(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        private void _init()
        {
            _LinIfDelay = new CmnEcuConfigBaseServices.Parameter<double>(this, "LinIfDelay");
            _LinIfEntryIndex = new CmnEcuConfigBaseServices.Parameter<long>(this, "LinIfEntryIndex");
            _LinIfCollisionResolvingRef = new CmnEcuConfigBaseServices.Parameter<string>(this, "LinIfCollisionResolvingRef");
            _LinIfFrameRef = new CmnEcuConfigBaseServices.Parameter<string>(this, "LinIfFrameRef");
        }

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation =
        {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfDelay", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ecucparamdef, new[]{@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfDelay"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfEntryIndex", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ecucparamdef, new[]{@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfEntryIndex"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfCollisionResolvingRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ecucparamconfrefdef, new[]{@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfCollisionResolvingRef"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfFrameRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ecucparamconfrefdef, new[]{@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfFrameRef"})
        };

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
    }
}
