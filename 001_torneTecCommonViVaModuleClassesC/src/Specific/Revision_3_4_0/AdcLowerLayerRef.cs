namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.CategoryAttribute("AdcLowerLayerRef")]
	[System.ComponentModel.DescriptionAttribute("This container defines which type of lower layer module is connected to the Adc.")]
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:791a399a-b88c-46bf-9835-401d6f5348b2")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcLowerLayerRef")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef")]
	[System.ComponentModel.BrowsableAttribute(false)]
	[torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute((torneTec.CmnEcuConfigBaseServices.EnumContainerType.ChoicesContainer))]
	[torneTec.CmnEcuConfigBaseServices.ChoiceEnumerationNameAttribute("ChoiceAdcLowerLayerRef")]
	public class AdcLowerLayerRef : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IAdcLowerLayerRef
	{
		private torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumAdcLowerLayerRef _EnumAdcLowerLayerRef;
		
		private torneTec.CmnEcuConfigBaseServices.Containers<AdcDapChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IAdcDapChannel> _AdcDapChannel;
		
		private torneTec.CmnEcuConfigBaseServices.Containers<AdcShuChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IAdcShuChannel> _AdcShuChannel;
		
		public AdcLowerLayerRef()
		{
			_init();
		}
		
		public AdcLowerLayerRef(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
				base(parent, name)
		{
			_init();
		}
		
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.EnumType)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumAdcLowerLayerRef ChoiceAdcLowerLayerRef
		{
			get
			{
				return this._EnumAdcLowerLayerRef;
			}
			set
			{
				this._EnumAdcLowerLayerRef = value;
			}
		}
		
		[System.ComponentModel.BrowsableAttribute(false)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumAdcLowerLayerRef? NullableChoiceAdcLowerLayerRef
		{
			get
			{
				return this.GetChoices<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumAdcLowerLayerRef>();
			}
			set
			{
				if (value.HasValue)
				{
					this._EnumAdcLowerLayerRef = value.Value;
					this.CreateChoicesContainer(value.Value.ToString());
				}
				else
				{
					this.DeleteChoicesContainer();
				}
			}
		}
		
		[System.ComponentModel.CategoryAttribute("AdcDapChannel")]
		[System.ComponentModel.DescriptionAttribute("This container specifies the Dap Channel which must be converted.")]
		[System.ComponentModel.BrowsableAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:a013c27a-5c4e-44dd-9e45-2002ead78d79")]
		[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcDapChannel")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel")]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainersContainer)]
		public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IAdcDapChannel> AdcDapChannel
		{
			get
			{
				return this._AdcDapChannel;
			}
		}
		
		[System.ComponentModel.CategoryAttribute("AdcShuChannel")]
		[System.ComponentModel.DescriptionAttribute("This container specifies the Shu Channel which samples and hold the input signal.")]
		[System.ComponentModel.BrowsableAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:b055bd5a-2e7b-4955-adc5-cfa68654ef50")]
		[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcShuChannel")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel")]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainersContainer)]
		public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IAdcShuChannel> AdcShuChannel
		{
			get
			{
				return this._AdcShuChannel;
			}
		}
		
		private void _init()
		{
			this._AdcDapChannel = new torneTec.CmnEcuConfigBaseServices.Containers<AdcDapChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IAdcDapChannel>(this, false);
			this._AdcShuChannel = new torneTec.CmnEcuConfigBaseServices.Containers<AdcShuChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IAdcShuChannel>(this, false);
		}
		
		public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{
			return AdcLowerLayerRef.propertyInformation;
		}

		/// <summary>
		/// Stores the ContainerPropertyInformation for the current ContainerType.
		/// </summary>
		private static readonly torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcDapChannel", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainersContainer, new string[] {
						"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel"}),
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcShuChannel", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainersContainer, new string[] {
						"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel"})};
		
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
