namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    
    using System.ComponentModel;
    
    using torneTec.CmnEcuConfigBaseServices;
    
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
    
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("AdcShuChannel")]
    [Description("This container specifies the Shu Channel which samples and hold the input signal.")]
    [UUID("DSECUC:b055bd5a-2e7b-4955-adc5-cfa68654ef50")]
    [ShortName("AdcShuChannel")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Standard)]
    public class AdcShuChannel : ContainerBase, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider, IAdcShuChannel
    {  
        private Parameter<System.String> _AdcShuChannelRef;
    	public AdcShuChannel() 
    	{
    		_init();
    	}
    	
        public AdcShuChannel(IContainerHome parent, string name) : base(parent, name)
        {
    		_init();
        }
    
        [Category("AdcShuChannel")]
        [Description("Reference to the Channel that will sample and hold the input signal.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel/AdcShuChannelRef")]
        [ParameterType(EnumParameterType.ReferenceDef)]
        [PropertyType(EnumPropertyType.ReferenceProperty)]
        [DestinationRef("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String AdcShuChannelRef
        {
            get
            {
            	return _AdcShuChannelRef.GetValue();
            }
            set
            {
				_AdcShuChannelRef.SetValue(value);
            }
        }

    	void _init()
    	{
            _AdcShuChannelRef = new Parameter<System.String>(this, "AdcShuChannelRef");
    	}
		
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
		    return propertyInformation;
		}

		static ContainerPropertyInformation[] propertyInformation = {
			new ContainerPropertyInformation("AdcShuChannelRef", EnumPropertyType.ReferenceProperty, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel/AdcShuChannelRef" }),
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
