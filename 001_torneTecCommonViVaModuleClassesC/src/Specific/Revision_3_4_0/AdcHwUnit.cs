using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Collections.Concurrent;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	/// <summary>
	/// This container contains the Driver configuration (parameters) depending on grouping of channels
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category(@"AdcHwUnit")]
	[Description(@"This container contains the Driver configuration (parameters) depending on grouping of channels")]
	[UUID("DSECUC:9f6ec1a6-75de-400f-aa94-35fd801a3b13")]
	[ShortName("AdcHwUnit")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Referable)]
	public class AdcHwUnit : ContainerBase, IAdcHwUnit
	{
		public AdcHwUnit() : base()
		{
			_init();
		}

		public AdcHwUnit(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		/// <summary>
		/// Frequency of the local Adc Hardware Unit clock.
		///			This parameter is compulsory for the implementation on torneTec platforms, because the platform needs to simulate this frequency and cannot draw this information from the hardware. (kHz) 
		/// </summary>
		[Category(@"AdcHwUnit")]
		[Description(@"Frequency of the local Adc Hardware Unit clock.
			This parameter is compulsory for the implementation on torneTec platforms, because the platform needs to simulate this frequency and cannot draw this information from the hardware. (kHz) ")]
		[DefaultValue(@"25")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcClockFrequency")]
		[MinValue("0")]
		[MaxValue("65535")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Configuration)]
		public Int64 AdcClockFrequency
		{
			get
			{
				return _AdcClockFrequency.GetValue();
			}
			set
			{
				_AdcClockFrequency.SetValue(value);
			}
		}

		/// <summary>
		/// The ADC module specific clock input for the conversion  unit can
		/// </summary>
		[Category(@"AdcHwUnit")]
		[Description(@"The ADC module specific clock input for the conversion  unit can")]
		[DefaultValue(@"")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcClockSource")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Enumeration)]
		[PropertyType(EnumPropertyType.Configuration)]
		public EnumAdcClockSource? AdcClockSource
		{
			get
			{
				return _AdcClockSource.GetValue();
			}
			set
			{
				_AdcClockSource.SetValue(value);
			}
		}

		/// <summary>
		/// Description: Numeric ID of the HW Unit. This symbolic name allows accessing Hw Unit data. Enumeration literals are defined vendor specific.
		/// </summary>
		[Category(@"AdcHwUnit")]
		[Description(@"Description: Numeric ID of the HW Unit. This symbolic name allows accessing Hw Unit data. Enumeration literals are defined vendor specific.")]
		[DefaultValue(@"")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcHwUnitId")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Enumeration)]
		[PropertyType(EnumPropertyType.Configuration)]
		public EnumAdcHwUnitId AdcHwUnitId
		{
			get
			{
				return _AdcHwUnitId.GetValue();
			}
			set
			{
				_AdcHwUnitId.SetValue(value);
			}
		}

		/// <summary>
		/// Optional ADC module specific clock prescale factor, if supported by hardware.
		/// </summary>
		[Category(@"AdcHwUnit")]
		[Description(@"Optional ADC module specific clock prescale factor, if supported by hardware.")]
		[DefaultValue(@"1")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcPrescale")]
		[MinValue("0")]
		[MaxValue("65535")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Configuration)]
		public Int64 AdcPrescale
		{
			get
			{
				return _AdcPrescale.GetValue();
			}
			set
			{
				_AdcPrescale.SetValue(value);
			}
		}

		/// <summary>
		/// This container contains the channel configuration (parameters) depending on the hardware capability.
		/// </summary>
		[Category(@"AdcChannel")]
		[Description(@"This container contains the channel configuration (parameters) depending on the hardware capability.")]
		[UUID("DSECUC:46a1d868-c1cf-43a7-9f42-cc6208cb445a")]
		[ShortName("AdcChannel")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel")]
		[PropertyType(EnumPropertyType.Reference)]
		[Browsable(false)]
		public IContainers<IAdcChannel> AdcChannel
		{
			get
			{
				return _AdcChannel;
			}
		}

		/// <summary>
		/// This container contains the Group configuration (parameters).
		/// </summary>
		[Category(@"AdcGroup")]
		[Description(@"This container contains the Group configuration (parameters).")]
		[UUID("DSECUC:cf736bb8-7119-440d-9ad8-d27f7290211f")]
		[ShortName("AdcGroup")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup")]
		[PropertyType(EnumPropertyType.Reference)]
		[Browsable(false)]
		public IContainers<IAdcGroup> AdcGroup
		{
			get
			{
				return _AdcGroup;
			}
		}

		private Parameter<Int64> _AdcClockFrequency;
		private Parameter<EnumAdcClockSource?> _AdcClockSource;
		private Parameter<EnumAdcHwUnitId> _AdcHwUnitId;
		private Parameter<Int64> _AdcPrescale;
		private Containers<AdcChannel, IAdcChannel> _AdcChannel;
		private Containers<AdcGroup, IAdcGroup> _AdcGroup;
		void _init()
		{
			_AdcClockFrequency = new Parameter<Int64>(this, "AdcClockFrequency");
			_AdcClockFrequency.SetValue(25);
			_AdcClockSource = new Parameter<EnumAdcClockSource?>(this, "AdcClockSource");
			_AdcHwUnitId = new Parameter<EnumAdcHwUnitId>(this, "AdcHwUnitId");
			_AdcPrescale = new Parameter<Int64>(this, "AdcPrescale");
			_AdcPrescale.SetValue(1);
			_AdcChannel = new Containers<AdcChannel, IAdcChannel>(this, false);
			_AdcGroup = new Containers<AdcGroup, IAdcGroup>(this, false);
		}
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("AdcClockFrequency", EnumPropertyType.Configuration, 
				new List<string> { 
					@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcClockFrequency"
				}),
			new ContainerPropertyInformation("AdcClockSource", EnumPropertyType.Configuration, 
				new List<string> { 
					@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcClockSource"
				}),
			new ContainerPropertyInformation("AdcHwUnitId", EnumPropertyType.Configuration, 
				new List<string> { 
					@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcHwUnitId"
				}),
			new ContainerPropertyInformation("AdcPrescale", EnumPropertyType.Configuration, 
				new List<string> { 
					@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcPrescale"
				}),
			new ContainerPropertyInformation("AdcChannel", EnumPropertyType.Reference,	new List<string> { 
					@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel"
				}),
			new ContainerPropertyInformation("AdcGroup", EnumPropertyType.Reference,	new List<string> { 
					@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup"
				})
			};
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() => propertyInformation;
		void IModuleContainer.SetName(String name)
		{
			base.SetName(name);
		}

		bool IModuleContainer.CheckSetName(String name)
		{
			return base.CheckSetName(name);
		}

		String IModuleContainer.DefinitionReference
		{
			get
			{
				return base.DefinitionReference;
			}
		}

		String IModuleContainer.Description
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
