using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
	/// <summary>
	/// Additional published parameters not covered by CommonPublishedInformation container.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("EepPublishedInformation")]
	[Description("Additional published parameters not covered by CommonPublishedInformation container.")]
	[UUID("DSECUC:110ff225-a97a-49ca-bf49-6bfa8baffc2b")]
	[ShortName("EepPublishedInformation")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.CONTAINER)]
	public class EepPublishedInformation : ContainerBase, IEepPublishedInformation
	{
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
		

		/// <summary>
		/// Initializes a new instance of the EepPublishedInformation class.
		/// </summary>
		public EepPublishedInformation()
		{
			_init();
		}

		/// <summary>
		/// Initializes a new instance of the EepPublishedInformation class.
		/// </summary>
		/// <param name="parent">The parent element of this new container.</param>
		/// <param name="name">The short name of the new container.</param>
		public EepPublishedInformation(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		/// <summary>
		/// Specified maximum number of write cycles under worst case conditions of specific EEPROM hardware (e.g. +90°C)
		/// </summary>
		[Category("EepPublishedInformation")]
		[Description("Specified maximum number of write cycles under worst case conditions of specific EEPROM hardware (e.g. +90°C)")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepAllowedWriteCycles")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.CONFIGURATION)]
		public System.Int64 EepAllowedWriteCycles
		{
			get {return _EepAllowedWriteCycles.GetValue();}
			set	{_EepAllowedWriteCycles.SetValue(value);}
		}
		
		/// <summary>
		/// Maximum time for erasing one EEPROM data unit.
		/// </summary>
		[Category("EepPublishedInformation")]
		[Description("Maximum time for erasing one EEPROM data unit.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepEraseTime")]
		[MinValue("0")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.FLOAT)]
		[PropertyType(EnumPropertyType.CONFIGURATION)]
		public System.Double EepEraseTime
		{
			get {return _EepEraseTime.GetValue();}
			set	{_EepEraseTime.SetValue(value);}
		}
		
		/// <summary>
		/// Size of smallest erasable EEPROM data unit in bytes.
		/// </summary>
		[Category("EepPublishedInformation")]
		[Description("Size of smallest erasable EEPROM data unit in bytes.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepEraseUnitSize")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.CONFIGURATION)]
		public System.Int64 EepEraseUnitSize
		{
			get {return _EepEraseUnitSize.GetValue();}
			set	{_EepEraseUnitSize.SetValue(value);}
		}
		
		/// <summary>
		/// Value of an erased EEPROM cell.
		/// </summary>
		[Category("EepPublishedInformation")]
		[Description("Value of an erased EEPROM cell.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepEraseValue")]
		[MinValue("0")]
		[MaxValue("255")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.CONFIGURATION)]
		public System.Int64 EepEraseValue
		{
			get {return _EepEraseValue.GetValue();}
			set	{_EepEraseValue.SetValue(value);}
		}
		
		/// <summary>
		/// Minimum expected size of Eep_AddressType.
		/// </summary>
		[Category("EepPublishedInformation")]
		[Description("Minimum expected size of Eep_AddressType.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepMinimumAddressType")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.CONFIGURATION)]
		public System.Int64 EepMinimumAddressType
		{
			get {return _EepMinimumAddressType.GetValue();}
			set	{_EepMinimumAddressType.SetValue(value);}
		}
		
		/// <summary>
		/// Minimum expected size of Eep_LengthType.
		/// </summary>
		[Category("EepPublishedInformation")]
		[Description("Minimum expected size of Eep_LengthType.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepMinimumLengthType")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.CONFIGURATION)]
		public System.Int64 EepMinimumLengthType
		{
			get {return _EepMinimumLengthType.GetValue();}
			set	{_EepMinimumLengthType.SetValue(value);}
		}
		
		/// <summary>
		/// Size of smallest readable EEPROM data unit in bytes.
		/// </summary>
		[Category("EepPublishedInformation")]
		[Description("Size of smallest readable EEPROM data unit in bytes.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepReadUnitSize")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.CONFIGURATION)]
		public System.Int64 EepReadUnitSize
		{
			get {return _EepReadUnitSize.GetValue();}
			set	{_EepReadUnitSize.SetValue(value);}
		}
		
		/// <summary>
		/// Number of erase cycles specified for the EEP device (usually given in the device data sheet).
		/// </summary>
		[Category("EepPublishedInformation")]
		[Description("Number of erase cycles specified for the EEP device (usually given in the device data sheet).")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepSpecifiedEraseCycles")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.CONFIGURATION)]
		public System.Int64 EepSpecifiedEraseCycles
		{
			get {return _EepSpecifiedEraseCycles.GetValue();}
			set	{_EepSpecifiedEraseCycles.SetValue(value);}
		}
		
		/// <summary>
		/// Total size of EEPROM in bytes.
		/// </summary>
		[Category("EepPublishedInformation")]
		[Description("Total size of EEPROM in bytes.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepTotalSize")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.CONFIGURATION)]
		public System.Int64 EepTotalSize
		{
			get {return _EepTotalSize.GetValue();}
			set	{_EepTotalSize.SetValue(value);}
		}
		
		/// <summary>
		/// Maximum time for writing one EEPROM data unit.
		/// </summary>
		[Category("EepPublishedInformation")]
		[Description("Maximum time for writing one EEPROM data unit.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepWriteTime")]
		[MinValue("0")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.FLOAT)]
		[PropertyType(EnumPropertyType.CONFIGURATION)]
		public System.Double EepWriteTime
		{
			get {return _EepWriteTime.GetValue();}
			set	{_EepWriteTime.SetValue(value);}
		}
		
		/// <summary>
		/// Size of smallest writeable EEPROM data unit in bytes.
		/// </summary>
		[Category("EepPublishedInformation")]
		[Description("Size of smallest writeable EEPROM data unit in bytes.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepWriteUnitSize")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.CONFIGURATION)]
		public System.Int64 EepWriteUnitSize
		{
			get {return _EepWriteUnitSize.GetValue();}
			set	{_EepWriteUnitSize.SetValue(value);}
		}
		

        private void _init()
        {
			    _EepAllowedWriteCycles = new Parameter<long>(this,"EepAllowedWriteCycles");
			    _EepEraseTime = new Parameter<double>(this,"EepEraseTime");
			    _EepEraseUnitSize = new Parameter<long>(this,"EepEraseUnitSize");
			    _EepEraseValue = new Parameter<long>(this,"EepEraseValue");
			    _EepMinimumAddressType = new Parameter<long>(this,"EepMinimumAddressType");
			    _EepMinimumLengthType = new Parameter<long>(this,"EepMinimumLengthType");
			    _EepReadUnitSize = new Parameter<long>(this,"EepReadUnitSize");
			    _EepSpecifiedEraseCycles = new Parameter<long>(this,"EepSpecifiedEraseCycles");
			    _EepTotalSize = new Parameter<long>(this,"EepTotalSize");
			    _EepWriteTime = new Parameter<double>(this,"EepWriteTime");
			    _EepWriteUnitSize = new Parameter<long>(this,"EepWriteUnitSize");
		}
  
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = {
			new ContainerPropertyInformation(@"EepAllowedWriteCycles", EnumPropertyType.CONFIGURATION, new string[] { @"/torneTec_Sim/Eep/EepPublishedInformation/EepAllowedWriteCycles"}),
			new ContainerPropertyInformation(@"EepEraseTime", EnumPropertyType.CONFIGURATION, new string[] { @"/torneTec_Sim/Eep/EepPublishedInformation/EepEraseTime"}),
			new ContainerPropertyInformation(@"EepEraseUnitSize", EnumPropertyType.CONFIGURATION, new string[] { @"/torneTec_Sim/Eep/EepPublishedInformation/EepEraseUnitSize"}),
			new ContainerPropertyInformation(@"EepEraseValue", EnumPropertyType.CONFIGURATION, new string[] { @"/torneTec_Sim/Eep/EepPublishedInformation/EepEraseValue"}),
			new ContainerPropertyInformation(@"EepMinimumAddressType", EnumPropertyType.CONFIGURATION, new string[] { @"/torneTec_Sim/Eep/EepPublishedInformation/EepMinimumAddressType"}),
			new ContainerPropertyInformation(@"EepMinimumLengthType", EnumPropertyType.CONFIGURATION, new string[] { @"/torneTec_Sim/Eep/EepPublishedInformation/EepMinimumLengthType"}),
			new ContainerPropertyInformation(@"EepReadUnitSize", EnumPropertyType.CONFIGURATION, new string[] { @"/torneTec_Sim/Eep/EepPublishedInformation/EepReadUnitSize"}),
			new ContainerPropertyInformation(@"EepSpecifiedEraseCycles", EnumPropertyType.CONFIGURATION, new string[] { @"/torneTec_Sim/Eep/EepPublishedInformation/EepSpecifiedEraseCycles"}),
			new ContainerPropertyInformation(@"EepTotalSize", EnumPropertyType.CONFIGURATION, new string[] { @"/torneTec_Sim/Eep/EepPublishedInformation/EepTotalSize"}),
			new ContainerPropertyInformation(@"EepWriteTime", EnumPropertyType.CONFIGURATION, new string[] { @"/torneTec_Sim/Eep/EepPublishedInformation/EepWriteTime"}),
			new ContainerPropertyInformation(@"EepWriteUnitSize", EnumPropertyType.CONFIGURATION, new string[] { @"/torneTec_Sim/Eep/EepPublishedInformation/EepWriteUnitSize"})
        };


#region Explicit IModuleContainer interface implementation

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
   get {return base.DefinitionReference;}
}
      
string IModuleContainer.Description
{
   get {return base.Description;}
   set {base.Description = value;}
}
      
#endregion
    }
}
