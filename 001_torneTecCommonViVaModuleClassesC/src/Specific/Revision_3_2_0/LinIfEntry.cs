using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Xml.Serialization;
using torneTec.CmnEcuConfigBaseServices;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    /// <summary>
    ///This type represents the "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry" container.
    /// <para>
    ///Description: Describes an entry in the schedule table (also known as Frame Slot).
    /// </para>
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinIfEntry")]
    [Description("Describes an entry in the schedule table (also known as Frame Slot).")]
    [UUID("DSECUC:daf6745c-22f4-4620-9ac9-4cb68b086d93")]
    [ShortName("LinIfEntry")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.PARAM_CONF_CONTAINER)]
    public class LinIfEntry : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ILinIfEntry, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {

        /// <summary>
        ///Describes the parameter "LinIfDelay" of the "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry" container.
        /// <para>
        ///Description: Delay to next entry in schedule table in seconds.
        /// </para>
        /// </summary>
        [Category("LinIfEntry")]
        [DefaultValue("")]
        [Description("Delay to next entry in schedule table in seconds.")]
        [LowerMultiplicity("1")]
        [Origin("AUTOSAR_ECUC")]
        [SymbolicNameValue(false)]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/L" +
            "inIfDelay")]
        [ParameterType(EnumParameterType.FLOAT)]
        [PropertyType(EnumPropertyType.SIMPLE)]
        [MinValue("0")]
        [MaxValue("0.255")]
        public double LinIfDelay
        {      
            set
            {
                _LinIfDelay.SetValue(value);
            }
            get
            {
                return _LinIfDelay.GetValue();
            }
        }
        
        /// <summary>
        ///Describes the parameter "LinIfEntryIndex" of the "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry" container.
        /// <para>
        ///Description: Position of the Frame Entry in the Schedule Table. The first entry index in the schedule table is 0.
        /// </para>
        /// </summary>
        [Category("LinIfEntry")]
        [DefaultValue("")]
        [Description("Position of the Frame Entry in the Schedule Table. The first entry index in the sc" +
            "hedule table is 0.")]
        [LowerMultiplicity("1")]
        [Origin("AUTOSAR_ECUC")]
        [SymbolicNameValue(false)]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/L" +
            "inIfEntryIndex")]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.SIMPLE)]
        [MinValue("0")]
        [MaxValue("255")]
        public long LinIfEntryIndex
        {      
            set
            {
                _LinIfEntryIndex.SetValue(value);
            }
            get
            {
                return _LinIfEntryIndex.GetValue();
            }
        }
        
        /// <summary>
        ///Describes the parameter "LinIfCollisionResolvingRef" of the "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry" container.
        /// <para>
        ///Description: Reference to the schedule table, which resolves the collision. This parameter is only used if the referenced frames are event triggered frames.
        /// </para>
        /// </summary>
        [Category("LinIfEntry")]
        [DefaultValue("")]
        [Description("Reference to the schedule table, which resolves the collision. This parameter is on" +
            "ly used if the referenced frames are event triggered frames.")]
        [LowerMultiplicity("0")]
        [Origin("AUTOSAR_ECUC")]
        [SymbolicNameValue(false)]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/L" +
            "inIfCollisionResolvingRef")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.REFERENCE)]
        [DestinationRef("/AUTOSAR/EcucDefs/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable", "ECUC-PARAM-CONF" +
            "-CONTAINER-DEF")]
        public string LinIfCollisionResolvingRef
        {      
            set
            {
                _LinIfCollisionResolvingRef.SetValue(value);
            }
            get
            {
                return _LinIfCollisionResolvingRef.GetValue();
            }
        }
        
        /// <summary>
        ///Describes the parameter "LinIfFrameRef" of the "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry" container.
        /// <para>
        ///Description: Reference to the frames that belong to this schedule table entry.
        /// </para>
        /// </summary>
        [Category("LinIfEntry")]
        [DefaultValue("")]
        [Description("Reference to the frames that belong to this schedule table entry.")]
        [LowerMultiplicity("1")]
        [Origin("AUTOSAR_ECUC")]
        [SymbolicNameValue(false)]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/L" +
            "inIfFrameRef")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.REFERENCE)]
        [DestinationRef("/AUTOSAR/EcucDefs/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame", "ECUC-PARAM-CONF-CO" +
            "NTAINER-DEF")]
        public string LinIfFrameRef
        {      
            set
            {
                _LinIfFrameRef.SetValue(value);
            }
            get
            {
                return _LinIfFrameRef.GetValue();
            }
        }
        
        private void _init()
        {
            this._LinIfDelay = new Parameter<double>(this, "LinIfDelay");
            this._LinIfEntryIndex = new Parameter<long>(this, "LinIfEntryIndex");
            this._LinIfCollisionResolvingRef = new Parameter<string>(this, "LinIfCollisionResolvingRef");
            this._LinIfFrameRef = new Parameter<string>(this, "LinIfFrameRef");
        }

        /// <summary>
        ///Returns the meta data properties of the "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry" container.
        ///</summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { new ContainerPropertyInformation("LinIfDelay", EnumPropertyType.SIMPLE, new [] { @"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfDelay" }), new ContainerPropertyInformation("LinIfEntryIndex", EnumPropertyType.SIMPLE, new [] { @"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfEntryIndex" }), new ContainerPropertyInformation("LinIfCollisionResolvingRef", EnumPropertyType.REFERENCE, new [] { @"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfCollisionResolvingRef" }), new ContainerPropertyInformation("LinIfFrameRef", EnumPropertyType.REFERENCE, new [] { @"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfFrameRef" })};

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

        
        /// <summary>
        ///Describes the parameter "LinIfDelay" of the "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry" container.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<double> _LinIfDelay;

        /// <summary>
        ///Describes the parameter "LinIfEntryIndex" of the "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry" container.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _LinIfEntryIndex;

        /// <summary>
        ///Describes the parameter "LinIfCollisionResolvingRef" of the "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry" container.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _LinIfCollisionResolvingRef;

        /// <summary>
        ///Describes the parameter "LinIfFrameRef" of the "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry" container.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _LinIfFrameRef;

        
        /// <summary>
        ///Constructor of the "LinIfEntry" container.
        /// </summary>
        public LinIfEntry()
        {
            _init();
        }

        /// <summary>
        ///Constructor of the "LinIfEntry" container.
        /// </summary>
        /// <remarks>
        ///As bypass, you may call this constructor to explicitly set the parent container and container name. This is useful when the parent container is still is not complete.
        ///</remarks>
        public LinIfEntry(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }


    }
}
