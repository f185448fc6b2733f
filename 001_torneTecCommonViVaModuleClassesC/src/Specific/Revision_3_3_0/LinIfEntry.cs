namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System.Collections.Generic;

    using torneTec.CmnEcuConfigBaseServices;

    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("LinIfEntry")]
    [System.ComponentModel.DescriptionAttribute("Describes an entry in the schedule table (also known as Frame Slot).")]
    [UUID("DSECUC:daf6745c-22f4-4620-9ac9-4cb68b086d93")]
    [ShortName("LinIfEntry")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.Standard)]
    public class LinIfEntry : ContainerBase, ILinIfEntry
    {
        private Parameter<double> _LinIfDelay;
        private Parameter<long> _LinIfEntryIndex;
        private Parameter<string> _LinIfCollisionResolvingRef;
        private Parameter<string> _LinIfFrameRef;

        public LinIfEntry()
        {
            _init();
        }

        public LinIfEntry(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        [System.ComponentModel.CategoryAttribute("LinIfEntry")]
        [System.ComponentModel.DescriptionAttribute("Delay to next entry in schedule table in seconds.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfDelay")]
        [MinValue("0")]
        [MaxValue("0.255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FLOAT)]
        [PropertyType(EnumPropertyType.PARAMETER)]
        public double LinIfDelay
        {
            get
            {
                return _LinIfDelay.GetValue();
            }
            set
            {
                _LinIfDelay.SetValue(value);
            }
        }
        [System.ComponentModel.CategoryAttribute("LinIfEntry")]
        [System.ComponentModel.DescriptionAttribute("Position of the Frame Entry in the Schedule Table. The first entry index in the schedule table is 0.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfEntryIndex")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.PARAMETER)]
        public long LinIfEntryIndex
        {
            get
            {
                return _LinIfEntryIndex.GetValue();
            }
            set
            {
                _LinIfEntryIndex.SetValue(value);
            }
        }
        [System.ComponentModel.CategoryAttribute("LinIfEntry")]
        [System.ComponentModel.DescriptionAttribute("Reference to the schedule table, which resolves the collision. This parameter is only used if the referenced frames are event triggered frames.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfCollisionResolvingRef")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.REFERENCE)]
        [DestinationRef("/AUTOSAR/EcucDefs/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string LinIfCollisionResolvingRef
        {
            get
            {
                return _LinIfCollisionResolvingRef.GetValue();
            }
            set
            {
                _LinIfCollisionResolvingRef.SetValue(value);
            }
        }
        [System.ComponentModel.CategoryAttribute("LinIfEntry")]
        [System.ComponentModel.DescriptionAttribute("Reference to the frames that belong to this schedule table entry.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfFrameRef")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.REFERENCE)]
        [DestinationRef("/AUTOSAR/EcucDefs/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string LinIfFrameRef
        {
            get
            {
                return _LinIfFrameRef.GetValue();
            }
            set
            {
                _LinIfFrameRef.SetValue(value);
            }
        }

        void _init()
        {
            _LinIfDelay = new Parameter<double>(this, "LinIfDelay");
            _LinIfEntryIndex = new Parameter<long>(this, "LinIfEntryIndex");
            _LinIfCollisionResolvingRef = new Parameter<string>(this, "LinIfCollisionResolvingRef");
            _LinIfFrameRef = new Parameter<string>(this, "LinIfFrameRef");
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

        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { new ContainerPropertyInformation("LinIfDelay", EnumPropertyType.PARAMETER, new string[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfDelay" }), new ContainerPropertyInformation("LinIfEntryIndex", EnumPropertyType.PARAMETER, new string[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfEntryIndex" }), new ContainerPropertyInformation("LinIfCollisionResolvingRef", EnumPropertyType.REFERENCE, new string[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfCollisionResolvingRef" }), new ContainerPropertyInformation("LinIfFrameRef", EnumPropertyType.REFERENCE, new string[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfFrameRef" }) };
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
