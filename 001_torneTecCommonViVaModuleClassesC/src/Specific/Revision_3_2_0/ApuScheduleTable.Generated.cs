namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

    /// <summary>
    /// An ApuScheduleTable defines events to be triggered at specific angles. Theses events take the form of function calls. 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("ApuScheduleTable")]
    [System.ComponentModel.DescriptionAttribute("An ApuScheduleTable defines events to be triggered at specific angles. Theses events take the form of function calls. ")]
    [UUID("DSECUC:bbba36e9-a3c4-4d06-8b5d-f8b81991ce01")]
    [ShortName("ApuScheduleTable")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.SingleContainer)]
    public class ApuScheduleTable : ContainerBase, IApuScheduleTable
    {
        #region Parameters

        #region ApuScheduleTableId
        private Parameter<long> _ApuScheduleTableId;
        /// <summary>
        /// Identifier for the rotational event schedule table. 
        /// </summary>
        [System.ComponentModel.CategoryAttribute("ApuScheduleTable")]
        [System.ComponentModel.DescriptionAttribute("Identifier for the rotational event schedule table. ")]
        [System.ComponentModel.DefaultValueAttribute("0")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuScheduleTableId")]
        [MinValue("0")]
        [MaxValue("65535")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Parameter)]
        public long ApuScheduleTableId
        {
            get
            {
                return _ApuScheduleTableId.GetValue();
            }
			set
			{
			    _ApuScheduleTableId.SetValue(value);
			}
        }
        #endregion // ApuScheduleTableId 
        #region ApuEventTriggerAngle
        private Parameters<double> _ApuEventTriggerAngle;
        /// <summary>
        /// This parameter defines the specific angel at which the event should be triggered. 
        /// </summary>
        [System.ComponentModel.CategoryAttribute("ApuScheduleTable")]
        [System.ComponentModel.DescriptionAttribute("This parameter defines the specific angel at which the event should be triggered. ")]
        [System.ComponentModel.DefaultValueAttribute("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuEventTriggerAngle")]
        [MinValue("0")]
        [MaxValue("720")]
        [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [System.ComponentModel.DisplayName("ApuEventTriggerAngle [1...inf]")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FLOAT)]
        [PropertyType(EnumPropertyType.Parameter)]
        public IParameters<double> ApuEventTriggerAngle
        {
            get
            {
                return _ApuEventTriggerAngle;
            }
        }
        #endregion // ApuEventTriggerAngle 
        #region ApuSchTabEnableOnInit
        private Parameter<bool> _ApuSchTabEnableOnInit;
        /// <summary>
        /// Sets if the schedule table should be enabled when initialised 
        /// </summary>
        [System.ComponentModel.CategoryAttribute("ApuScheduleTable")]
        [System.ComponentModel.DescriptionAttribute("Sets if the schedule table should be enabled when initialised ")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuSchTabEnableOnInit")]
        [ParameterType(EnumParameterType.BOOL)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool ApuSchTabEnableOnInit
        {
            get
            {
                return _ApuSchTabEnableOnInit.GetValue();
            }
			set
			{
			    _ApuSchTabEnableOnInit.SetValue(value);
			}
        }
        #endregion // ApuSchTabEnableOnInit 
        #region ApuChannelRef
        private Parameter<string> _ApuChannelRef;
        /// <summary>
        /// Reference to the Apu physical or virtual channel on which the event triggering should based. 
        /// </summary>
        [System.ComponentModel.CategoryAttribute("ApuScheduleTable")]
        [System.ComponentModel.DescriptionAttribute("Reference to the Apu physical or virtual channel on which the event triggering should based. ")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuChannelRef")]
        [ParameterType(EnumParameterType.ADD_INFO_REF)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DestinationRef("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ApuChannelRef
        {
            get
            {
                return _ApuChannelRef.GetValue();
            }
			set
			{
			    _ApuChannelRef.SetValue(value);
			}
        }
        #endregion // ApuChannelRef 
        #region ApuEnableSignalRef
        private Parameter<string> _ApuEnableSignalRef;
        /// <summary>
        /// Allows the schedule table to be enabled by a VPU port. 
        /// </summary>
        [System.ComponentModel.CategoryAttribute("ApuScheduleTable")]
        [System.ComponentModel.DescriptionAttribute("Allows the schedule table to be enabled by a VPU port. ")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuEnableSignalRef")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ApuEnableSignalRef
        {
            get
            {
                return _ApuEnableSignalRef.GetValue();
            }
			set
			{
			    _ApuEnableSignalRef.SetValue(value);
			}
        }
        #endregion // ApuEnableSignalRef 

        #endregion //  Parameters
        #region SubContainers

        private Container<ApuAction> _ApuAction;
        /// <summary>
        /// This container defines which type of notification is used when an event is triggered.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("ApuAction")]
        [System.ComponentModel.DescriptionAttribute("This container defines which type of notification is used when an event is triggered.")]
        [UUID("DSECUC:e7fe2545-0023-40ee-8304-ae2e3e240de0")]
        [ShortName("ApuAction")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction")]
        [PropertyType(EnumPropertyType.SubContainer)]
         [Browsable(false)]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback")]
        public IApuAction ApuAction
        {
            get
            {
                return _ApuAction.Item;
            }
        }
        #endregion //  SubContainers
        #region Constructor
        public ApuScheduleTable()
        {
            _init();
        }
        public ApuScheduleTable(IContainerHome parent, string name)
            :
            base(parent, name)
        {
            _init();
        }
        private void _init()
		{
            _ApuScheduleTableId = new Parameter<long>(this, "ApuScheduleTableId");
            _ApuScheduleTableId.SetValue((long)0);
            _ApuEventTriggerAngle = new Parameters<double>(this, "ApuEventTriggerAngle", false);
            _ApuSchTabEnableOnInit = new Parameter<bool>(this, "ApuSchTabEnableOnInit");
            _ApuSchTabEnableOnInit.SetValue(false);
            _ApuChannelRef = new Parameter<string>(this, "ApuChannelRef");
            _ApuEnableSignalRef = new Parameter<string>(this, "ApuEnableSignalRef");
            _ApuAction = new Container<ApuAction>(this);
        }
        #endregion //  Constructor

        /// <inheritdoc/>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return ApuScheduleTable.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("ApuScheduleTableId", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuScheduleTableId"}),
            new ContainerPropertyInformation("ApuEventTriggerAngle", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuEventTriggerAngle"}),
            new ContainerPropertyInformation("ApuSchTabEnableOnInit", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuSchTabEnableOnInit"}),
            new ContainerPropertyInformation("ApuChannelRef", EnumPropertyType.Reference, new string[]{"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuChannelRef"}),
            new ContainerPropertyInformation("ApuEnableSignalRef", EnumPropertyType.Reference, new string[]{"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuEnableSignalRef"}),
            new ContainerPropertyInformation("ApuAction", EnumPropertyType.SubContainer, new string[]{"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction", "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel", "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback"}),
        };

        #region IModuleContainer Explicit Interface Implementations
        /// <summary>
        /// This explicit interface implementation is necessary for the method base.SetName to be visible in IModuleContainer. Otherwise it would be auto-generated if base.SetName would be called from IModuleContainer.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// This explicit interface implementation is necessary for the method CheckSetName to be visible in IModuleContainer. Otherwise it would be auto-generated if CheckSetName would be called from IModuleContainer. 
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// This explicit interface implementation is necessary for the method DefinitionReference to be visible in IModuleContainer. Otherwise it would be auto-generated if DefinitionReference would be called from IModuleContainer.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        /// <summary>
        /// This explicit interface implementation is necessary for the method Description to be visible in IModuleContainer. Otherwise it would be auto-generated if Description would be called from IModuleContainer.
        /// </summary>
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
        #endregion
    }
}
