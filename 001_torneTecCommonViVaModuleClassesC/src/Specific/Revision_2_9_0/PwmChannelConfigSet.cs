namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    /// <summary>
    /// This container contains the configuration parameters and sub containers of the AUTOSAR Pwm module.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("DSECUC:fc7980ef-f213-45b5-9ec3-c6c91914fbcd")]
    [ShortNameAttribute("PwmChannelConfigSet")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [ContainerTypeAttribute(EnumContainerType.SwitchContainer)]
    [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet")]
    [CategoryAttribute("PwmChannelConfigSet")]
    [DescriptionAttribute("This container contains the configuration parameters and sub containers of the AUTOSAR Pwm module.")]
    [BrowsableAttribute(false)]
    public class PwmChannelConfigSet : ContainerBase, IPwmChannelConfigSet, IModuleContainer
    {
        private Containers<PwmChannel, IPwmChannel> _PwmChannel;
        
        /// <summary>
        /// Constructor
        /// </summary>
        public PwmChannelConfigSet()
        {
            _init();
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public PwmChannelConfigSet(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        
        /// <summary>
        /// Configuration of an individual PWM channel.
        /// </summary>
        [UUIDAttribute("DSECUC:039bcb5d-5418-495b-95b2-3ca6e51a6082")]
        [ShortNameAttribute("PwmChannel")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel")]
        [PropertyTypeAttribute(EnumPropertyType.Mandatory)]
        [CategoryAttribute("PwmChannel")]
        [DescriptionAttribute("Configuration of an individual PWM channel.")]
        [BrowsableAttribute(false)]
        public IContainers<IPwmChannel> PwmChannel
        {
            get
            {
                return _PwmChannel;
            }
        }
        
        private void _init()
        {
            _PwmChannel = new Containers<PwmChannel, IPwmChannel>(this, false);
        }
        
        /// <summary>
        /// Static items that provide information about all available properties.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("PwmChannel", EnumPropertyType.Mandatory, new string[] {
                            "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel"
                        })};
        
        /// <summary>
        /// Returns all available properties of the container.
        /// </summary>
        /// <returns>returns all available Properties as instances of the interface IContainerPropertyInformation</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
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
