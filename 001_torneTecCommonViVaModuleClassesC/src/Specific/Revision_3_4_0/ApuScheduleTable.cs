using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	/// <summary>An ApuScheduleTable defines events to be triggered at specific angles. Theses events take the form of function calls. </summary>
	[ShortName("ApuScheduleTable")]
	[UUID("DSECUC:bbba36e9-a3c4-4d06-8b5d-f8b81991ce01")]
	[DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable")]
	[Browsable(false)]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[ContainerType(EnumContainerType.Shortname)]
	[Category("ApuScheduleTable")]
	[Description("An ApuScheduleTable defines events to be triggered at specific angles. Theses events take the form of function calls. ")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class ApuScheduleTable : ContainerBase, IApuScheduleTable
	{
		public ApuScheduleTable()
		{
			this._init();
		}

		public ApuScheduleTable(IContainerHome parent, string name) : base(parent, name)
		{
			this._init();
		}

		/// <summary>Identifier for the rotational event schedule table. </summary>
		[System.ComponentModel.Browsable(true)]
		[Origin("DSPACESIM_ECUC")]
		[DefaultValue("0")]
		[DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuScheduleTableId")]
		[LowerMultiplicity("1")]
		[MinValue("0")]
		[MaxValue("65535")]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyTypeAttribute(EnumPropertyType.Attribute)]
		[SymbolicNameValue(true)]
		[UpperMultiplicity("1")]
		[Category("ApuScheduleTable")]
		[Description("Identifier for the rotational event schedule table. ")]
		public long ApuScheduleTableId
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
		private Parameter<long> _ApuScheduleTableId;

		/// <summary>This parameter defines the specific angel at which the event should be triggered. </summary>
		[System.ComponentModel.Browsable(true)]
		[Origin("AUTOSAR_ECUC")]
		[DefaultValue("0")]
		[DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuEventTriggerAngle")]
		[LowerMultiplicity("1")]
		[MinValue("0")]
		[MaxValue("720")]
		[ParameterType(EnumParameterType.Float)]
		[PropertyTypeAttribute(EnumPropertyType.Attribute)]
		[SymbolicNameValue(false)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[UpperMultiplicity("")]
		[DisplayName("ApuEventTriggerAngle [1...inf]")]
		[Category("ApuScheduleTable")]
		[Description("This parameter defines the specific angel at which the event should be triggered. ")]
		public IParameters<double> ApuEventTriggerAngle
		{
			get
			{
				return this._ApuEventTriggerAngle;
			}
		}
		private Parameters<double> _ApuEventTriggerAngle;

		/// <summary>Sets if the schedule table should be enabled when initialised </summary>
		[System.ComponentModel.Browsable(true)]
		[Origin("AUTOSAR_ECUC")]
		[DefaultValue("false")]
		[DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuSchTabEnableOnInit")]
		[LowerMultiplicity("1")]
		[ParameterType(EnumParameterType.Bool)]
		[PropertyTypeAttribute(EnumPropertyType.Attribute)]
		[UpperMultiplicity("1")]
		[Category("ApuScheduleTable")]
		[Description("Sets if the schedule table should be enabled when initialised ")]
		public bool ApuSchTabEnableOnInit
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
		private Parameter<bool> _ApuSchTabEnableOnInit;

		/// <summary>Reference to the Apu physical or virtual channel on which the event triggering should based. </summary>
		[System.ComponentModel.Browsable(true)]
		[DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuChannelRef")]
		[DestinationRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		[DestinationRef("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		[Origin("AUTOSAR_ECUC")]
		[DefaultValue("")]
		[LowerMultiplicity("1")]
		[ParameterType(EnumParameterType.ChoiceReference)]
		[PropertyTypeAttribute(EnumPropertyType.Reference)]
		[UpperMultiplicity("1")]
		[Category("ApuScheduleTable")]
		[Description("Reference to the Apu physical or virtual channel on which the event triggering should based. ")]
		public string ApuChannelRef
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
		private Parameter<string> _ApuChannelRef;

		/// <summary>Allows the schedule table to be enabled by a VPU port. </summary>
		[System.ComponentModel.Browsable(true)]
		[DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuEnableSignalRef")]
		[DestinationRef("/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		[Origin("AUTOSAR_ECUC")]
		[DefaultValue("")]
		[LowerMultiplicity("0")]
		[ParameterType(EnumParameterType.Reference)]
		[PropertyTypeAttribute(EnumPropertyType.Reference)]
		[UpperMultiplicity("1")]
		[Category("ApuScheduleTable")]
		[Description("Allows the schedule table to be enabled by a VPU port. ")]
		public string ApuEnableSignalRef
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
		private Parameter<string> _ApuEnableSignalRef;

		/// <summary>This container defines which type of notification is used when an event is triggered.</summary>
		[System.ComponentModel.Browsable(false)]
		[DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction")]
		[LowerMultiplicity("1")]
		[PropertyTypeAttribute(EnumPropertyType.Container)]
		[ShortName("ApuAction")]
		[UpperMultiplicity("1")]
		[UUID("DSECUC:e7fe2545-0023-40ee-8304-ae2e3e240de0")]
		[DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel")]
		[DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback")]
		[Category("ApuAction")]
		[Description("This container defines which type of notification is used when an event is triggered.")]
		public IApuAction ApuAction
		{
			get
			{
				return this._ApuAction.Item;
			}
		}
		private Container<ApuAction> _ApuAction;
		private void _init()
		{
			this._ApuScheduleTableId = new Parameter<long>(this, "ApuScheduleTableId");
			this._ApuScheduleTableId.SetValue(((long)(0)));
			this._ApuEventTriggerAngle = new Parameters<double>(this, "ApuEventTriggerAngle", false);
			this._ApuSchTabEnableOnInit = new Parameter<bool>(this, "ApuSchTabEnableOnInit");
			this._ApuSchTabEnableOnInit.SetValue(((bool)(false)));
			this._ApuChannelRef = new Parameter<string>(this, "ApuChannelRef");
			this._ApuEnableSignalRef = new Parameter<string>(this, "ApuEnableSignalRef");
			this._ApuAction = new Container<ApuAction>(this);
		}
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("ApuScheduleTableId", EnumPropertyType.Attribute, new string[] {
						"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuScheduleTableId"}),
			new ContainerPropertyInformation("ApuEventTriggerAngle", EnumPropertyType.Attribute, new string[] {
						"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuEventTriggerAngle"}),
			new ContainerPropertyInformation("ApuSchTabEnableOnInit", EnumPropertyType.Attribute, new string[] {
						"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuSchTabEnableOnInit"}),
			new ContainerPropertyInformation("ApuChannelRef", EnumPropertyType.Reference, new string[] {
						"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuChannelRef"}),
			new ContainerPropertyInformation("ApuEnableSignalRef", EnumPropertyType.Reference, new string[] {
						"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuEnableSignalRef"}),
			new ContainerPropertyInformation("ApuAction", EnumPropertyType.Container, new string[] {
						"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction",
						"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel",
						"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback"})};

		#region Explicit IModuleContainer members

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

		#endregion
	}
}
