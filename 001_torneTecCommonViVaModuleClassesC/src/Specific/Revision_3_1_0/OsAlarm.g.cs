namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.ComponentModel;

	using torneTec.CmnEcuConfigBaseServices;

	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;


	#region OsAlarm [0..inf]

	/// <summary>
	/// <para>An OsAlarm may be used to asynchronously inform or activate a specific task. It is possible to start alarms automatically at system start-up depending on the application mode.</para>
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("OsAlarm")]
	[Description("An OsAlarm may be used to asynchronously inform or activate a specific task. It is possible to start alarms automatically at system start-up depending on the application mode.")]
	[UUID("DSECUC:2107c329-e637-404b-88a9-2dcc6b248fec")]
	[ShortName("OsAlarm")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Os/OsAlarm")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.ConfigurationReference)]
	public class OsAlarm : ContainerBase, IOsAlarm
	{
		#region Member Variables

		private Parameters< string> _OsAlarmAccessingApplication;
		private Parameter< string> _OsAlarmCounterRef;
		private Container< torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.OsAlarmAction> _OsAlarmAction;
		private Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.OsAlarmAutostart, IOsAlarmAutostart> _OsAlarmAutostart;


		#endregion

		#region Constructor


		/// <summary>
		/// Class constructor.
		/// </summary>
		public OsAlarm()
			: base()
		{
			_init();
		}

		/// <summary>
		/// Class constructor.
		/// </summary>
		/// <param name="parent">Reference to the parent object</param>
		/// <param name="name">Name of this instance</param>
		public OsAlarm( IContainerHome parent, String name)
			: base( parent, name)
		{
			_init();
		}


		#endregion

		#region Value accessors for automatic members

		/// <summary>
		/// <para>Reference to applications which have an access to this object.</para>
		/// </summary>
		[Category("OsAlarm")]
		[Description("Reference to applications which have an access to this object.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAccessingApplication")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DisplayName("OsAlarmAccessingApplication [0...inf]")]
		[ParameterType(EnumParameterType.ReferenceParameter)]
		[PropertyType(EnumPropertyType.SubContainer)]
		[DestinationRef("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public IParameters<string> OsAlarmAccessingApplication
		{
			get { return this._OsAlarmAccessingApplication; }
		}

		/// <summary>
		/// <para>Reference to the assigned counter for that alarm</para>
		/// </summary>
		[Category("OsAlarm")]
		[Description("Reference to the assigned counter for that alarm")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmCounterRef")]
		[ParameterType(EnumParameterType.ReferenceParameter)]
		[PropertyType(EnumPropertyType.SubContainer)]
		[DestinationRef("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string OsAlarmCounterRef
		{
			get { return this._OsAlarmCounterRef.GetValue(); }
			set { this._OsAlarmCounterRef.SetValue(value); }
		}

		#endregion

		#region Accessors for containers and references

		/// <summary>
		/// <para>This container defines which type of notification is used when the alarm expires.</para>
		/// </summary>
		[Category("OsAlarmAction")]
		[Description("This container defines which type of notification is used when the alarm expires.")]
		[UUID("DSECUC:6a210198-a381-4146-9b08-746133a969b1")]
		[ShortName("OsAlarmAction")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		[DefinitionRef( "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask")]
		[DefinitionRef( "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback")]
		[DefinitionRef( "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter")]
		[DefinitionRef( "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent")]
		public IOsAlarmAction OsAlarmAction
		{
			get { return this._OsAlarmAction.Item; }
		}

		/// <summary>
		/// <para>If present this container defines if an alarm is started automatically at system start-up depending on the application mode.</para>
		/// </summary>
		[Category("OsAlarmAutostart")]
		[Description("If present this container defines if an alarm is started automatically at system start-up depending on the application mode.")]
		[UUID("DSECUC:deb7f809-3d28-4688-9c2d-5c1e4d335aad")]
		[ShortName("OsAlarmAutostart")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart")]
		[PropertyType(EnumPropertyType.ChildContainer)]
		[Browsable(false)]
		public IContainers<IOsAlarmAutostart> OsAlarmAutostart
		{
			get { return this._OsAlarmAutostart; }
		}

	
		#endregion

		#region Internal Services

		private void _init()
		{
			_OsAlarmAccessingApplication = new Parameters<string>( this, "OsAlarmAccessingApplication", false);
			_OsAlarmCounterRef = new Parameter< string>( this, "OsAlarmCounterRef");
			_OsAlarmAction = new Container< torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.OsAlarmAction>( this);
			_OsAlarmAutostart = new Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.OsAlarmAutostart, IOsAlarmAutostart>(this, false);

		}
		#endregion Internal Services

		#region Support for modeling

		/// <inheritdoc/>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("OsAlarmAccessingApplication", EnumPropertyType.SubContainer, new string[] { "/torneTec_Sim/Os/OsAlarm/OsAlarmAccessingApplication" }),
			new ContainerPropertyInformation("OsAlarmCounterRef", EnumPropertyType.SubContainer, new string[] { "/torneTec_Sim/Os/OsAlarm/OsAlarmCounterRef" }),
			new ContainerPropertyInformation("OsAlarmAction", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Os/OsAlarm/OsAlarmAction", "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask", "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback", "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter", "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent" }),
			new ContainerPropertyInformation("OsAlarmAutostart", EnumPropertyType.ChildContainer, new string[] { "/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart" }),
		};

		// the following members are used to avoid an ambiguity between IContainer.SetName and
		// IModuleContainer.SetName from torneTec.CmnEcuConfigBaseServices if permitted
		// by C#.
		void IModuleContainer.SetName(String name)
		{
			base.SetName(name);
		}

		bool IModuleContainer.CheckSetName(String name)
		{
			return base.CheckSetName(name);
		}

		string IModuleContainer.DefinitionReference
		{
			get { return base.DefinitionReference; }
		}

		String IModuleContainer.Description
		{
			get { return base.Description; }
			set { base.Description = value; }
		}

		#endregion Support for modeling
	}
	#endregion

	#region OsAlarmAction  [1] <<Choice>>

	/// <summary>
	/// <para>This container defines which type of notification is used when the alarm expires.</para>
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("OsAlarmAction")]
	[Description("This container defines which type of notification is used when the alarm expires.")]
	[UUID("DSECUC:6a210198-a381-4146-9b08-746133a969b1")]
	[ShortName("OsAlarmAction")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.ConditionalContainer)]
	[ChoiceEnumerationName("ChoiceOsAlarmAction")]
	public class OsAlarmAction : ContainerBase, IOsAlarmAction
	{
		#region Member Variables

		private EnumOsAlarmAction _EnumOsAlarmAction;
		private Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.OsAlarmActivateTask, IOsAlarmActivateTask> _OsAlarmActivateTask;
		private Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.OsAlarmCallback, IOsAlarmCallback> _OsAlarmCallback;
		private Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.OsAlarmIncrementCounter, IOsAlarmIncrementCounter> _OsAlarmIncrementCounter;
		private Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.OsAlarmSetEvent, IOsAlarmSetEvent> _OsAlarmSetEvent;


		#endregion

		#region Constructor


		/// <summary>
		/// Class constructor.
		/// </summary>
		public OsAlarmAction()
			: base()
		{
			_init();
		}

		/// <summary>
		/// Class constructor.
		/// </summary>
		/// <param name="parent">Reference to the parent object</param>
		/// <param name="name">Name of this instance</param>
		public OsAlarmAction( IContainerHome parent, String name)
			: base( parent, name)
		{
			_init();
		}


		#endregion

		#region Value accessors for automatic members

		/// <summary>
		/// Choices for type EnumOsAlarmAction
		/// <para>Type of action to be performed if the alarm expires.</para>
		/// </summary>
		[PropertyType(EnumPropertyType.Choice)]
		public EnumOsAlarmAction ChoiceOsAlarmAction
		{
			get { return _EnumOsAlarmAction; }
			set { _EnumOsAlarmAction = value; }
		}

		/// <summary>
		/// Nullable version of ChoiceOsAlarmAction
		/// </summary>
		[Browsable(false)]
		public EnumOsAlarmAction? NullableChoiceOsAlarmAction
		{
			get { return GetChoices<EnumOsAlarmAction>(); }
			set
			{
				if (value.HasValue)
				{
					_EnumOsAlarmAction = (EnumOsAlarmAction)value;
					CreateChoicesContainer(value.ToString());
				}
				else
				{
					DeleteChoicesContainer();
				}
			}
		}
		#endregion

		#region Accessors for containers and references

		/// <summary>
		/// <para>This container specifies the parameters to activate a task.</para>
		/// </summary>
		[Category("OsAlarmActivateTask")]
		[Description("This container specifies the parameters to activate a task.")]
		[UUID("DSECUC:bca2c4de-0e26-42d7-abd3-9830ddae8e84")]
		[ShortName("OsAlarmActivateTask")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<IOsAlarmActivateTask> OsAlarmActivateTask
		{
			get { return this._OsAlarmActivateTask; }
		}

		/// <summary>
		/// <para>This container specifies the parameters to call a callback OS alarm action.</para>
		/// </summary>
		[Category("OsAlarmCallback")]
		[Description("This container specifies the parameters to call a callback OS alarm action.")]
		[UUID("DSECUC:03c750fa-6c49-4c94-8f0f-6b134391020f")]
		[ShortName("OsAlarmCallback")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<IOsAlarmCallback> OsAlarmCallback
		{
			get { return this._OsAlarmCallback; }
		}

		/// <summary>
		/// <para>This container specifies the parameters to increment a counter.</para>
		/// </summary>
		[Category("OsAlarmIncrementCounter")]
		[Description("This container specifies the parameters to increment a counter.")]
		[UUID("DSECUC:feb4f5ba-be87-4c44-ae8a-91156d40ca77")]
		[ShortName("OsAlarmIncrementCounter")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<IOsAlarmIncrementCounter> OsAlarmIncrementCounter
		{
			get { return this._OsAlarmIncrementCounter; }
		}

		/// <summary>
		/// <para>This container specifies the parameters to set an event</para>
		/// </summary>
		[Category("OsAlarmSetEvent")]
		[Description("This container specifies the parameters to set an event")]
		[UUID("DSECUC:981578dd-8119-4ac3-8000-f1963805ebf6")]
		[ShortName("OsAlarmSetEvent")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<IOsAlarmSetEvent> OsAlarmSetEvent
		{
			get { return this._OsAlarmSetEvent; }
		}

	
		#endregion

		#region Internal Services

		private void _init()
		{
			_OsAlarmActivateTask = new Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.OsAlarmActivateTask, IOsAlarmActivateTask>(this, false);
			_OsAlarmCallback = new Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.OsAlarmCallback, IOsAlarmCallback>(this, false);
			_OsAlarmIncrementCounter = new Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.OsAlarmIncrementCounter, IOsAlarmIncrementCounter>(this, false);
			_OsAlarmSetEvent = new Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.OsAlarmSetEvent, IOsAlarmSetEvent>(this, false);

		}
		#endregion Internal Services

		#region Support for modeling

		/// <inheritdoc/>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("OsAlarmActivateTask", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask" }),
			new ContainerPropertyInformation("OsAlarmCallback", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback" }),
			new ContainerPropertyInformation("OsAlarmIncrementCounter", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter" }),
			new ContainerPropertyInformation("OsAlarmSetEvent", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent" }),
		};

		// the following members are used to avoid an ambiguity between IContainer.SetName and
		// IModuleContainer.SetName from torneTec.CmnEcuConfigBaseServices if permitted
		// by C#.
		void IModuleContainer.SetName(String name)
		{
			base.SetName(name);
		}

		bool IModuleContainer.CheckSetName(String name)
		{
			return base.CheckSetName(name);
		}

		string IModuleContainer.DefinitionReference
		{
			get { return base.DefinitionReference; }
		}

		String IModuleContainer.Description
		{
			get { return base.Description; }
			set { base.Description = value; }
		}

		#endregion Support for modeling
	}
	#endregion
}
