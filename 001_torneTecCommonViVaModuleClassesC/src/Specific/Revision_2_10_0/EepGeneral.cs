namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using torneTec.CmnEcuConfigBaseServices;
	using System.CodeDom.Compiler;
	using torneTec.Common.ViVaModuleInterfaces;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
	
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Browsable(false)]
	[Category("EepGeneral")]
	[Description(@"Container for general configuration parameters of the EEPROM driver. These parameters are always pre-compile.")]
	[UUID("DSECUC:3acfcb32-8d82-42bb-9bed-7c2de9f79c11")]
	[ShortName("EepGeneral")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Eep/EepGeneral")]
	[ContainerType(EnumContainerType.EnumEcucParamConfContainerDef)]
	public class EepGeneral : torneTec.CmnEcuConfigBaseServices.ContainerBase, IEepGeneral
	{
		Parameter<bool> _EepDevErrorDetect;
		
		Parameter<long> _EepDriverIndex;
		
		Parameter<bool> _EepUseInterrupts;
		
		Parameter<bool> _EepVersionInfoApi;
		
		Parameter<bool> _EepWriteCycleReduction;
		
		public EepGeneral()
		{
			_init();
		}
		
		public EepGeneral(IContainerHome parent, string name) : 
				base(parent, name)
		{
			_init();
		}
		
		[Category("EepGeneral")]
		[Description(@"Switches the development error detection and notification on or off.")]
		[DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eep/EepGeneral/EepDevErrorDetect")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.EnumEcucBooleanParamDef)]
		[PropertyType(EnumPropertyType.EnumEcucBooleanParamDef)]
		public bool EepDevErrorDetect
		{
			get
			{
				return _EepDevErrorDetect.GetValue();
			}
			set
			{
				_EepDevErrorDetect.SetValue(value);
			}
		}
		
		[Category("EepGeneral")]
		[Description(@"Index of the driver, used by EA.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eep/EepGeneral/EepDriverIndex")]
		[MinValue("0")]
		[MaxValue("254")]
		[SymbolicNameValue(true)]
		[ParameterType(EnumParameterType.EnumEcucIntegerParamDef)]
		[PropertyType(EnumPropertyType.ECUCPARAMETERDEF)]
		public long EepDriverIndex
		{
			get
			{
				return _EepDriverIndex.GetValue();
			}
			set
			{
				_EepDriverIndex.SetValue(value);
			}
		}
		
		[Category("EepGeneral")]
		[Description(@"Switches to activate or deactivate interrupt controlled job processing.")]
		[DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eep/EepGeneral/EepUseInterrupts")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.EnumEcucBooleanParamDef)]
		[PropertyType(EnumPropertyType.EnumEcucBooleanParamDef)]
		public bool EepUseInterrupts
		{
			get
			{
				return _EepUseInterrupts.GetValue();
			}
			set
			{
				_EepUseInterrupts.SetValue(value);
			}
		}
		
		[Category("EepGeneral")]
		[Description(@"Pre-processor switch to enable / disable the API to read out the modules version information.")]
		[DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eep/EepGeneral/EepVersionInfoApi")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.EnumEcucBooleanParamDef)]
		[PropertyType(EnumPropertyType.EnumEcucBooleanParamDef)]
		public bool EepVersionInfoApi
		{
			get
			{
				return _EepVersionInfoApi.GetValue();
			}
			set
			{
				_EepVersionInfoApi.SetValue(value);
			}
		}
		
		[Category("EepGeneral")]
		[Description(@"Switches to activate or deactivate write cycle reduction (EEPROM value is read and compared before being overwritten).")]
		[DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eep/EepGeneral/EepWriteCycleReduction")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.EnumEcucBooleanParamDef)]
		[PropertyType(EnumPropertyType.EnumEcucBooleanParamDef)]
		public bool EepWriteCycleReduction
		{
			get
			{
				return _EepWriteCycleReduction.GetValue();
			}
			set
			{
				_EepWriteCycleReduction.SetValue(value);
			}
		}
		
		private void _init()
		{
			_EepDevErrorDetect = new Parameter<bool>(this, "EepDevErrorDetect");
			_EepDevErrorDetect.SetValue(false);
			_EepDriverIndex = new Parameter<long>(this, "EepDriverIndex");
			_EepUseInterrupts = new Parameter<bool>(this, "EepUseInterrupts");
			_EepUseInterrupts.SetValue(false);
			_EepVersionInfoApi = new Parameter<bool>(this, "EepVersionInfoApi");
			_EepVersionInfoApi.SetValue(false);
			_EepWriteCycleReduction = new Parameter<bool>(this, "EepWriteCycleReduction");
			_EepWriteCycleReduction.SetValue(false);
		}
		
		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		
		private static ContainerPropertyInformation[] propertyInformation = 
				new ContainerPropertyInformation[] {
					new ContainerPropertyInformation("EepDevErrorDetect", EnumPropertyType.EnumEcucBooleanParamDef, new string[]
						{
							"/torneTec_Sim/Eep/EepGeneral/EepDevErrorDetect"}),
					new ContainerPropertyInformation("EepDriverIndex", EnumPropertyType.ECUCPARAMETERDEF, new string[]
						{
							"/torneTec_Sim/Eep/EepGeneral/EepDriverIndex"}),
					new ContainerPropertyInformation("EepUseInterrupts", EnumPropertyType.EnumEcucBooleanParamDef, new string[]
						{
							"/torneTec_Sim/Eep/EepGeneral/EepUseInterrupts"}),
					new ContainerPropertyInformation("EepVersionInfoApi", EnumPropertyType.EnumEcucBooleanParamDef, new string[]
						{
							"/torneTec_Sim/Eep/EepGeneral/EepVersionInfoApi"}),
					new ContainerPropertyInformation("EepWriteCycleReduction", EnumPropertyType.EnumEcucBooleanParamDef, new string[]
						{
							"/torneTec_Sim/Eep/EepGeneral/EepWriteCycleReduction"})};
		
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}
		
		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}
		
		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
		{
			get
			{
				return base.DefinitionReference;
			}
		}
		
		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
