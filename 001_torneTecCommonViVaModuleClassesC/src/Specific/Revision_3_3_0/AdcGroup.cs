using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
using System;
using System.Collections.Generic;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
	/// <summary>
	///  <para>This container contains the Group configuration (parameters). </para>
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.Category("AdcGroup")]
	[System.ComponentModel.Description("This container contains the Group configuration (parameters).")]
	[UUIDAttribute("DSECUC:cf736bb8-7119-440d-9ad8-d27f7290211f")]
	[ShortNameAttribute("AdcGroup")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup")]
	[System.ComponentModel.Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.PARAMETER_CONTAINER)]
	public class AdcGroup : ContainerBase, IAdcGroup
	{
		#region Fields

		#region Parameters

		private Parameter<EnumAdcGroupAccessMode> _adcgroupaccessmode;
		private Parameter<EnumAdcGroupConversionMode> _adcgroupconversionmode;
		private Parameter<long> _adcgroupid;
		private Parameter<long?> _adcgrouppriority;
		private Parameter<EnumAdcGroupReplacement?> _adcgroupreplacement;
		private Parameter<EnumAdcGroupTriggSrc> _adcgrouptriggsrc;
		private Parameter<EnumAdcHwTrigSignal?> _adchwtrigsignal;
		private Parameter<long?> _adchwtrigtimer;
		private Parameter<string> _adcnotification;
		private Parameter<EnumAdcStreamingBufferMode> _adcstreamingbuffermode;
		private Parameter<long> _adcstreamingnumsamples;

		#endregion

		#region Parameters

		private Parameters<string> _adcgroupdefinition; // 1...n

		#endregion

		#endregion

		#region Constructors

		public AdcGroup()
		{
			_init();
		}
		public AdcGroup(IContainerHome parent, String name)
			: base(parent, name)
		{
			_init();
		}

		#endregion

		#region Properties

		#region Parameters

		[System.ComponentModel.Category("AdcGroup")]
		[System.ComponentModel.Description("Type of access mode to group conversion results.")]
		[System.ComponentModel.DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupAccessMode")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.ENUMERATION_PARAM)]
		[PropertyTypeAttribute(EnumPropertyType.Simple)]
		public EnumAdcGroupAccessMode AdcGroupAccessMode
		{
			get
			{
				return _adcgroupaccessmode.GetValue();
			}
			set
			{
				_adcgroupaccessmode.SetValue(value);
			}
		}

		[System.ComponentModel.Category("AdcGroup")]
		[System.ComponentModel.Description("Type of conversion mode supported by the driver.")]
		[System.ComponentModel.DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupConversionMode")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.ENUMERATION_PARAM)]
		[PropertyTypeAttribute(EnumPropertyType.Simple)]
		public EnumAdcGroupConversionMode AdcGroupConversionMode
		{
			get
			{
				return _adcgroupconversionmode.GetValue();
			}
			set
			{
				_adcgroupconversionmode.SetValue(value);
			}
		}

		[System.ComponentModel.Category("AdcGroup")]
		[System.ComponentModel.Description("Numeric ID of the group. This parameter is the symbolic name to be used on the API. This symbolic name allows accessing Channel Group data. This value will be assigned to the symbolic name derived of the AdcGroup container shortName.")]
		[System.ComponentModel.DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupId")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("1023")]
		[SymbolicNameValueAttribute(true)]
		[ParameterTypeAttribute(EnumParameterType.INTEGER_PARAM)]
		[PropertyTypeAttribute(EnumPropertyType.Simple)]
		public Int64 AdcGroupId
		{
			get
			{
				return _adcgroupid.GetValue();
			}
			set
			{
				_adcgroupid.SetValue(value);
			}
		}

		[System.ComponentModel.Category("AdcGroup")]
		[System.ComponentModel.Description("Priority level of the AdcGroup.")]
		[System.ComponentModel.DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupPriority")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("255")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.INTEGER_PARAM)]
		[PropertyTypeAttribute(EnumPropertyType.Simple)]
		public Int64? AdcGroupPriority
		{
			get
			{
				return _adcgrouppriority.GetValue();
			}
			set
			{
				_adcgrouppriority.SetValue(value);
			}
		}

		[System.ComponentModel.Category("AdcGroup")]
		[System.ComponentModel.Description("Replacement mechanism, which is used on ADC group level, if a group conversion is interrupted by a group which has a higher priority.")]
		[System.ComponentModel.DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupReplacement")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.ENUMERATION_PARAM)]
		[PropertyTypeAttribute(EnumPropertyType.Simple)]
		public EnumAdcGroupReplacement? AdcGroupReplacement
		{
			get
			{
				return _adcgroupreplacement.GetValue();
			}
			set
			{
				_adcgroupreplacement.SetValue(value);
			}
		}

		[System.ComponentModel.Category("AdcGroup")]
		[System.ComponentModel.Description("Type of source event that starts a group conversion.")]
		[System.ComponentModel.DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupTriggSrc")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.ENUMERATION_PARAM)]
		[PropertyTypeAttribute(EnumPropertyType.Simple)]
		public EnumAdcGroupTriggSrc AdcGroupTriggSrc
		{
			get
			{
				return _adcgrouptriggsrc.GetValue();
			}
			set
			{
				_adcgrouptriggsrc.SetValue(value);
			}
		}

		[System.ComponentModel.Category("AdcGroup")]
		[System.ComponentModel.Description("Configures on which edge of the hardware trigger signal the driver should react, i.e. start the conversion (only if supported by the ADC hardware).")]
		[System.ComponentModel.DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcHwTrigSignal")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.ENUMERATION_PARAM)]
		[PropertyTypeAttribute(EnumPropertyType.Simple)]
		public EnumAdcHwTrigSignal? AdcHwTrigSignal
		{
			get
			{
				return _adchwtrigsignal.GetValue();
			}
			set
			{
				_adchwtrigsignal.SetValue(value);
			}
		}

		[System.ComponentModel.Category("AdcGroup")]
		[System.ComponentModel.Description("Reload value of the ADC module embedded timer (only if supported by ADC hardware).")]
		[System.ComponentModel.DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcHwTrigTimer")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("18446744073709551615")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.INTEGER_PARAM)]
		[PropertyTypeAttribute(EnumPropertyType.Simple)]
		public Int64? AdcHwTrigTimer
		{
			get
			{
				return _adchwtrigtimer.GetValue();
			}
			set
			{
				_adchwtrigtimer.SetValue(value);
			}
		}

		[System.ComponentModel.Category("AdcGroup")]
		[System.ComponentModel.Description("Callback function for each group")]
		[System.ComponentModel.DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcNotification")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.FUNCTION_NAME)]
		[PropertyTypeAttribute(EnumPropertyType.Simple)]
		public string AdcNotification
		{
			get
			{
				return _adcnotification.GetValue();
			}
			set
			{
				_adcnotification.SetValue(value);
			}
		}

		[System.ComponentModel.Category("AdcGroup")]
		[System.ComponentModel.Description("Configure streaming buffer as linear buffer (i.e. the ADC Driver stops the conversion as soon as the stream buffer is full) or as ring buffer (wraps around if the end of the stream buffer is reached).")]
		[System.ComponentModel.DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcStreamingBufferMode")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.ENUMERATION_PARAM)]
		[PropertyTypeAttribute(EnumPropertyType.Simple)]
		public EnumAdcStreamingBufferMode AdcStreamingBufferMode
		{
			get
			{
				return _adcstreamingbuffermode.GetValue();
			}
			set
			{
				_adcstreamingbuffermode.SetValue(value);
			}
		}

		[System.ComponentModel.Category("AdcGroup")]
		[System.ComponentModel.Description("Number of ADC values to be acquired per channel in streaming access mode.")]
		[System.ComponentModel.DefaultValue("1")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcStreamingNumSamples")]
		[MinValueAttribute("1")]
		[MaxValueAttribute("255")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.INTEGER_PARAM)]
		[PropertyTypeAttribute(EnumPropertyType.Simple)]
		public Int64 AdcStreamingNumSamples
		{
			get
			{
				return _adcstreamingnumsamples.GetValue();
			}
			set
			{
				_adcstreamingnumsamples.SetValue(value);
			}
		}

		#endregion

		#region Parameters

		[System.ComponentModel.Category("AdcGroup")]
		[System.ComponentModel.Description("Assignment of AdcChannels to a AdcGroups.")]
		[System.ComponentModel.DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupDefinition")]
		[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[System.ComponentModel.DisplayName("AdcGroupDefinition [1...inf]")]
		[ParameterTypeAttribute(EnumParameterType.REFERENCE_PARAM)]
		[PropertyTypeAttribute(EnumPropertyType.Many)]
		[DestinationRefAttribute("/AUTOSAR/EcucDefs/Adc/AdcConfigSet/AdcHwUnit/AdcChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public IParameters<string> AdcGroupDefinition // 1...n
		{
			get
			{
				return _adcgroupdefinition;
			}
		}

		#endregion

		#endregion

		#region Methods

		/// <summary>
		///  Initialize Container
		/// </summary>
		private void _init()
		{
			_adcgroupaccessmode = new Parameter<EnumAdcGroupAccessMode>(this, "AdcGroupAccessMode");
			_adcgroupconversionmode = new Parameter<EnumAdcGroupConversionMode>(this, "AdcGroupConversionMode");
			_adcgroupid = new Parameter<long>(this, "AdcGroupId");
			_adcgrouppriority = new Parameter<long?>(this, "AdcGroupPriority");
			_adcgroupreplacement = new Parameter<EnumAdcGroupReplacement?>(this, "AdcGroupReplacement");
			_adcgrouptriggsrc = new Parameter<EnumAdcGroupTriggSrc>(this, "AdcGroupTriggSrc");
			_adchwtrigsignal = new Parameter<EnumAdcHwTrigSignal?>(this, "AdcHwTrigSignal");
			_adchwtrigtimer = new Parameter<long?>(this, "AdcHwTrigTimer");
			_adcnotification = new Parameter<string>(this, "AdcNotification");
			_adcstreamingbuffermode = new Parameter<EnumAdcStreamingBufferMode>(this, "AdcStreamingBufferMode");
			_adcstreamingnumsamples = new Parameter<long>(this, "AdcStreamingNumSamples");

			AdcStreamingNumSamples = 1;

			_adcgroupdefinition = new Parameters<string>(this, "AdcGroupDefinition", false);
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return _propertyInformation;
		}
		static ContainerPropertyInformation[] _propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("AdcGroupAccessMode", EnumPropertyType.Simple, new String[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupAccessMode"}),
			new ContainerPropertyInformation("AdcGroupConversionMode", EnumPropertyType.Simple, new String[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupConversionMode"}),
			new ContainerPropertyInformation("AdcGroupId", EnumPropertyType.Simple, new String[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupId"}),
			new ContainerPropertyInformation("AdcGroupPriority", EnumPropertyType.Simple, new String[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupPriority"}),
			new ContainerPropertyInformation("AdcGroupReplacement", EnumPropertyType.Simple, new String[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupReplacement"}),
			new ContainerPropertyInformation("AdcGroupTriggSrc", EnumPropertyType.Simple, new String[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupTriggSrc"}),
			new ContainerPropertyInformation("AdcHwTrigSignal", EnumPropertyType.Simple, new String[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcHwTrigSignal"}),
			new ContainerPropertyInformation("AdcHwTrigTimer", EnumPropertyType.Simple, new String[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcHwTrigTimer"}),
			new ContainerPropertyInformation("AdcNotification", EnumPropertyType.Simple, new String[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcNotification"}),
			new ContainerPropertyInformation("AdcStreamingBufferMode", EnumPropertyType.Simple, new String[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcStreamingBufferMode"}),
			new ContainerPropertyInformation("AdcStreamingNumSamples", EnumPropertyType.Simple, new String[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcStreamingNumSamples"}),
			new ContainerPropertyInformation("AdcGroupDefinition", EnumPropertyType.Many, new String[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupDefinition"})
		};
		#endregion
	}
}
