namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.CategoryAttribute("AdcShuChannel")]
	[System.ComponentModel.DescriptionAttribute("This container specifies the Shu Channel which samples and hold the input signal.")]
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:b055bd5a-2e7b-4955-adc5-cfa68654ef50")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcShuChannel")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel")]
	[System.ComponentModel.BrowsableAttribute(false)]
	[torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ParameterContainer)]
	public class AdcShuChannel : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IAdcShuChannel
	{
		private torneTec.CmnEcuConfigBaseServices.Parameter<string> _AdcShuChannelRef;
		
		public AdcShuChannel()
		{
			_init();
		}
		
		public AdcShuChannel(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
				base(parent, name)
		{
			_init();
		}
		
		[System.ComponentModel.CategoryAttribute("AdcShuChannel")]
		[System.ComponentModel.DescriptionAttribute("Reference to the Channel that will sample and hold the input signal.")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel/AdcShuChannelRef")]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.StringType)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PointToZeroOrOneType)]
		[torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string AdcShuChannelRef
		{
			get
			{
				return this._AdcShuChannelRef.GetValue();
			}
			set
			{
				this._AdcShuChannelRef.SetValue(value);
			}
		}
		
		private void _init()
		{
			this._AdcShuChannelRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "AdcShuChannelRef");
		}
		
		public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{
			return AdcShuChannel.propertyInformation;
		}

		/// <summary>
		/// Stores the ContainerPropertyInformation for the current ContainerType.
		/// </summary>
		private static readonly torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcShuChannelRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PointToZeroOrOneType, new string[] {
						"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel/AdcShuChannelRef"})};
		
		void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}
		bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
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
