using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
	/// <summary>
	/// This parameter specifies if and how the schedule table is started on startup of the Operating System. The options to start a schedule table correspond to the API calls to start schedule tables during runtime.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("OsScheduleTableAutostart")]
	[Description("This parameter specifies if and how the schedule table is started on startup of the Operating System. The options to start a schedule table correspond to the API calls to start schedule tables during runtime.")]
	[UUIDAttribute("DSECUC:0dd1e468-d2a2-4802-a3e9-7abd7dd00431")]
	[ShortNameAttribute("OsScheduleTableAutostart")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.STANDARD)]
	public class OsScheduleTableAutostart : ContainerBase, IOsScheduleTableAutostart
	{
	
		public OsScheduleTableAutostart()
		{
			_init();
		}

		public OsScheduleTableAutostart(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		
		/// <summary>
		/// Absolute autostart tick value when the schedule table starts. Only used if the OsScheduleTableAutostartType is ABSOLUTE.
		/// </summary>
		[Category("OsScheduleTableAutostart")]
		[Description("Absolute autostart tick value when the schedule table starts. Only used if the OsScheduleTableAutostartType is ABSOLUTE.")]
		[DefaultValue("0")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAbsValue")]
		[MinValueAttribute("-9223372036854775808")]
		[MaxValueAttribute("9223372036854775807")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.INTEGER_PARAM_DEF)]
		[PropertyType(EnumPropertyType.NORMAL)]
		public long OsScheduleTableAbsValue
		{
			get { return _OsScheduleTableAbsValue.GetValue(); }
			set { _OsScheduleTableAbsValue.SetValue(value); }
		}
		
		/// <summary>
		/// This specifies the type of the autostart for the schedule table.
		/// </summary>
		[Category("OsScheduleTableAutostart")]
		[Description("This specifies the type of the autostart for the schedule table.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAutostartType")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.ENUMERATION_PARAM_DEF)]
		[PropertyType(EnumPropertyType.NORMAL)]
		public EnumOsScheduleTableAutostartType OsScheduleTableAutostartType
		{
			get { return _OsScheduleTableAutostartType.GetValue(); }
			set { _OsScheduleTableAutostartType.SetValue(value); }
		}
		
		/// <summary>
		/// Relative offset in ticks when the schedule table starts. Only used if the OsScheduleTableAutostartType is RELATIVE.
		/// </summary>
		[Category("OsScheduleTableAutostart")]
		[Description("Relative offset in ticks when the schedule table starts. Only used if the OsScheduleTableAutostartType is RELATIVE.")]
		[DefaultValue("0")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableRelOffset")]
		[MinValueAttribute("-9223372036854775808")]
		[MaxValueAttribute("9223372036854775807")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.INTEGER_PARAM_DEF)]
		[PropertyType(EnumPropertyType.NORMAL)]
		public long OsScheduleTableRelOffset
		{
			get { return _OsScheduleTableRelOffset.GetValue(); }
			set { _OsScheduleTableRelOffset.SetValue(value); }
		}
		
		/// <summary>
		/// Reference in which application modes the schedule table should be started during startup
		/// </summary>
		[Category("OsScheduleTableAutostart")]
		[Description("Reference in which application modes the schedule table should be started during startup")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAppModeRef")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DisplayName("OsScheduleTableAppModeRef [1...inf]")]
		[ParameterTypeAttribute(EnumParameterType.REFERENCE)]
		[PropertyType(EnumPropertyType.REFERENCE)]
		[DestinationRef("/AUTOSAR/EcucDefs/Os/OsAppMode", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public IParameters<string> OsScheduleTableAppModeRef
		{
			get{ return _OsScheduleTableAppModeRef; }
		}
		
		
		private void _init()
		{
			_OsScheduleTableAbsValue = new Parameter<long>(this, "OsScheduleTableAbsValue");
			_OsScheduleTableAbsValue.SetValue(0);
			_OsScheduleTableAutostartType = new Parameter<EnumOsScheduleTableAutostartType>(this, "OsScheduleTableAutostartType");
			_OsScheduleTableRelOffset = new Parameter<long>(this, "OsScheduleTableRelOffset");
			_OsScheduleTableRelOffset.SetValue(0);
			_OsScheduleTableAppModeRef = new Parameters<string>(this, "OsScheduleTableAppModeRef", false);
		}
		
		
		private Parameter<long> _OsScheduleTableAbsValue;
		private Parameter<EnumOsScheduleTableAutostartType> _OsScheduleTableAutostartType;
		private Parameter<long> _OsScheduleTableRelOffset;
		private Parameters<string> _OsScheduleTableAppModeRef;

		
		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("OsScheduleTableAbsValue", EnumPropertyType.NORMAL, new [] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAbsValue" }),
			new ContainerPropertyInformation("OsScheduleTableAutostartType", EnumPropertyType.NORMAL, new [] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAutostartType" }),
			new ContainerPropertyInformation("OsScheduleTableRelOffset", EnumPropertyType.NORMAL, new [] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableRelOffset" }),
			new ContainerPropertyInformation("OsScheduleTableAppModeRef", EnumPropertyType.REFERENCE, new [] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAppModeRef" }),
		};		void IModuleContainer.SetName(string name) => SetName(name);

		bool IModuleContainer.CheckSetName(string name) => CheckSetName(name);

		string IModuleContainer.DefinitionReference => DefinitionReference;

		string IModuleContainer.Description { get => Description; set => Description = value; }
	}
}
