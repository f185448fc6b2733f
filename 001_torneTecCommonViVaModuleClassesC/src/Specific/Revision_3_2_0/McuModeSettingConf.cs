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
	[Category(@"McuModeSettingConf")]
	[Description(@"This container contains the configuration (parameters) for the Mode setting of the MCU.  Please see MCU035 for more information on the MCU mode settings.")]
	[UUID(@"DSECUC:5e1ab897-f9a7-45d4-b8f3-07a402bee6f5")]
	[ShortName(@"McuModeSettingConf")]
	[LowerMultiplicity(@"1")]
	[UpperMultiplicity(@"")]
	[DefinitionRef(@"/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Parameter)]
	public class McuModeSettingConf
		: ContainerBase, IMcuModeSettingConf
	{
		#region Containers

		#endregion Containers
		#region Parameters

		private	Parameter<long> _McuMode;

		#endregion Parameters

		#region References

		#endregion References

		#region CTor

		public	McuModeSettingConf()
		{
			_init();
		}

		public	McuModeSettingConf(IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		}

		#endregion CTor

		#region Containers

		#endregion Containers
		#region Parameters

		[Category(@"McuModeSettingConf")]
		[Description(@"The parameter represents the MCU Mode settings.")]
		[DefaultValue(@"")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf/McuMode")]
		[MinValue(@"0")]
		[MaxValue(@"255")]
		[SymbolicNameValue(true)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.None)]
		public	long McuMode
		{
			get { return _McuMode.GetValue(); }
			set { _McuMode.SetValue(value); }
		}

		#endregion Parameters

		#region References

		#endregion References

		#region private implementation

		private void _init()
		{
		    _McuMode = new Parameter<long>(this, @"McuMode");
		}

		#endregion private implementation

		#region Property information

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
		    new ContainerPropertyInformation(@"McuMode", EnumPropertyType.None, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf/McuMode"})
		};

		#endregion Property information

		#region Interface IMcuModeSettingConf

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
