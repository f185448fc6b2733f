namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using global::torneTec.CmnEcuConfigBaseServices;
    using global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
    using global::System;
    using global::System.CodeDom.Compiler;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Linq;
    using global::System.Reflection;
    
    [UUIDAttribute("DSECUC:bbba36e9-a3c4-4d06-8b5d-f8b81991ce01")]
    [ShortNameAttribute("ApuScheduleTable")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable")]
    [BrowsableAttribute(false)]
    [CategoryAttribute("ApuScheduleTable")]
    [DescriptionAttribute("An ApuScheduleTable defines events to be triggered at specific angles. Theses events take the form of function calls. ")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerTypeAttribute(EnumContainerType.Normal)]
    public class ApuScheduleTable : ContainerBase, IApuScheduleTable, IModuleContainer
    {
        private Parameter<System.Int64> _ApuScheduleTableId;
        
        private Parameters<System.Double> _ApuEventTriggerAngle;
        
        private Parameter<System.Boolean> _ApuSchTabEnableOnInit;
        
        private Parameter<System.String> _ApuChannelRef;
        
        private Parameter<System.String> _ApuEnableSignalRef;
        
        private Container<ApuAction> _ApuAction;
        
        public ApuScheduleTable()
        {
            this._init();
        }
        
        public ApuScheduleTable(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        [CategoryAttribute("ApuScheduleTable")]
        [DescriptionAttribute("Identifier for the rotational event schedule table. ")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuScheduleTableId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.Numerical)]
        [PropertyTypeAttribute(EnumPropertyType.Default)]
        public System.Int64 ApuScheduleTableId
        {
            get
            {
                return this._ApuScheduleTableId.GetValue();
            }
            set
            {
                this._ApuScheduleTableId.SetValue(value);
            }
        }
        
        [CategoryAttribute("ApuScheduleTable")]
        [DescriptionAttribute("This parameter defines the specific angel at which the event should be triggered. ")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuEventTriggerAngle")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("720")]
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        [DisplayNameAttribute("ApuEventTriggerAngle [1...inf]")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Float)]
        [PropertyTypeAttribute(EnumPropertyType.Default)]
        public IParameters<System.Double> ApuEventTriggerAngle
        {
            get
            {
                return this._ApuEventTriggerAngle;
            }
        }
        
        [CategoryAttribute("ApuScheduleTable")]
        [DescriptionAttribute("Sets if the schedule table should be enabled when initialised ")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuSchTabEnableOnInit")]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Default)]
        public System.Boolean ApuSchTabEnableOnInit
        {
            get
            {
                return this._ApuSchTabEnableOnInit.GetValue();
            }
            set
            {
                this._ApuSchTabEnableOnInit.SetValue(value);
            }
        }
        
        [CategoryAttribute("ApuScheduleTable")]
        [DescriptionAttribute("Reference to the Apu physical or virtual channel on which the event triggering should based. ")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuChannelRef")]
        [ParameterTypeAttribute(EnumParameterType.ReferenceToContainer)]
        [PropertyTypeAttribute(EnumPropertyType.IntAttribute)]
        [DestinationRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DestinationRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String ApuChannelRef
        {
            get
            {
                return this._ApuChannelRef.GetValue();
            }
            set
            {
                this._ApuChannelRef.SetValue(value);
            }
        }
        
        [CategoryAttribute("ApuScheduleTable")]
        [DescriptionAttribute("Allows the schedule table to be enabled by a VPU port. ")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuEnableSignalRef")]
        [ParameterTypeAttribute(EnumParameterType.ReferenceToContainerToChoiceContainer)]
        [PropertyTypeAttribute(EnumPropertyType.IntAttribute)]
        [DestinationRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String ApuEnableSignalRef
        {
            get
            {
                return this._ApuEnableSignalRef.GetValue();
            }
            set
            {
                this._ApuEnableSignalRef.SetValue(value);
            }
        }
        
        [CategoryAttribute("ApuAction")]
        [DescriptionAttribute("This container defines which type of notification is used when an event is triggered.")]
        [UUIDAttribute("DSECUC:e7fe2545-0023-40ee-8304-ae2e3e240de0")]
        [ShortNameAttribute("ApuAction")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction")]
        [PropertyTypeAttribute(EnumPropertyType.SubContainer)]
        [BrowsableAttribute(false)]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback")]
        public IApuAction ApuAction
        {
            get
            {
                return this._ApuAction.Item;
            }
        }
        
        private void _init()
        {
            this._ApuScheduleTableId = new Parameter<System.Int64>(this, "ApuScheduleTableId");
            this._ApuScheduleTableId.SetValue(0);
            this._ApuEventTriggerAngle = new Parameters<System.Double>(this, "ApuEventTriggerAngle", false);
            this._ApuSchTabEnableOnInit = new Parameter<System.Boolean>(this, "ApuSchTabEnableOnInit");
            this._ApuSchTabEnableOnInit.SetValue(false);
            this._ApuChannelRef = new Parameter<System.String>(this, "ApuChannelRef");
            this._ApuEnableSignalRef = new Parameter<System.String>(this, "ApuEnableSignalRef");
            this._ApuAction = new Container<ApuAction>(this);
        }
        
        public override global::System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("ApuScheduleTableId", EnumPropertyType.Default, new System.Collections.Generic.List<string>() {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuScheduleTableId"}),
                new ContainerPropertyInformation("ApuEventTriggerAngle", EnumPropertyType.Default, new System.Collections.Generic.List<string>() {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuEventTriggerAngle"}),
                new ContainerPropertyInformation("ApuSchTabEnableOnInit", EnumPropertyType.Default, new System.Collections.Generic.List<string>() {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuSchTabEnableOnInit"}),
                new ContainerPropertyInformation("ApuChannelRef", EnumPropertyType.IntAttribute, new System.Collections.Generic.List<string>() {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuChannelRef"}),
                new ContainerPropertyInformation("ApuEnableSignalRef", EnumPropertyType.IntAttribute, new System.Collections.Generic.List<string>() {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuEnableSignalRef"}),
                new ContainerPropertyInformation("ApuAction", EnumPropertyType.SubContainer, new System.Collections.Generic.List<string>() {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction", 
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel", 
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback"})};
        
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
