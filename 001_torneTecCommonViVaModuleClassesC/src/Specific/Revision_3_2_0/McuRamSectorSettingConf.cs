using torneTec.CmnEcuConfigBaseServices;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;

using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;


#pragma warning disable 1591, 659, 473

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category(@"McuRamSectorSettingConf")]
	[Description(@"This container contains the configuration (parameters) for the RAM Sector setting. Please see MCU030 for more information on RAM sec-tor settings.")]
	[UUID(@"DSECUC:e4d49e32-c661-4513-af6d-ba7019d5511e")]
	[ShortName(@"McuRamSectorSettingConf")]
	[LowerMultiplicity(@"0")]
	[UpperMultiplicity(@"")]
	[DefinitionRef(@"/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Parameter)]
	public class McuRamSectorSettingConf
		: ContainerBase, IMcuRamSectorSettingConf
	{
		#region Containers

		#endregion Containers

		#region Parameters

		private	Parameter<long> _McuRamDefaultValue;
		private	Parameter<long> _McuRamSectionBaseAddress;
		private	Parameter<long> _McuRamSectionSize;

		#endregion Parameters

		#region References

		#endregion References

		#region CTor

		public	McuRamSectorSettingConf()
		{
			_init();
		}

		public	McuRamSectorSettingConf(IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		}

		#endregion CTor

		#region Containers

		#endregion Containers

		#region Parameters

		[Category(@"McuRamSectorSettingConf")]
		[Description(@"This parameter shall represent the Data pre-setting to be initialized")]
		[DefaultValue(@"")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamDefaultValue")]
		[MinValue(@"0")]
		[MaxValue(@"255")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.None)]
		public	long McuRamDefaultValue
		{
			get { return _McuRamDefaultValue.GetValue(); }
			set { _McuRamDefaultValue.SetValue(value); }
		}

		[Category(@"McuRamSectorSettingConf")]
		[Description(@"This parameter shall represent the MCU RAM section base address")]
		[DefaultValue(@"")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionBaseAddress")]
		[MinValue(@"0")]
		[MaxValue(@"4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.None)]
		public	long McuRamSectionBaseAddress
		{
			get { return _McuRamSectionBaseAddress.GetValue(); }
			set { _McuRamSectionBaseAddress.SetValue(value); }
		}

		[Category(@"McuRamSectorSettingConf")]
		[Description(@"This parameter represents the MCU RAM Section size in bytes.")]
		[DefaultValue(@"")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionSize")]
		[MinValue(@"0")]
		[MaxValue(@"4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.None)]
		public	long McuRamSectionSize
		{
			get { return _McuRamSectionSize.GetValue(); }
			set { _McuRamSectionSize.SetValue(value); }
		}

		#endregion Parameters

		#region References

		#endregion References

		#region private implementation

		private void _init()
		{
		    _McuRamDefaultValue = new Parameter<long>(this, @"McuRamDefaultValue");
		    _McuRamSectionBaseAddress = new Parameter<long>(this, @"McuRamSectionBaseAddress");
		    _McuRamSectionSize = new Parameter<long>(this, @"McuRamSectionSize");
		}

		#endregion private implementation

		#region Property information

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
		    new ContainerPropertyInformation(@"McuRamDefaultValue", EnumPropertyType.None, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamDefaultValue"}),
		    new ContainerPropertyInformation(@"McuRamSectionBaseAddress", EnumPropertyType.None, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionBaseAddress"}),
		    new ContainerPropertyInformation(@"McuRamSectionSize", EnumPropertyType.None, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionSize"})
		};

		#endregion Property information

		#region Interface IMcuRamSectorSettingConf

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
		#endregion

	}
}
