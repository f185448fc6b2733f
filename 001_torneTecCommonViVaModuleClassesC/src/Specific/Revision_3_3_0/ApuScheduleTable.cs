namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    #region Using Directives

    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using torneTec.Common.ViVaModuleClasses.Classes;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

    #endregion

    [ShortNameAttribute(@"ApuScheduleTable")]
    [DefinitionRefAttribute(@"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable")]
    [UUIDAttribute(@"DSECUC:bbba36e9-a3c4-4d06-8b5d-f8b81991ce01")]
    [LowerMultiplicityAttribute(@"0")]
    [UpperMultiplicityAttribute(@"")]
    [Category("ApuScheduleTable")]
    [Description(@"An ApuScheduleTable defines events to be triggered at specific angles. Theses events take the form of function calls. ")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerType(EnumContainerType.list)]
    [Browsable(false)]
    public class ApuScheduleTable : ContainerBase, IApuScheduleTable
    {
        private Parameter<long> _ApuScheduleTableId;
        private Parameters<double> _ApuEventTriggerAngle;
        private Parameter<bool> _ApuSchTabEnableOnInit;
        private Parameter<string> _ApuChannelRef;
        private Parameter<string> _ApuEnableSignalRef;
        private Container<ApuAction> _ApuAction;

        #region class constructor
        public ApuScheduleTable() :
            base()
        {
            _init();
        }
        public ApuScheduleTable(IContainerHome parent, string name) :
            base(parent, name)
        {
            _init();
        }
        #endregion
        //--------------------------------------------------------------------
        [Category("ApuScheduleTable")]
        [DefaultValue(@"0")]
        [Description(@"Identifier for the rotational event schedule table. ")]
        [OriginAttribute(@"DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuScheduleTableId")]
        [MinValueAttribute(@"0")]
        [MaxValueAttribute(@"65535")]
        [SymbolicNameValueAttribute(true)]
        [ParameterType(EnumParameterType.AINTEGER)]
        [PropertyType(EnumPropertyType.Property)]
        public long ApuScheduleTableId
        {
            get { return _ApuScheduleTableId.GetValue(); }
            set { _ApuScheduleTableId.SetValue(value); }
        }
        [Category("ApuScheduleTable")]
        [DefaultValue(@"0")]
        [Description(@"This parameter defines the specific angel at which the event should be triggered. ")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuEventTriggerAngle")]
        [MinValueAttribute(@"0")]
        [MaxValueAttribute(@"720")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("ApuEventTriggerAngle [1...inf]")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.AFLOAT)]
        [PropertyType(EnumPropertyType.Property)]
        public IParameters<double> ApuEventTriggerAngle
        {
            get { return _ApuEventTriggerAngle; }
        }
        [Category("ApuScheduleTable")]
        [DefaultValue(@"false")]
        [Description(@"Sets if the schedule table should be enabled when initialised ")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuSchTabEnableOnInit")]
        [ParameterType(EnumParameterType.ABOOLEAN)]
        [PropertyType(EnumPropertyType.Property)]
        public bool ApuSchTabEnableOnInit
        {
            get { return _ApuSchTabEnableOnInit.GetValue(); }
            set { _ApuSchTabEnableOnInit.SetValue(value); }
        }
        [Category("ApuScheduleTable")]
        [Description(@"Reference to the Apu physical or virtual channel on which the event triggering should based. ")]
        [DefaultValue(@"")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuChannelRef")]
        [ParameterType(EnumParameterType.AREFERENCECHOICE)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRefAttribute(@"/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DestinationRefAttribute(@"/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ApuChannelRef
        {
            get { return _ApuChannelRef.GetValue(); }
            set { _ApuChannelRef.SetValue(value); }
        }
        [Category("ApuScheduleTable")]
        [DefaultValue(@"")]
        [Description(@"Allows the schedule table to be enabled by a VPU port. ")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"0")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuEnableSignalRef")]
        [ParameterType(EnumParameterType.AREFERENCE)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRefAttribute(@"/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ApuEnableSignalRef
        {
            get { return _ApuEnableSignalRef.GetValue(); }
            set { _ApuEnableSignalRef.SetValue(value); }
        }
        [Category("ApuAction")]
        [ShortNameAttribute(@"ApuAction")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction")]
        [UUIDAttribute(@"DSECUC:e7fe2545-0023-40ee-8304-ae2e3e240de0")]
        [Description(@"This container defines which type of notification is used when an event is triggered.")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"1")]
        [PropertyType(EnumPropertyType.Choice)]
        [Browsable(false)]
        [DefinitionRefAttribute(@"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback")]
        public IApuAction ApuAction
        {
            get { return _ApuAction.Item; }
        }



        //--------------------------------------------------------------------

        #region class factory


        private void _init()
        {
            _ApuScheduleTableId = new Parameter<long>(this, @"ApuScheduleTableId");
            _ApuScheduleTableId.SetValue(0);
            _ApuEventTriggerAngle = new Parameters<double>(this, @"ApuEventTriggerAngle", false);
            _ApuSchTabEnableOnInit = new Parameter<bool>(this, @"ApuSchTabEnableOnInit");
            _ApuSchTabEnableOnInit.SetValue(false);
            _ApuChannelRef = new Parameter<string>(this, @"ApuChannelRef");
            _ApuEnableSignalRef = new Parameter<string>(this, @"ApuEnableSignalRef");
            _ApuAction = new Container<ApuAction>(this);

        }

        #endregion


        #region IModuleContainer
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        static ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation("ApuScheduleTableId", EnumPropertyType.Property, new[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuScheduleTableId" }),
            new ContainerPropertyInformation("ApuEventTriggerAngle", EnumPropertyType.Property, new[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuEventTriggerAngle" }),
            new ContainerPropertyInformation("ApuSchTabEnableOnInit", EnumPropertyType.Property, new[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuSchTabEnableOnInit" }),
            new ContainerPropertyInformation("ApuChannelRef", EnumPropertyType.Reference, new[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuChannelRef" }),
            new ContainerPropertyInformation("ApuEnableSignalRef", EnumPropertyType.Reference, new[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuEnableSignalRef" }),
            new ContainerPropertyInformation("ApuAction", EnumPropertyType.Choice, new[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction", "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel", "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback" }),
            };

        void IModuleContainer.SetName(string name) { base.SetName(name); }
        bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }

        #endregion IModuleContainer
    }
}
