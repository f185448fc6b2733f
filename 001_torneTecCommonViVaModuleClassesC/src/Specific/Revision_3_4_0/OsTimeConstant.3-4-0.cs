namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Collections;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using torneTec;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[UUIDAttribute("DSECUC:00f1d049-b6ce-40a7-bc55-9a62734f3c5d")]
	[ShortName("OsTimeConstant")]
	[Category("OsTimeConstant")]
	[Description("Allows the user to define constants which can be e.g. used to compare time values with timer tick values." + "\r\n" + "\r\n                                 " + "A time value will be converted to a timer tick value during generation and can later on accessed via the OsConstName. " + "The conversation is done by rounding time values to the nearest fitting tick value.")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[Browsable(false)]
	[DefinitionRef("/torneTec_Sim/Os/OsCounter/OsTimeConstant")]
	[ContainerType(EnumContainerType.Module)]
	 
	public class OsTimeConstant: ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IOsTimeConstant
	{ 
	
		#region Parameters

		private Parameter<string> _OsConstName;
		[Category("OsTimeConstant")]
		[Description("The name which is accessed by the application to get the above OsTimeValue.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsConstName")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.PartialURI)]
		[PropertyType(EnumPropertyType.Value)]
		public string OsConstName
		{
			get
			{
				return _OsConstName.GetValue();
			}

			set
			{
				_OsConstName.SetValue(value);
			}
		}

		private Parameter<double> _OsTimeValue;
		[Category("OsTimeConstant")]
		[Description("This parameter contains the value of the constant in seconds.")]
		[DefaultValue("0")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsTimeValue")]
		[MinValue("-9223372036854775808")]
		[MaxValue("9223372036854775807")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.FLOAT)]
		[PropertyType(EnumPropertyType.Value)]
		public double OsTimeValue
		{
			get
			{
				return _OsTimeValue.GetValue();
			}

			set
			{
				_OsTimeValue.SetValue(value);
			}
		}

		#endregion

		public OsTimeConstant() : base()
		{
			_init();
		}

		public OsTimeConstant(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		#region init

		private void _init()
		{

			_OsConstName = new Parameter<string>(this, "OsConstName");
			_OsTimeValue = new Parameter<double>(this, "OsTimeValue");

			_OsTimeValue.SetValue(0d);
		}
		#endregion init

		#region PropertyInformation

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("OsConstName", EnumPropertyType.Value, new string[] { "/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsConstName" }),
			new ContainerPropertyInformation("OsTimeValue", EnumPropertyType.Value, new string[] { "/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsTimeValue" }),
		};

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		#endregion PropertyInformation

		#region IModuleContainer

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

		#endregion IModuleContainer

	};
} // namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
