using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.Collections;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[UUIDAttribute("DSECUC:17fbcbd3-3686-4b97-915a-309c8dfe78dc")]
	[ShortNameAttribute("OsCounter")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter")]
	[Category("OsCounter")]
	[Description("Configuration information for the counters that belong to the OsApplication.")]
	[ContainerTypeAttribute(EnumContainerType.Definition)]
	[Browsable(false)]
	public class OsCounter : ContainerBase, IOsCounter
	{
		private Parameter<long> _OsCounterMaxAllowedValue;
		private Parameter<long> _OsCounterMinCycle;
		private Parameter<long> _OsCounterTicksPerBase;
		private Parameter<EnumOsCounterType> _OsCounterType;
		private Parameter<double?> _OsSecondsPerTick;
		private Parameters<string> _OsCounterAccessingApplication;
		private Containers<OsDriver, IOsDriver> _OsDriver;
		private Containers<OsTimeConstant, IOsTimeConstant> _OsTimeConstant;

		public OsCounter()
			: base()
		{
			_init();
		}

		public OsCounter(IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		}

		[Category("OsCounter")]
		[Description("Maximum possible allowed value of the system counter in ticks.")]
		[DefaultValue("0")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsCounterMaxAllowedValue")]
		[MinValueAttribute("-9223372036854775808")]
		[MaxValueAttribute("9223372036854775807")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Definition)]
		[PropertyTypeAttribute(EnumPropertyType.Parameter)]
		public long OsCounterMaxAllowedValue
		{
			get
			{
				return _OsCounterMaxAllowedValue.GetValue();
			}

			set
			{
				_OsCounterMaxAllowedValue.SetValue(value);
			}
		}

		[Category("OsCounter")]
		[Description("The MINCYCLE attribute specifies the minimum allowed number of counter ticks for a cyclic alarm linked to the counter.")]
		[DefaultValue("0")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsCounterMinCycle")]
		[MinValueAttribute("-9223372036854775808")]
		[MaxValueAttribute("9223372036854775807")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Definition)]
		[PropertyTypeAttribute(EnumPropertyType.Parameter)]
		public long OsCounterMinCycle
		{
			get
			{
				return _OsCounterMinCycle.GetValue();
			}

			set
			{
				_OsCounterMinCycle.SetValue(value);
			}
		}

		[Category("OsCounter")]
		[Description("The TICKSPERBASE attribute specifies the number of ticks required to reach a counterspecific unit. The interpretation is implementation-specific.")]
		[DefaultValue("0")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsCounterTicksPerBase")]
		[MinValueAttribute("-9223372036854775808")]
		[MaxValueAttribute("9223372036854775807")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Definition)]
		[PropertyTypeAttribute(EnumPropertyType.Parameter)]
		public long OsCounterTicksPerBase
		{
			get
			{
				return _OsCounterTicksPerBase.GetValue();
			}

			set
			{
				_OsCounterTicksPerBase.SetValue(value);
			}
		}

		[Category("OsCounter")]
		[Description("This parameter contains the natural type or unit of the counter.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsCounterType")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Enumerated)]
		[PropertyTypeAttribute(EnumPropertyType.Parameter)]
		public EnumOsCounterType OsCounterType
		{
			get
			{
				return _OsCounterType.GetValue();
			}

			set
			{
				_OsCounterType.SetValue(value);
			}
		}

		[Category("OsCounter")]
		[Description("Time of one hardware tick in seconds.")]
		[DefaultValue("0")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsSecondsPerTick")]
		[MinValueAttribute("-9223372036854775808")]
		[MaxValueAttribute("9223372036854775807")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.FloatValue)]
		[PropertyTypeAttribute(EnumPropertyType.Parameter)]
		public double? OsSecondsPerTick
		{
			get
			{
				return _OsSecondsPerTick.GetValue();
			}

			set
			{
				_OsSecondsPerTick.SetValue(value);
			}
		}

		[Category("OsCounter")]
		[Description("Reference to applications which have an access to this object.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsCounterAccessingApplication")]
		[DisplayName("OsCounterAccessingApplication [0...inf]")]
		[ParameterTypeAttribute(EnumParameterType.ReferenceType)]
		[PropertyTypeAttribute(EnumPropertyType.Reference)]
		[DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public IParameters<string> OsCounterAccessingApplication
		{
			get
			{
				return this._OsCounterAccessingApplication;
			}
		}

		[UUIDAttribute("DSECUC:8d265487-b949-45ab-a78f-603a5abb104a")]
		[ShortNameAttribute("OsDriver")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsDriver")]
		[Category("OsDriver")]
		[Description("This Container contains the information who will drive the counter.")]
		[PropertyTypeAttribute(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<IOsDriver> OsDriver
		{
			get
			{
				return this._OsDriver;
			}
		}

		[UUIDAttribute("DSECUC:00f1d049-b6ce-40a7-bc55-9a62734f3c5d")]
		[ShortNameAttribute("OsTimeConstant")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsTimeConstant")]
		[Category("OsTimeConstant")]
		[Description("Allows the user to define constants which can be e.g. used to compare time values with timer tick values.\r\n\r\n                                 A time value will be converted to a timer tick value during generation and can later on accessed via the OsConstName. The conversation is done by rounding time values to the nearest fitting tick value.")]
		[PropertyTypeAttribute(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<IOsTimeConstant> OsTimeConstant
		{
			get
			{
				return this._OsTimeConstant;
			}
		}

		private void _init()
		{
			this._OsCounterMaxAllowedValue = new Parameter<long>(this, "OsCounterMaxAllowedValue");
			this._OsCounterMaxAllowedValue.SetValue(0);

			this._OsCounterMinCycle = new Parameter<long>(this, "OsCounterMinCycle");
			this._OsCounterMinCycle.SetValue(0);

			this._OsCounterTicksPerBase = new Parameter<long>(this, "OsCounterTicksPerBase");
			this._OsCounterTicksPerBase.SetValue(0);

			this._OsCounterType = new Parameter<EnumOsCounterType>(this, "OsCounterType");

			this._OsSecondsPerTick = new Parameter<double?>(this, "OsSecondsPerTick");

			this._OsCounterAccessingApplication = new Parameters<string>(this, "OsCounterAccessingApplication", false);
			this._OsDriver = new Containers<OsDriver, IOsDriver>(this, false);
			this._OsTimeConstant = new Containers<OsTimeConstant, IOsTimeConstant>(this, false);
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("OsCounterMaxAllowedValue", EnumPropertyType.Parameter,new string[] { @"/torneTec_Sim/Os/OsCounter/OsCounterMaxAllowedValue" }),
			new ContainerPropertyInformation("OsCounterMinCycle", EnumPropertyType.Parameter,new string[] { @"/torneTec_Sim/Os/OsCounter/OsCounterMinCycle" }),
			new ContainerPropertyInformation("OsCounterTicksPerBase", EnumPropertyType.Parameter,new string[] { @"/torneTec_Sim/Os/OsCounter/OsCounterTicksPerBase" }),
			new ContainerPropertyInformation("OsCounterType", EnumPropertyType.Parameter,new string[] { @"/torneTec_Sim/Os/OsCounter/OsCounterType" }),
			new ContainerPropertyInformation("OsSecondsPerTick", EnumPropertyType.Parameter,new string[] { @"/torneTec_Sim/Os/OsCounter/OsSecondsPerTick" }),
			new ContainerPropertyInformation("OsCounterAccessingApplication", EnumPropertyType.Reference,new string[] { @"/torneTec_Sim/Os/OsCounter/OsCounterAccessingApplication" }),
			new ContainerPropertyInformation("OsDriver", EnumPropertyType.Container,new string[] { @"/torneTec_Sim/Os/OsCounter/OsDriver" }),
			new ContainerPropertyInformation("OsTimeConstant", EnumPropertyType.Container,new string[] { @"/torneTec_Sim/Os/OsCounter/OsTimeConstant" }),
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
