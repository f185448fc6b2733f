namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("ApuScheduleTable"), Description("An ApuScheduleTable defines events to be triggered at specific angles. Theses events take the form of function calls. "), UUID("DSECUC:bbba36e9-a3c4-4d06-8b5d-f8b81991ce01"), ShortName("ApuScheduleTable"), LowerMultiplicity("0"), UpperMultiplicity(""), DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable"), Browsable(false), ContainerType(EnumContainerType.ContainerCompositeMultiple)]
	public class ApuScheduleTable : ContainerBase, IApuScheduleTable
	{
		#region Constructors
		public ApuScheduleTable()
		{
			_init();
		}

		public ApuScheduleTable(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		#endregion /Constructors

		#region Properties
		#region Parameters
		private Parameter<long> _ApuScheduleTableId;
		private Parameters<double> _ApuEventTriggerAngle;
		private Parameter<bool> _ApuSchTabEnableOnInit;
		private Parameter<string> _ApuChannelRef;
		private Parameter<string> _ApuEnableSignalRef;

		[Category("ApuScheduleTable"), Description("Identifier for the rotational event schedule table. "), DefaultValue("0"), Origin("DSPACESIM_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuScheduleTableId"), MinValue("0"), MaxValue("65535"), SymbolicNameValue(true), ParameterType(EnumParameterType.Integer), PropertyType(EnumPropertyType.Parameter)]
		public long ApuScheduleTableId
		{
			get
			{
				return (_ApuScheduleTableId.GetValue());
			}

			set
			{
				_ApuScheduleTableId.SetValue(value);
			}
		}

		[Category("ApuScheduleTable"), Description("This parameter defines the specific angel at which the event should be triggered. "), DefaultValue("0"), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity(""), DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuEventTriggerAngle"), MinValue("0"), MaxValue("720"), TypeConverter(typeof(ExpandableObjectConverter)), DisplayName("ApuEventTriggerAngle [1...inf]"), SymbolicNameValue(false), ParameterType(EnumParameterType.Float), PropertyType(EnumPropertyType.Parameter)]
		public IParameters<double> ApuEventTriggerAngle
		{
			get
			{
				return (_ApuEventTriggerAngle);
			}
		}

		[Category("ApuScheduleTable"), Description("Sets if the schedule table should be enabled when initialised "), DefaultValue("false"), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuSchTabEnableOnInit"), ParameterType(EnumParameterType.Boolean), PropertyType(EnumPropertyType.Parameter)]
		public bool ApuSchTabEnableOnInit
		{
			get
			{
				return (_ApuSchTabEnableOnInit.GetValue());
			}

			set
			{
				_ApuSchTabEnableOnInit.SetValue(value);
			}
		}

		[Category("ApuScheduleTable"), Description("Reference to the Apu physical or virtual channel on which the event triggering should based. "), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuChannelRef"), ParameterType(EnumParameterType.Reference), PropertyType(EnumPropertyType.Reference), DestinationRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel", "ECUC-PARAM-CONF-CONTAINER-DEF"), DestinationRef("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string ApuChannelRef
		{
			get
			{
				return (_ApuChannelRef.GetValue());
			}

			set
			{
				_ApuChannelRef.SetValue(value);
			}
		}

		[Category("ApuScheduleTable"), Description("Allows the schedule table to be enabled by a VPU port. "), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuEnableSignalRef"), ParameterType(EnumParameterType.AnyReference), PropertyType(EnumPropertyType.Reference), DestinationRef("/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string ApuEnableSignalRef
		{
			get
			{
				return (_ApuEnableSignalRef.GetValue());
			}

			set
			{
				_ApuEnableSignalRef.SetValue(value);
			}
		}
		#endregion /Parameters

		#region Subcontainers
		private Container<ApuAction> _ApuAction;

		[Category("ApuAction"), Description("This container defines which type of notification is used when an event is triggered."), UUID("DSECUC:e7fe2545-0023-40ee-8304-ae2e3e240de0"), ShortName("ApuAction"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction"), PropertyType(EnumPropertyType.Container), Browsable(false), DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel"), DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback")]
		public IApuAction ApuAction
		{
			get
			{
				return (_ApuAction.Item);
			}
		}

		#endregion /Subcontainers
		#endregion /Properties

		#region Common

		private void _init()
		{
			_ApuScheduleTableId = new Parameter<long>(this, "ApuScheduleTableId");
			_ApuScheduleTableId.SetValue(0);
			_ApuEventTriggerAngle = new Parameters<double>(this, "ApuEventTriggerAngle", false);
			_ApuSchTabEnableOnInit = new Parameter<bool>(this, "ApuSchTabEnableOnInit");
			_ApuSchTabEnableOnInit.SetValue(false);
			_ApuChannelRef = new Parameter<string>(this, "ApuChannelRef");
			_ApuEnableSignalRef = new Parameter<string>(this, "ApuEnableSignalRef");
			_ApuAction = new Container<ApuAction>(this);
		}

		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return (propertyInformation);
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { new ContainerPropertyInformation("ApuScheduleTableId", EnumPropertyType.Parameter, new String[] {  "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuScheduleTableId" }) , new ContainerPropertyInformation("ApuEventTriggerAngle", EnumPropertyType.Parameter, new String[] {  "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuEventTriggerAngle" }) , new ContainerPropertyInformation("ApuSchTabEnableOnInit", EnumPropertyType.Parameter, new String[] {  "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuSchTabEnableOnInit" }) , new ContainerPropertyInformation("ApuChannelRef", EnumPropertyType.Reference, new String[] {  "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuChannelRef" }) , new ContainerPropertyInformation("ApuEnableSignalRef", EnumPropertyType.Reference, new String[] {  "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuEnableSignalRef" }) , new ContainerPropertyInformation("ApuAction", EnumPropertyType.Container, new String[] {  "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction", "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel", "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback" }) };

		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		bool IModuleContainer.CheckSetName(string name)
		{
			return (base.CheckSetName(name));
		}

		string IModuleContainer.DefinitionReference
		{
			get
			{
				return (base.DefinitionReference);
			}
		}

		string IModuleContainer.Description
		{
			get
			{
				return (base.Description);
			}
			set
			{
				base.Description = (value);
			}
		}

		#endregion /Common
	}

	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("ApuAction"), Description("This container defines which type of notification is used when an event is triggered."), UUID("DSECUC:e7fe2545-0023-40ee-8304-ae2e3e240de0"), ShortName("ApuAction"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction"), Browsable(false), ContainerType(EnumContainerType.ContainerChoice), ChoiceEnumerationName("ChoiceApuAction")]
	public class ApuAction : ContainerBase, IApuAction
	{
		#region Constructors
		public ApuAction()
		{
			_init();
		}

		public ApuAction(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		#endregion /Constructors	

		#region Properties
		private EnumApuAction _EnumApuAction;

		[PropertyType(EnumPropertyType.Choice)]
		public EnumApuAction ChoiceApuAction
		{
			get
			{
				return (_EnumApuAction);
			}

			set
			{
				_EnumApuAction = value;
			}
		}

		[Browsable(false)]
		public EnumApuAction? NullableChoiceApuAction
		{
			get
			{
				return (GetChoices<EnumApuAction>());
			}

			set
			{
				if (value != null)
				{
					_EnumApuAction = (EnumApuAction)value;
					CreateChoicesContainer(value.ToString());
				}
				else
				{
					DeleteChoicesContainer();
				}
			}
		}
		#endregion /Properties

		#region Subcontainers
		private Containers<ApuIcuChannel, IApuIcuChannel> _ApuIcuChannel;

		[Category("ApuIcuChannel"), Description("This container specifies the Icu Channel which handle the Apu Actions."), UUID("DSECUC:d112d859-126f-45a3-9f05-848d5cfd773a"), ShortName("ApuIcuChannel"), LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel"), PropertyType(EnumPropertyType.Container), Browsable(false)]
		public IContainers<IApuIcuChannel> ApuIcuChannel
		{
			get { return (_ApuIcuChannel); }
		}

		private Containers<ApuCallback, IApuCallback> _ApuCallback;

		[Category("ApuCallback"), Description("This container specifies the parameters to call a callback function on event. ( EmptyString = no callback) "), UUID("DSECUC:820c3659-7e79-4e1a-b8f1-0847c18f2987"), ShortName("ApuCallback"), LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback"), PropertyType(EnumPropertyType.Container), Browsable(false)]
		public IContainers<IApuCallback> ApuCallback
		{
			get { return (_ApuCallback); }
		}
		#endregion /Subcontainers

		#region Common
		private void _init()
		{
			_ApuIcuChannel = new Containers<ApuIcuChannel, IApuIcuChannel>(this, false);
			_ApuCallback = new Containers<ApuCallback, IApuCallback>(this, false);
		}

		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return (propertyInformation);
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { new ContainerPropertyInformation("ApuIcuChannel", EnumPropertyType.Container, new String[] {  "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel" }) , new ContainerPropertyInformation("ApuCallback", EnumPropertyType.Container, new String[] {  "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback" }) };

		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		bool IModuleContainer.CheckSetName(string name)
		{
			return (base.CheckSetName(name));
		}

		string IModuleContainer.DefinitionReference
		{
			get
			{
				return (base.DefinitionReference);
			}
		}

		string IModuleContainer.Description
		{
			get
			{
				return (base.Description);
			}
			set
			{
				base.Description = (value);
			}
		}

		#endregion /Common
	}

	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("ApuIcuChannel"), Description("This container specifies the Icu Channel which handle the Apu Actions."), UUID("DSECUC:d112d859-126f-45a3-9f05-848d5cfd773a"), ShortName("ApuIcuChannel"), LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel"), Browsable(false), ContainerType(EnumContainerType.ContainerCompositeMultiple)]
	public class ApuIcuChannel : ContainerBase, IApuIcuChannel
	{
		#region Constructors
		public ApuIcuChannel()
		{
			_init();
		}

		public ApuIcuChannel(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		#endregion /Constructors

		#region Properties
		private Parameter<string> _ApuIcuChannelRef;

		[Category("ApuIcuChannel"), Description("Reference to the Channel that will be informed by that Apu action."), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel/ApuIcuChannelRef"), ParameterType(EnumParameterType.AnyReference), PropertyType(EnumPropertyType.Reference), DestinationRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string ApuIcuChannelRef
		{
			get
			{
				return (_ApuIcuChannelRef.GetValue());
			}

			set
			{
				_ApuIcuChannelRef.SetValue(value);
			}
		}
		#endregion /Properties

		#region Common
		private void _init()
		{
			_ApuIcuChannelRef = new Parameter<string>(this, "ApuIcuChannelRef");
		}

		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return (propertyInformation);
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { new ContainerPropertyInformation("ApuIcuChannelRef", EnumPropertyType.Reference, new String[] {  "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel/ApuIcuChannelRef" }) };

		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		bool IModuleContainer.CheckSetName(string name)
		{
			return (base.CheckSetName(name));
		}

		string IModuleContainer.DefinitionReference
		{
			get
			{
				return (base.DefinitionReference);
			}
		}

		string IModuleContainer.Description
		{
			get
			{
				return (base.Description);
			}
			set
			{
				base.Description = (value);
			}
		}

		#endregion /Common
	}
}
