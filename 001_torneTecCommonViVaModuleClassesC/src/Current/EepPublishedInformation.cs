using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
	/// <summary>
	/// Additional published parameters not covered by CommonPublishedInformation container. 
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[ContainerType(EnumContainerType.Struct)]
	[Category("EepPublishedInformation")]
	[Description("Additional published parameters not covered by CommonPublishedInformation container.")]
	[UUID("DSECUC:110ff225-a97a-49ca-bf49-6bfa8baffc2b")]
	[ShortName("EepPublishedInformation")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation")]
	[Browsable(false)]
	public class EepPublishedInformation :ContainerBase, IEepPublishedInformation
	{
		public EepPublishedInformation() : base()
		{
			_init();
		}

		public EepPublishedInformation(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		#region Parameters
		/// <summary>
		/// Specified maximum number of write cycles under worst case conditions of specific EEPROM hardware (e.g. +90°C)
		/// </summary>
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
		[ParameterType(EnumParameterType.Int)]
		[PropertyType(EnumPropertyType.Fixed)]
		public Int64 EepAllowedWriteCycles
		{
			get
			{
				return _EepAllowedWriteCycles.GetValue();
			}
			
			set
			{
				_EepAllowedWriteCycles.SetValue(value);
			}
		}

		/// <summary>
		/// Maximum time for erasing one EEPROM data unit.
		/// </summary>
		[Category("EepPublishedInformation")]
		[Description("Maximum time for erasing one EEPROM data unit.")]
		[DefaultValue("0")]

		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepEraseTime")]
		[MinValue("0")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Float)]
		[PropertyType(EnumPropertyType.Fixed)]
		public Double EepEraseTime
		{
			get
			{
				return _EepEraseTime.GetValue();
			}
			
			set
			{
				_EepEraseTime.SetValue(value);
			}
		}

		/// <summary>
		/// Size of smallest erasable EEPROM data unit in bytes.
		/// </summary>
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
		[ParameterType(EnumParameterType.Int)]
		[PropertyType(EnumPropertyType.Fixed)]
		public Int64 EepEraseUnitSize
		{
			get
			{
				return _EepEraseUnitSize.GetValue();
			}
			
			set
			{
				_EepEraseUnitSize.SetValue(value);
			}
		}

		/// <summary>
		/// Value of an erased EEPROM cell.
		/// </summary>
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
		[ParameterType(EnumParameterType.Int)]
		[PropertyType(EnumPropertyType.Fixed)]
		public Int64 EepEraseValue
		{
			get
			{
				return _EepEraseValue.GetValue();
			}
			
			set
			{
				_EepEraseValue.SetValue(value);
			}
		}

		/// <summary>
		/// Minimum expected size of Eep_AddressType.
		/// </summary>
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
		[ParameterType(EnumParameterType.Int)]
		[PropertyType(EnumPropertyType.Fixed)]
		public Int64 EepMinimumAddressType
		{
			get
			{
				return _EepMinimumAddressType.GetValue();
			}
			
			set
			{
				_EepMinimumAddressType.SetValue(value);
			}
		}

		/// <summary>
		/// Minimum expected size of Eep_LengthType.
		/// </summary>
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
		[ParameterType(EnumParameterType.Int)]
		[PropertyType(EnumPropertyType.Fixed)]
		public Int64 EepMinimumLengthType
		{
			get
			{
				return _EepMinimumLengthType.GetValue();
			}
			
			set
			{
				_EepMinimumLengthType.SetValue(value);
			}
		}

		/// <summary>
		/// Size of smallest readable EEPROM data unit in bytes.
		/// </summary>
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
		[ParameterType(EnumParameterType.Int)]
		[PropertyType(EnumPropertyType.Fixed)]
		public Int64 EepReadUnitSize
		{
			get
			{
				return _EepReadUnitSize.GetValue();
			}
			
			set
			{
				_EepReadUnitSize.SetValue(value);
			}
		}

		/// <summary>
		/// Number of erase cycles specified for the EEP device (usually given in the device data sheet).
		/// </summary>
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
		[ParameterType(EnumParameterType.Int)]
		[PropertyType(EnumPropertyType.Fixed)]
		public Int64 EepSpecifiedEraseCycles
		{
			get
			{
				return _EepSpecifiedEraseCycles.GetValue();
			}
			
			set
			{
				_EepSpecifiedEraseCycles.SetValue(value);
			}
		}

		/// <summary>
		/// Total size of EEPROM in bytes.
		/// </summary>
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
		[ParameterType(EnumParameterType.Int)]
		[PropertyType(EnumPropertyType.Fixed)]
		public Int64 EepTotalSize
		{
			get
			{
				return _EepTotalSize.GetValue();
			}
			
			set
			{
				_EepTotalSize.SetValue(value);
			}
		}

		/// <summary>
		/// Maximum time for writing one EEPROM data unit.
		/// </summary>
		[Category("EepPublishedInformation")]
		[Description("Maximum time for writing one EEPROM data unit.")]
		[DefaultValue("0")]

		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepWriteTime")]
		[MinValue("0")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Float)]
		[PropertyType(EnumPropertyType.Fixed)]
		public Double EepWriteTime
		{
			get
			{
				return _EepWriteTime.GetValue();
			}
			
			set
			{
				_EepWriteTime.SetValue(value);
			}
		}

		/// <summary>
		/// Size of smallest writeable EEPROM data unit in bytes.
		/// </summary>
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
		[ParameterType(EnumParameterType.Int)]
		[PropertyType(EnumPropertyType.Fixed)]
		public Int64 EepWriteUnitSize
		{
			get
			{
				return _EepWriteUnitSize.GetValue();
			}
			
			set
			{
				_EepWriteUnitSize.SetValue(value);
			}
		}

		#endregion

		#region Parameter
		private Parameter<Int64> _EepAllowedWriteCycles;
		private Parameter<Double> _EepEraseTime;
		private Parameter<Int64> _EepEraseUnitSize;
		private Parameter<Int64> _EepEraseValue;
		private Parameter<Int64> _EepMinimumAddressType;
		private Parameter<Int64> _EepMinimumLengthType;
		private Parameter<Int64> _EepReadUnitSize;
		private Parameter<Int64> _EepSpecifiedEraseCycles;
		private Parameter<Int64> _EepTotalSize;
		private Parameter<Double> _EepWriteTime;
		private Parameter<Int64> _EepWriteUnitSize;

		private void _init()
		{
			_EepAllowedWriteCycles = new Parameter<Int64>(this,"EepAllowedWriteCycles");
			_EepAllowedWriteCycles.SetValue(4294967295);
			_EepEraseTime = new Parameter<Double>(this,"EepEraseTime");
			_EepEraseTime.SetValue(0);
			_EepEraseUnitSize = new Parameter<Int64>(this,"EepEraseUnitSize");
			_EepEraseUnitSize.SetValue(1);
			_EepEraseValue = new Parameter<Int64>(this,"EepEraseValue");
			_EepEraseValue.SetValue(255);
			_EepMinimumAddressType = new Parameter<Int64>(this,"EepMinimumAddressType");
			_EepMinimumAddressType.SetValue(32);
			_EepMinimumLengthType = new Parameter<Int64>(this,"EepMinimumLengthType");
			_EepMinimumLengthType.SetValue(32);
			_EepReadUnitSize = new Parameter<Int64>(this,"EepReadUnitSize");
			_EepReadUnitSize.SetValue(1);
			_EepSpecifiedEraseCycles = new Parameter<Int64>(this,"EepSpecifiedEraseCycles");
			_EepSpecifiedEraseCycles.SetValue(4294967295);
			_EepTotalSize = new Parameter<Int64>(this,"EepTotalSize");
			_EepTotalSize.SetValue(32768);
			_EepWriteTime = new Parameter<Double>(this,"EepWriteTime");
			_EepWriteTime.SetValue(0);
			_EepWriteUnitSize = new Parameter<Int64>(this,"EepWriteUnitSize");
			_EepWriteUnitSize.SetValue(1);
		}

		#endregion

		#region Property info
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("EepAllowedWriteCycles", EnumPropertyType.Fixed, new string[] {
				"/torneTec_Sim/Eep/EepPublishedInformation/EepAllowedWriteCycles" }),
			new ContainerPropertyInformation("EepEraseTime", EnumPropertyType.Fixed, new string[] {
				"/torneTec_Sim/Eep/EepPublishedInformation/EepEraseTime" }),
			new ContainerPropertyInformation("EepEraseUnitSize", EnumPropertyType.Fixed, new string[] {
				"/torneTec_Sim/Eep/EepPublishedInformation/EepEraseUnitSize" }),
			new ContainerPropertyInformation("EepEraseValue", EnumPropertyType.Fixed, new string[] {
				"/torneTec_Sim/Eep/EepPublishedInformation/EepEraseValue" }),
			new ContainerPropertyInformation("EepMinimumAddressType", EnumPropertyType.Fixed, new string[] {
				"/torneTec_Sim/Eep/EepPublishedInformation/EepMinimumAddressType" }),
			new ContainerPropertyInformation("EepMinimumLengthType", EnumPropertyType.Fixed, new string[] {
				"/torneTec_Sim/Eep/EepPublishedInformation/EepMinimumLengthType" }),
			new ContainerPropertyInformation("EepReadUnitSize", EnumPropertyType.Fixed, new string[] {
				"/torneTec_Sim/Eep/EepPublishedInformation/EepReadUnitSize" }),
			new ContainerPropertyInformation("EepSpecifiedEraseCycles", EnumPropertyType.Fixed, new string[] {
				"/torneTec_Sim/Eep/EepPublishedInformation/EepSpecifiedEraseCycles" }),
			new ContainerPropertyInformation("EepTotalSize", EnumPropertyType.Fixed, new string[] {
				"/torneTec_Sim/Eep/EepPublishedInformation/EepTotalSize" }),
			new ContainerPropertyInformation("EepWriteTime", EnumPropertyType.Fixed, new string[] {
				"/torneTec_Sim/Eep/EepPublishedInformation/EepWriteTime" }),
			new ContainerPropertyInformation("EepWriteUnitSize", EnumPropertyType.Fixed, new string[] {
				"/torneTec_Sim/Eep/EepPublishedInformation/EepWriteUnitSize" }),
		};

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		#endregion
		#region Interface implementations
	
		void IModuleContainer.SetName( string name )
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
