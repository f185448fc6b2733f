#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
    
    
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
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.Normal)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class LinIfEntry : ContainerBase, ILinIfEntry
    {
        
        private Parameter<double> _LinIfDelay;
        
        private Parameter<long> _LinIfEntryIndex;
        
        private Parameter<string> _LinIfCollisionResolvingRef;
        
        private Parameters<string> _LinIfFrameRef;
        
        public LinIfEntry()
        {
            this._init();
        }
        
        public LinIfEntry(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// Delay to next frame in schedule table in [s]
        /// </summary>
        [Category("LinIfEntry")]
        [Description("Delay to next frame in schedule table in [s]")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfDelay")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Float)]
        [PropertyType(EnumPropertyType.single)]
        public double LinIfDelay
        {
            get
            {
                return this._LinIfDelay.GetValue();
            }
            set
            {
                this._LinIfDelay.SetValue(value);
            }
        }
        
        /// <summary>
        /// Position of the Frame Entry in the Schedule Table.
        /// </summary>
        [Category("LinIfEntry")]
        [Description("Position of the Frame Entry in the Schedule Table.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfEntryIndex")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.single)]
        public long LinIfEntryIndex
        {
            get
            {
                return this._LinIfEntryIndex.GetValue();
            }
            set
            {
                this._LinIfEntryIndex.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to the schedule table, which resolves the collision.
        /// </summary>
        [Category("LinIfEntry")]
        [Description("Reference to the schedule table, which resolves the collision.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfCollisionResolvingRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string LinIfCollisionResolvingRef
        {
            get
            {
                return this._LinIfCollisionResolvingRef.GetValue();
            }
            set
            {
                this._LinIfCollisionResolvingRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to the frames that belong to this schedule table entry.
        /// </summary>
        [Category("LinIfEntry")]
        [Description("Reference to the frames that belong to this schedule table entry.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfFrameRef")]
        [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [DisplayName("LinIfFrameRef [1...inf]")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> LinIfFrameRef
        {
            get
            {
                return this._LinIfFrameRef;
            }
        }
        
        private void _init()
        {
            this._LinIfDelay = new Parameter<double>(this, "LinIfDelay");
            this._LinIfDelay.SetValue(0);
            this._LinIfEntryIndex = new Parameter<long>(this, "LinIfEntryIndex");
            this._LinIfEntryIndex.SetValue(0);
            this._LinIfCollisionResolvingRef = new Parameter<string>(this, "LinIfCollisionResolvingRef");
            this._LinIfFrameRef = new Parameters<string>(this, "LinIfFrameRef", false);
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("LinIfDelay", EnumPropertyType.single, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfDelay"}),
                new ContainerPropertyInformation("LinIfEntryIndex", EnumPropertyType.single, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfEntryIndex"}),
                new ContainerPropertyInformation("LinIfCollisionResolvingRef", EnumPropertyType.reference, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfCollisionResolvingRef"}),
                new ContainerPropertyInformation("LinIfFrameRef", EnumPropertyType.reference, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfFrameRef"})};
        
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
