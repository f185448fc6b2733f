namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    
    using System.ComponentModel;
    
    using torneTec.CmnEcuConfigBaseServices;
    
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
    
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("AdcDapChannel")]
    [Description("This container specifies the Dap Channel which must be converted.")]
    [UUID("DSECUC:a013c27a-5c4e-44dd-9e45-2002ead78d79")]
    [ShortName("AdcDapChannel")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Standard)]
    public class AdcDapChannel : ContainerBase, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider, IAdcDapChannel
    {  
        private Parameter<System.String> _AdcDapChannelRef;
    	public AdcDapChannel() 
    	{
    		_init();
    	}
    	
        public AdcDapChannel(IContainerHome parent, string name) : base(parent, name)
        {
    		_init();
        }
    
        [Category("AdcDapChannel")]
        [Description("Reference to the Dap Channel which must be converted.")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel/AdcDapChannelRef")]
        [ParameterType(EnumParameterType.ReferenceDef)]
        [PropertyType(EnumPropertyType.ReferenceProperty)]
        [DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String AdcDapChannelRef
        {
            get
            {
            	return _AdcDapChannelRef.GetValue();
            }
            set
            {
				_AdcDapChannelRef.SetValue(value);
            }
        }

    	void _init()
    	{
            _AdcDapChannelRef = new Parameter<System.String>(this, "AdcDapChannelRef");
    	}
		
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
		    return propertyInformation;
		}

		static ContainerPropertyInformation[] propertyInformation = {
			new ContainerPropertyInformation("AdcDapChannelRef", EnumPropertyType.ReferenceProperty, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel/AdcDapChannelRef" }),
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
