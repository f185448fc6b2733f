namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel; 
    using torneTec.CmnEcuConfigBaseServices;
	
	/// <summary>
	/// This container contains the configuration parameters and sub containers of the AUTOSAR Pwm module.
	/// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("PwmChannelConfigSet")]
    [System.ComponentModel.Description("This container contains the configuration parameters and sub containers of the AUTOSAR Pwm module.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:fc7980ef-f213-45b5-9ec3-c6c91914fbcd")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("PwmChannelConfigSet")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.SINGLE_CHOICE)]
    public class PwmChannelConfigSet : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IPwmChannelConfigSet
    {
		private torneTec.CmnEcuConfigBaseServices.Containers<PwmChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IPwmChannel> _PwmChannel;

        public PwmChannelConfigSet()
        {
		    _init();
        }
        
        public PwmChannelConfigSet(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
           _init();
        }
		
        /// <summary>
        /// Configuration of an individual PWM channel.
        /// </summary>
        [System.ComponentModel.Category("PwmChannel")]
        [System.ComponentModel.Description("Configuration of an individual PWM channel.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:039bcb5d-5418-495b-95b2-3ca6e51a6082")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("PwmChannel")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.SUB_CONTAINER)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IPwmChannel> PwmChannel
        {
            get
            {
                return _PwmChannel;
            }
        }

        private void _init() 
        {
			this._PwmChannel = new torneTec.CmnEcuConfigBaseServices.Containers<PwmChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IPwmChannel>(this, false);
        }
		
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmChannel", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.SUB_CONTAINER, new string[] {
                        "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel"})};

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
