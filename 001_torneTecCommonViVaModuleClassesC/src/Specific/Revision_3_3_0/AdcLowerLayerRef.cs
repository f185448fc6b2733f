namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    
    using System.ComponentModel;
    
    using torneTec.CmnEcuConfigBaseServices;
    
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
    
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("AdcLowerLayerRef")]
    [Description("This container defines which type of lower layer module is connected to the Adc.")]
    [UUID("DSECUC:791a399a-b88c-46bf-9835-401d6f5348b2")]
    [ShortName("AdcLowerLayerRef")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Choice)]
    [ChoiceEnumerationName("ChoiceAdcLowerLayerRef")]
    public class AdcLowerLayerRef : ContainerBase, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider, IAdcLowerLayerRef
    {  
        private EnumAdcLowerLayerRef _EnumAdcLowerLayerRef;
        private Containers<AdcDapChannel, IAdcDapChannel> _AdcDapChannel;
        private Containers<AdcShuChannel, IAdcShuChannel> _AdcShuChannel;
    	public AdcLowerLayerRef() 
    	{
    		_init();
    	}
    	
        public AdcLowerLayerRef(IContainerHome parent, string name) : base(parent, name)
        {
    		_init();
        }
    
        [PropertyType(EnumPropertyType.EnumProperty)]
        public EnumAdcLowerLayerRef ChoiceAdcLowerLayerRef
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
		[Browsable(false)]
		public EnumAdcLowerLayerRef? NullableChoiceAdcLowerLayerRef
        {
            get
            {
                return this.GetChoices<EnumAdcLowerLayerRef>();
            }
            set
            {
                if (value != null)
                {
					this._EnumAdcLowerLayerRef = value.Value;
                    
					CreateChoicesContainer(value.Value.ToString());
                }
                else
                {
                    DeleteChoicesContainer();
                }
            }
        }
    	
        [Category("AdcDapChannel")]
        [Description("This container specifies the Dap Channel which must be converted.")]
        [UUID("DSECUC:a013c27a-5c4e-44dd-9e45-2002ead78d79")]
        [ShortName("AdcDapChannel")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel")]
        [PropertyType(EnumPropertyType.ContainerProperty)]
        [Browsable(false)]
        public IContainers<IAdcDapChannel> AdcDapChannel
        {
            get
            {
            	return _AdcDapChannel;
            }
        }

        [Category("AdcShuChannel")]
        [Description("This container specifies the Shu Channel which samples and hold the input signal.")]
        [UUID("DSECUC:b055bd5a-2e7b-4955-adc5-cfa68654ef50")]
        [ShortName("AdcShuChannel")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel")]
        [PropertyType(EnumPropertyType.ContainerProperty)]
        [Browsable(false)]
        public IContainers<IAdcShuChannel> AdcShuChannel
        {
            get
            {
            	return _AdcShuChannel;
            }
        }

    	void _init()
    	{
            _AdcDapChannel = new Containers<AdcDapChannel, IAdcDapChannel>(this, false);
        	_AdcShuChannel = new Containers<AdcShuChannel, IAdcShuChannel>(this, false);
    	}
		
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
		    return propertyInformation;
		}

		static ContainerPropertyInformation[] propertyInformation = {
			new ContainerPropertyInformation("AdcDapChannel", EnumPropertyType.ContainerProperty, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel" }),
			new ContainerPropertyInformation("AdcShuChannel", EnumPropertyType.ContainerProperty, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel" }),
		};

		#region Explicit interface implementations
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
