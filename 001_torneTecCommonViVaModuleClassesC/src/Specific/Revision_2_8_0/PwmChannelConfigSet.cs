namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    using torneTec.CmnEcuConfigBaseServices;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("PwmChannelConfigSet")]
    [System.ComponentModel.DescriptionAttribute("This container contains the configuration parameters and sub containers of the AUTOSAR Pwm module.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:fc7980ef-f213-45b5-9ec3-c6c91914fbcd")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("PwmChannelConfigSet")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.BaseContainer)]
    public class PwmChannelConfigSet : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IPwmChannelConfigSet, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
    {
        private torneTec.CmnEcuConfigBaseServices.Containers<PwmChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IPwmChannel> _PwmChannel;

        public PwmChannelConfigSet()
        {
            _init();
        }

        public PwmChannelConfigSet(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }

        [System.ComponentModel.CategoryAttribute("PwmChannel")]
        [System.ComponentModel.DescriptionAttribute("Configuration of an individual PWM channel.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:039bcb5d-5418-495b-95b2-3ca6e51a6082")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("PwmChannel")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IPwmChannel> PwmChannel
        {
            get
            {
                return _PwmChannel;
            }
        }

        private void _init()
        {
            _PwmChannel = new torneTec.CmnEcuConfigBaseServices.Containers<PwmChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IPwmChannel>(this, false);
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("PwmChannel", EnumPropertyType.Container, new string[] {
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
