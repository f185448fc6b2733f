using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using ICONTAINER = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IEepPublishedInformation;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("EepPublishedInformation")]
	[Description("Additional published parameters not covered by CommonPublishedInformation container.")]
	[UUID("DSECUC:110ff225-a97a-49ca-bf49-6bfa8baffc2b")]
	[ShortName("EepPublishedInformation")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.M2Type_Common)]
	public class EepPublishedInformation : ContainerBase , ICONTAINER
	{
		public EepPublishedInformation()
		{
			_init();
		}
		public EepPublishedInformation(IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		}
		#region Predefined parameter

		#region EepAllowedWriteCycles
		[Category("EepPublishedInformation")]
		[Description("Specified maximum number of write cycles under worst case conditions of specific EEPROM hardware (e.g. +90°C)")]
		[DefaultValue("4294967295")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepAllowedWriteCycles")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.OPTIONAL)]
		public long EepAllowedWriteCycles
		{
			get { return _EepAllowedWriteCycles.GetValue(); }
			set { _EepAllowedWriteCycles.SetValue(value); }
		}
		#endregion

		#region EepEraseTime
		[Category("EepPublishedInformation")]
		[Description("Maximum time for erasing one EEPROM data unit.")]
		[DefaultValue("0")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepEraseTime")]
		[MinValue("0")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.FLOAT)]
		[PropertyType(EnumPropertyType.OPTIONAL)]
		public double EepEraseTime
		{
			get { return _EepEraseTime.GetValue(); }
			set { _EepEraseTime.SetValue(value); }
		}
		#endregion

		#region EepEraseUnitSize
		[Category("EepPublishedInformation")]
		[Description("Size of smallest erasable EEPROM data unit in bytes.")]
		[DefaultValue("1")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepEraseUnitSize")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.OPTIONAL)]
		public long EepEraseUnitSize
		{
			get { return _EepEraseUnitSize.GetValue(); }
			set { _EepEraseUnitSize.SetValue(value); }
		}
		#endregion

		#region EepEraseValue
		[Category("EepPublishedInformation")]
		[Description("Value of an erased EEPROM cell.")]
		[DefaultValue("255")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepEraseValue")]
		[MinValue("0")]
		[MaxValue("255")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.OPTIONAL)]
		public long EepEraseValue
		{
			get { return _EepEraseValue.GetValue(); }
			set { _EepEraseValue.SetValue(value); }
		}
		#endregion

		#region EepMinimumAddressType
		[Category("EepPublishedInformation")]
		[Description("Minimum expected size of Eep_AddressType.")]
		[DefaultValue("32")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepMinimumAddressType")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.OPTIONAL)]
		public long EepMinimumAddressType
		{
			get { return _EepMinimumAddressType.GetValue(); }
			set { _EepMinimumAddressType.SetValue(value); }
		}
		#endregion

		#region EepMinimumLengthType
		[Category("EepPublishedInformation")]
		[Description("Minimum expected size of Eep_LengthType.")]
		[DefaultValue("32")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepMinimumLengthType")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.OPTIONAL)]
		public long EepMinimumLengthType
		{
			get { return _EepMinimumLengthType.GetValue(); }
			set { _EepMinimumLengthType.SetValue(value); }
		}
		#endregion

		#region EepReadUnitSize
		[Category("EepPublishedInformation")]
		[Description("Size of smallest readable EEPROM data unit in bytes.")]
		[DefaultValue("1")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepReadUnitSize")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.OPTIONAL)]
		public long EepReadUnitSize
		{
			get { return _EepReadUnitSize.GetValue(); }
			set { _EepReadUnitSize.SetValue(value); }
		}
		#endregion

		#region EepSpecifiedEraseCycles
		[Category("EepPublishedInformation")]
		[Description("Number of erase cycles specified for the EEP device (usually given in the device data sheet).")]
		[DefaultValue("4294967295")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepSpecifiedEraseCycles")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.OPTIONAL)]
		public long EepSpecifiedEraseCycles
		{
			get { return _EepSpecifiedEraseCycles.GetValue(); }
			set { _EepSpecifiedEraseCycles.SetValue(value); }
		}
		#endregion

		#region EepTotalSize
		[Category("EepPublishedInformation")]
		[Description("Total size of EEPROM in bytes.")]
		[DefaultValue("32768")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepTotalSize")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.OPTIONAL)]
		public long EepTotalSize
		{
			get { return _EepTotalSize.GetValue(); }
			set { _EepTotalSize.SetValue(value); }
		}
		#endregion

		#region EepWriteTime
		[Category("EepPublishedInformation")]
		[Description("Maximum time for writing one EEPROM data unit.")]
		[DefaultValue("0")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepWriteTime")]
		[MinValue("0")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.FLOAT)]
		[PropertyType(EnumPropertyType.OPTIONAL)]
		public double EepWriteTime
		{
			get { return _EepWriteTime.GetValue(); }
			set { _EepWriteTime.SetValue(value); }
		}
		#endregion

		#region EepWriteUnitSize
		[Category("EepPublishedInformation")]
		[Description("Size of smallest writeable EEPROM data unit in bytes.")]
		[DefaultValue("1")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepWriteUnitSize")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.OPTIONAL)]
		public long EepWriteUnitSize
		{
			get { return _EepWriteUnitSize.GetValue(); }
			set { _EepWriteUnitSize.SetValue(value); }
		}
		#endregion

		#endregion

		private Parameter<long> _EepAllowedWriteCycles;
		private Parameter<double> _EepEraseTime;
		private Parameter<long> _EepEraseUnitSize;
		private Parameter<long> _EepEraseValue;
		private Parameter<long> _EepMinimumAddressType;
		private Parameter<long> _EepMinimumLengthType;
		private Parameter<long> _EepReadUnitSize;
		private Parameter<long> _EepSpecifiedEraseCycles;
		private Parameter<long> _EepTotalSize;
		private Parameter<double> _EepWriteTime;
		private Parameter<long> _EepWriteUnitSize;

		private void _init()
		{
			{
				_EepAllowedWriteCycles = new Parameter<long>(this , "EepAllowedWriteCycles");
				_EepAllowedWriteCycles.SetValue(4294967295L);
			}
			{
				_EepEraseTime = new Parameter<double>(this , "EepEraseTime");
				_EepEraseTime.SetValue(0);
			}
			{
				_EepEraseUnitSize = new Parameter<long>(this , "EepEraseUnitSize");
				_EepEraseUnitSize.SetValue(1L);
			}
			{
				_EepEraseValue = new Parameter<long>(this , "EepEraseValue");
				_EepEraseValue.SetValue(255L);
			}
			{
				_EepMinimumAddressType = new Parameter<long>(this , "EepMinimumAddressType");
				_EepMinimumAddressType.SetValue(32L);
			}
			{
				_EepMinimumLengthType = new Parameter<long>(this , "EepMinimumLengthType");
				_EepMinimumLengthType.SetValue(32L);
			}
			{
				_EepReadUnitSize = new Parameter<long>(this , "EepReadUnitSize");
				_EepReadUnitSize.SetValue(1L);
			}
			{
				_EepSpecifiedEraseCycles = new Parameter<long>(this , "EepSpecifiedEraseCycles");
				_EepSpecifiedEraseCycles.SetValue(4294967295L);
			}
			{
				_EepTotalSize = new Parameter<long>(this , "EepTotalSize");
				_EepTotalSize.SetValue(32768L);
			}
			{
				_EepWriteTime = new Parameter<double>(this , "EepWriteTime");
				_EepWriteTime.SetValue(0);
			}
			{
				_EepWriteUnitSize = new Parameter<long>(this , "EepWriteUnitSize");
				_EepWriteUnitSize.SetValue(1L);
			}
		}

		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
			new ContainerPropertyInformation("EepAllowedWriteCycles", EnumPropertyType.OPTIONAL, new string[]{"/torneTec_Sim/Eep/EepPublishedInformation/EepAllowedWriteCycles"}),
			new ContainerPropertyInformation("EepEraseTime", EnumPropertyType.OPTIONAL, new string[]{"/torneTec_Sim/Eep/EepPublishedInformation/EepEraseTime"}),
			new ContainerPropertyInformation("EepEraseUnitSize", EnumPropertyType.OPTIONAL, new string[]{"/torneTec_Sim/Eep/EepPublishedInformation/EepEraseUnitSize"}),
			new ContainerPropertyInformation("EepEraseValue", EnumPropertyType.OPTIONAL, new string[]{"/torneTec_Sim/Eep/EepPublishedInformation/EepEraseValue"}),
			new ContainerPropertyInformation("EepMinimumAddressType", EnumPropertyType.OPTIONAL, new string[]{"/torneTec_Sim/Eep/EepPublishedInformation/EepMinimumAddressType"}),
			new ContainerPropertyInformation("EepMinimumLengthType", EnumPropertyType.OPTIONAL, new string[]{"/torneTec_Sim/Eep/EepPublishedInformation/EepMinimumLengthType"}),
			new ContainerPropertyInformation("EepReadUnitSize", EnumPropertyType.OPTIONAL, new string[]{"/torneTec_Sim/Eep/EepPublishedInformation/EepReadUnitSize"}),
			new ContainerPropertyInformation("EepSpecifiedEraseCycles", EnumPropertyType.OPTIONAL, new string[]{"/torneTec_Sim/Eep/EepPublishedInformation/EepSpecifiedEraseCycles"}),
			new ContainerPropertyInformation("EepTotalSize", EnumPropertyType.OPTIONAL, new string[]{"/torneTec_Sim/Eep/EepPublishedInformation/EepTotalSize"}),
			new ContainerPropertyInformation("EepWriteTime", EnumPropertyType.OPTIONAL, new string[]{"/torneTec_Sim/Eep/EepPublishedInformation/EepWriteTime"}),
			new ContainerPropertyInformation("EepWriteUnitSize", EnumPropertyType.OPTIONAL, new string[]{"/torneTec_Sim/Eep/EepPublishedInformation/EepWriteUnitSize"}),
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
