namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.CategoryAttribute("AdcDapChannel")]
	[System.ComponentModel.DescriptionAttribute("This container specifies the Dap Channel which must be converted.")]
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:a013c27a-5c4e-44dd-9e45-2002ead78d79")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcDapChannel")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel")]
	[System.ComponentModel.BrowsableAttribute(false)]
	[torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ParameterContainer)]
	public class AdcDapChannel : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IAdcDapChannel
	{
		private torneTec.CmnEcuConfigBaseServices.Parameter<string> _AdcDapChannelRef;
		
		public AdcDapChannel()
		{
			_init();
		}
		
		public AdcDapChannel(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
				base(parent, name)
		{
			_init();
		}
		
		[System.ComponentModel.CategoryAttribute("AdcDapChannel")]
		[System.ComponentModel.DescriptionAttribute("Reference to the Dap Channel which must be converted.")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel/AdcDapChannelRef")]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.StringType)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PointToZeroOrOneType)]
		[torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string AdcDapChannelRef
		{
			get
			{
				return this._AdcDapChannelRef.GetValue();
			}
			set
			{
				this._AdcDapChannelRef.SetValue(value);
			}
		}
		
		private void _init()
		{
			this._AdcDapChannelRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "AdcDapChannelRef");
		}
		
		public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{
			return AdcDapChannel.propertyInformation;
		}

		/// <summary>
		/// Stores the ContainerPropertyInformation for the current ContainerType.
		/// </summary>
		private static readonly torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcDapChannelRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PointToZeroOrOneType, new string[] {
						"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel/AdcDapChannelRef"})};
		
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
