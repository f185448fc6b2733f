using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
	#region OsAlarm container
	/// <remarks>
	/// Class for container OsAlarm .
	/// </remarks>
	#region Attributes
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[CategoryAttribute("OsAlarm"),
	DescriptionAttribute("An OsAlarm may be used to asynchronously inform or activate a specific task. It is possible to start alarms automatically at system start-up depending on the application mode."),
	UUIDAttribute("DSECUC:2107c329-e637-404b-88a9-2dcc6b248fec"),
	ShortNameAttribute("OsAlarm"),
	LowerMultiplicityAttribute("0"),
	UpperMultiplicityAttribute(""),
	DefinitionRef("/torneTec_Sim/Os/OsAlarm"),
	Browsable(false),
	ContainerType(EnumContainerType.Container)]
	#endregion
	public class OsAlarm : ContainerBase, IOsAlarm
	{
		#region Construction
		/// <summary>
		/// Initializes a new instance of the OsAlarm class. 
		/// </summary>
		public OsAlarm()
		{   _init();
		}

		/// <summary>
		/// Initializes a new instance of the OsAlarm class. 
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="name"></param>
		public OsAlarm(IContainerHome parent, string name) : base(parent, name)
		{   _init();
		}
		#endregion
		#region Container properties
		#region Attributes of OsAlarm

		#region Common properties

		#endregion
		#region Container specific properties
		#region Parameters of OsAlarm

		#region Parameter OsAlarmAccessingApplication property
		private Parameters<string> _OsAlarmAccessingApplication;
		/// <summary>
		/// Optional parameter 'OsAlarmAccessingApplication'.
		/// </summary>
		#region Attributes
		[CategoryAttribute("OsAlarm"),
		DescriptionAttribute("Reference to applications which have an access to this object."),
		DefaultValueAttribute(""),
		OriginAttribute("AUTOSAR_ECUC"),
		LowerMultiplicityAttribute("0"),
		UpperMultiplicityAttribute(""),
		DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAccessingApplication"),
		TypeConverter(typeof(ExpandableObjectConverter)),
		DisplayName("OsAlarmAccessingApplication [0...inf]"),
		ParameterType(EnumParameterType.IntegerValueReference),
		PropertyType(EnumPropertyType.Parameter),
		DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		#endregion
		public IParameters<string> OsAlarmAccessingApplication
		{   get { return _OsAlarmAccessingApplication; }
		}
		#endregion
		#region Parameter OsAlarmCounterRef property
		private Parameter<string> _OsAlarmCounterRef;
		/// <summary>
		/// Gets or sets 'OsAlarmCounterRef'.
		/// </summary>
		#region Attributes
		[CategoryAttribute("OsAlarm"),
		DescriptionAttribute("Reference to the assigned counter for that alarm"),
		DefaultValueAttribute(""),
		OriginAttribute("AUTOSAR_ECUC"),
		LowerMultiplicityAttribute("1"),
		UpperMultiplicityAttribute("1"),
		DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmCounterRef"),
		ParameterType(EnumParameterType.IntegerValueReference),
		PropertyType(EnumPropertyType.Parameter),
		DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		#endregion
		public string OsAlarmCounterRef
		{
			get
			{
				return _OsAlarmCounterRef.GetValue();
			}
			set
			{
				_OsAlarmCounterRef.SetValue(value);
			}
		}
		#endregion
		#endregion
		#region Container OsAlarmAction and its derivatives
		private Container<OsAlarmAction> _OsAlarmAction;

		#region Attributes
		[CategoryAttribute("OsAlarmAction"),
		DescriptionAttribute("This container defines which type of notification is used when the alarm expires."),
		UUIDAttribute("DSECUC:6a210198-a381-4146-9b08-746133a969b1"),
		ShortNameAttribute("OsAlarmAction"),
		LowerMultiplicityAttribute("1"),
		UpperMultiplicityAttribute("1"),
		DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction"),
		PropertyType(EnumPropertyType.Container),
		Browsable(false),
		DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask"),
		DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback"),
		DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter"),
		DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent")]
		#endregion
		public IOsAlarmAction OsAlarmAction
		{
			get
			{
				return _OsAlarmAction.Item;
			}
		}
		#endregion
		#region Container OsAlarmAutostart and its derivatives
		private Containers<OsAlarmAutostart, IOsAlarmAutostart> _OsAlarmAutostart;

		#region Attributes
		[CategoryAttribute("OsAlarmAutostart"),
		DescriptionAttribute("If present this container defines if an alarm is started automatically at system start-up depending on the application mode."),
		UUIDAttribute("DSECUC:deb7f809-3d28-4688-9c2d-5c1e4d335aad"),
		ShortNameAttribute("OsAlarmAutostart"),
		LowerMultiplicityAttribute("0"),
		UpperMultiplicityAttribute("1"),
		DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart"),
		PropertyType(EnumPropertyType.Containers),
		Browsable(false)]
		#endregion
		public IContainers<IOsAlarmAutostart> OsAlarmAutostart
		{
			get
			{
				return _OsAlarmAutostart;
			}
		}
		#endregion
		#endregion
		#endregion
		#endregion
		#region Helpers
		private void _init()
		{
			_OsAlarmAccessingApplication = new Parameters<string>(
							this, "OsAlarmAccessingApplication", false);
			_OsAlarmCounterRef = new Parameter<string>(
							this, "OsAlarmCounterRef");
			_OsAlarmAction = new Container<OsAlarmAction>(
							this);
			_OsAlarmAutostart = new Containers<OsAlarmAutostart, IOsAlarmAutostart>(
							this, false);
		}
		#endregion
		#region IContainer overrides
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
			{
				new ContainerPropertyInformation("OsAlarmAccessingApplication", EnumPropertyType.Parameter,
					new string[] {"/torneTec_Sim/Os/OsAlarm/OsAlarmAccessingApplication"}),
				new ContainerPropertyInformation("OsAlarmCounterRef", EnumPropertyType.Parameter,
					new string[] {"/torneTec_Sim/Os/OsAlarm/OsAlarmCounterRef"}),
				new ContainerPropertyInformation("OsAlarmAction", EnumPropertyType.Container,
					new string[] {"/torneTec_Sim/Os/OsAlarm/OsAlarmAction", "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask", "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback", "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter", "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent"}),
				new ContainerPropertyInformation("OsAlarmAutostart", EnumPropertyType.Containers,
					new string[] {"/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart"}),				
			};
		#endregion
		#region IModuleContainer overrides
		void IModuleContainer.SetName(string name)
		{
			SetName(name);
		}

		bool IModuleContainer.CheckSetName(string name)
		{
			return CheckSetName(name);
		}

		string IModuleContainer.DefinitionReference
		{
			get { return DefinitionReference; }
		}

		string IModuleContainer.Description
		{
			get { return Description; }
			set { Description = value; }
		}
		#endregion
	}
	#endregion


}
