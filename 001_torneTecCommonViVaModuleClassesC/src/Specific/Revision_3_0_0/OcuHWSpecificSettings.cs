namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.CodeDom.Compiler;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
	
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("OcuHWSpecificSettings")]
	[Description("This container contains Ocu-specific parameters for selecting the clock source and setting optional prescalers if supported by hardware.")]
	[UUIDAttribute("DSECUC:e160de65-d0cb-4187-a23f-2fdcd8049d7a")]
	[ShortNameAttribute("OcuHWSpecificSettings")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuHWSpecificSettings")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.PRE_COMPILE)]
	public class OcuHWSpecificSettings : ContainerBase, IOcuHWSpecificSettings
	{
		private Parameter<System.Double> _OcuClockReferencePointFrequency;
		
		public OcuHWSpecificSettings()
		{
			_init();
		}
		
		public OcuHWSpecificSettings(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		
		[Category("OcuHWSpecificSettings")]
		[Description("This is the frequency for the specific instance of the OcuClockReferencePoint container. It shall be given in Hz. It is a replacement of the Mcu Clock.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuHWSpecificSettings/OcuClockReferencePointFrequency")]
		[MinValueAttribute("1")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.FLOAT)]
		[PropertyTypeAttribute(EnumPropertyType.CHOICE)]
		public System.Double OcuClockReferencePointFrequency
		{
			get
			{
				return _OcuClockReferencePointFrequency.GetValue();
			}
			set
			{
				_OcuClockReferencePointFrequency.SetValue(value);
			}
		}
		
		
		private void _init()
		{
			_OcuClockReferencePointFrequency = (new Parameter<System.Double>(this, "OcuClockReferencePointFrequency"));
		}
		
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() => propertyInformation;
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("OcuClockReferencePointFrequency", EnumPropertyType.CHOICE, new[] { @"/torneTec_Sim/Ocu/OcuConfigSet/OcuHWSpecificSettings/OcuClockReferencePointFrequency" })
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
