#pragma warning disable

using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
using torneTec.CmnEcuConfigBaseServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
	/// <summary>
	/// Container class for 'AdcPowerStateConfig' container definition.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[CategoryAttribute("AdcPowerStateConfig")]
	[DescriptionAttribute("Each instance of this parameter defines a power state and the callback to be called when this power state is reached.")]
	[UUIDAttribute("DSECUC:e3464cc1-c0cc-4779-8e1f-768604e0d6bb")]
	[ShortNameAttribute("AdcPowerStateConfig")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig")]
	[BrowsableAttribute(false)]
	[ContainerType(EnumContainerType.MODULECONFIGURATION)]
	public class AdcPowerStateConfig : ContainerBase, IModuleContainer, IAdcPowerStateConfig
	{
		private Parameter<Int64>  _AdcPowerState;
		private Parameter<String>  _AdcPowerStateReadyCbkRef;
	
		public AdcPowerStateConfig()
		{
			_init();
		}
	
		public AdcPowerStateConfig(IContainerHome parent, string name)
			:
			base(parent, name)
		{
			_init();
		}

		#region Interface
		[CategoryAttribute("AdcPowerStateConfig")]
		[DescriptionAttribute("Each instance of this parameter describes a different power state supported by the ADC HW. It should be defined by the HW supplier and used by the ADCDriver to reference specific HW configurations which set the  ADC HW module in the referenced power state.")]
		[DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerState")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("18446744073709551615")]
		[SymbolicNameValueAttribute(true)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.NORMAL)]
		public Int64 AdcPowerState
		{
			get { return _AdcPowerState.GetValue(); }
			set { _AdcPowerState.SetValue(value); }
		}
		[CategoryAttribute("AdcPowerStateConfig")]
		[DescriptionAttribute("Each instance of this parameter contains a reference to a power mode callback defined in a CDD or IoHwAbs component.")]
		[DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerStateReadyCbkRef")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.STRING)]
		[PropertyType(EnumPropertyType.NORMAL)]
		public String AdcPowerStateReadyCbkRef
		{
			get { return _AdcPowerStateReadyCbkRef.GetValue(); }
			set { _AdcPowerStateReadyCbkRef.SetValue(value); }
		}
		#endregion
	
		#region Implementation
		private void _init()
		{
			_AdcPowerState = new Parameter<Int64>((IContainerHome)this, "AdcPowerState");
			_AdcPowerStateReadyCbkRef = new Parameter<String>((IContainerHome)this, "AdcPowerStateReadyCbkRef");
		}
	
		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
	
		static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("AdcPowerState", EnumPropertyType.NORMAL, new string[] {"/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerState"}),
			new ContainerPropertyInformation("AdcPowerStateReadyCbkRef", EnumPropertyType.NORMAL, new string[] {"/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerStateReadyCbkRef"})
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
		#endregion
	}
}
