using System;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[ShortName("ApuScheduleTable")]
	[UUID("DSECUC:bbba36e9-a3c4-4d06-8b5d-f8b81991ce01")]
	[UpperMultiplicity("")]
	[LowerMultiplicity("0")]
	[ContainerType(EnumContainerType.Common)]
	[Category("ApuScheduleTable")]
	[Description("An ApuScheduleTable defines events to be triggered at specific angles. Theses events take the form of function calls. ")]
	[DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable")]
	[System.ComponentModel.Browsable(false)]
	public class ApuScheduleTable: ContainerBase, IApuScheduleTable
	{
		#region Constructor
		
		public ApuScheduleTable(): base()
		{
			_init();
		}
		
		public ApuScheduleTable(IContainerHome parent, string name): base(parent, name)
		{
			_init();
		}
		#endregion // Constructor

		#region Parameter: ApuScheduleTableId
		private Parameter<Int64> _ApuScheduleTableId;
		/// <summary>
		/// Identifier for the rotational event schedule table. 
		/// </summary>
		[Origin("DSPACESIM_ECUC")]
		[UpperMultiplicity("1")]
		[LowerMultiplicity("1")]
		[ParameterType(EnumParameterType.INTEGER_LABEL)]
		[DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuScheduleTableId")]
		[PropertyType(EnumPropertyType.MUST_HAVE)]
		[Category("ApuScheduleTable")]
		[Description("Identifier for the rotational event schedule table. ")]
		[System.ComponentModel.DefaultValue("0")]
		[MinValue("0")]
		[MaxValue("65535")]
		[SymbolicNameValue(true)]
		public Int64 ApuScheduleTableId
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
		#endregion

		#region Parameter: ApuEventTriggerAngle
		private Parameters<double> _ApuEventTriggerAngle; 
		/// <summary>
		/// This parameter defines the specific angel at which the event should be triggered. 
		/// </summary>
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[ParameterType(EnumParameterType.FLOAT)]
		[DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuEventTriggerAngle")]
		[PropertyType(EnumPropertyType.MUST_HAVE)]
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[DisplayName("ApuEventTriggerAngle [1...inf]")]
		[Category("ApuScheduleTable")]
		[Description("This parameter defines the specific angel at which the event should be triggered. ")]
		[System.ComponentModel.DefaultValue("0")]
		[MinValue("0")]
		[MaxValue("720")]
		[SymbolicNameValue(false)]
		public IParameters<double> ApuEventTriggerAngle
		{
			get
			{
				return _ApuEventTriggerAngle;
			}
		}
		#endregion

		#region Parameter: ApuSchTabEnableOnInit
		private Parameter<bool> _ApuSchTabEnableOnInit;
		/// <summary>
		/// Sets if the schedule table should be enabled when initialised 
		/// </summary>
		[Origin("AUTOSAR_ECUC")]
		[UpperMultiplicity("1")]
		[LowerMultiplicity("1")]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuSchTabEnableOnInit")]
		[PropertyType(EnumPropertyType.MUST_HAVE)]
		[Category("ApuScheduleTable")]
		[Description("Sets if the schedule table should be enabled when initialised ")]
		[System.ComponentModel.DefaultValue("false")]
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
		#endregion

		#region Parameter: ApuChannelRef
		private Parameter<string> _ApuChannelRef;
		/// <summary>
		/// Reference to the Apu physical or virtual channel on which the event triggering should based. 
		/// </summary>
		[Origin("AUTOSAR_ECUC")]
		[UpperMultiplicity("1")]
		[LowerMultiplicity("1")]
		[ParameterType(EnumParameterType.CHOICE_REFERENCE)]
		[DestinationRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		[DestinationRef("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		[DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuChannelRef")]
		[PropertyType(EnumPropertyType.REFERENCE)]
		[Category("ApuScheduleTable")]
		[Description("Reference to the Apu physical or virtual channel on which the event triggering should based. ")]
		[System.ComponentModel.DefaultValue("")]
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
		#endregion

		#region Parameter: ApuEnableSignalRef
		private Parameter<string> _ApuEnableSignalRef;
		/// <summary>
		/// Allows the schedule table to be enabled by a VPU port. 
		/// </summary>
		[Origin("AUTOSAR_ECUC")]
		[UpperMultiplicity("1")]
		[LowerMultiplicity("0")]
		[ParameterType(EnumParameterType.REFERENCE)]
		[DestinationRef("/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		[DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuEnableSignalRef")]
		[PropertyType(EnumPropertyType.REFERENCE)]
		[Category("ApuScheduleTable")]
		[Description("Allows the schedule table to be enabled by a VPU port. ")]
		[System.ComponentModel.DefaultValue("")]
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
		#endregion

		#region Container ApuAction
		private Container<ApuAction> _ApuAction; 
		/// <summary>
		/// This container defines which type of notification is used when an event is triggered.
		/// </summary>
		[ShortName("ApuAction")]
		[UUID("DSECUC:e7fe2545-0023-40ee-8304-ae2e3e240de0")]
		[UpperMultiplicity("1")]
		[LowerMultiplicity("1")]
		[PropertyType(EnumPropertyType.CAN_HAVE)]
		[DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction")]
		[Category("ApuAction")]
		[Description("This container defines which type of notification is used when an event is triggered.")]
		[System.ComponentModel.Browsable(false)]
		[DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel")]
		[DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback")]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IApuAction ApuAction
		{
			get
			{
				return _ApuAction.Item;
			}
		}
		#endregion
		
		private void _init()
		{
			#region Parameter: ApuScheduleTableId
			_ApuScheduleTableId = new Parameter<Int64>(this, "ApuScheduleTableId");
			_ApuScheduleTableId.SetValue(0);
			#endregion
			#region Parameter: ApuEventTriggerAngle
			_ApuEventTriggerAngle = new Parameters<double>(this, "ApuEventTriggerAngle",false);
			#endregion
			#region Parameter: ApuSchTabEnableOnInit
			_ApuSchTabEnableOnInit = new Parameter<bool>(this, "ApuSchTabEnableOnInit");
			_ApuSchTabEnableOnInit.SetValue(false);
			#endregion
			#region Parameter: ApuChannelRef
			_ApuChannelRef = new Parameter<string>(this, "ApuChannelRef");
			#endregion
			#region Parameter: ApuEnableSignalRef
			_ApuEnableSignalRef = new Parameter<string>(this, "ApuEnableSignalRef");
			#endregion
			#region Container: ApuAction
			_ApuAction = new Container<ApuAction>(this);
            #endregion
        }

		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation(
				name: "ApuScheduleTableId",
				propertyType: EnumPropertyType.MUST_HAVE,
				definitionReferences: new string[]
				{
					"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuScheduleTableId"
				}),
			new ContainerPropertyInformation(
				name: "ApuEventTriggerAngle",
				propertyType: EnumPropertyType.MUST_HAVE,
				definitionReferences: new string[]
				{
					"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuEventTriggerAngle"
				}),
			new ContainerPropertyInformation(
				name: "ApuSchTabEnableOnInit",
				propertyType: EnumPropertyType.MUST_HAVE,
				definitionReferences: new string[]
				{
					"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuSchTabEnableOnInit"
				}),
			new ContainerPropertyInformation(
				name: "ApuChannelRef",
				propertyType: EnumPropertyType.REFERENCE,
				definitionReferences: new string[]
				{
					"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuChannelRef"
				}),
			new ContainerPropertyInformation(
				name: "ApuEnableSignalRef",
				propertyType: EnumPropertyType.REFERENCE,
				definitionReferences: new string[]
				{
					"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuEnableSignalRef"
				}),
			new ContainerPropertyInformation(
				name: "ApuAction",
				propertyType: EnumPropertyType.CAN_HAVE,
				definitionReferences: new string[]
				{
					"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction",
					"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel",
					"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback"
				})
		};
		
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
	}
}
