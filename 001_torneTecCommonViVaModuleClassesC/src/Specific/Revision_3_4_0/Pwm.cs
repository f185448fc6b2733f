namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("Pwm")]
    [System.ComponentModel.DescriptionAttribute("Configuration of Pwm (Pulse Width Modulation) module.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:cda677ce-4eff-4a6a-ae28-e1e4a6804414")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Pwm")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Pwm : torneTec.CmnEcuConfigBaseServices.Module, IPwm
    {
        
        private Container<PwmChannelConfigSet> _PwmChannelConfigSet;
        
        private Container<PwmConfigurationOfOptApiServices> _PwmConfigurationOfOptApiServices;
        
        private Container<PwmGeneral> _PwmGeneral;
        
        public Pwm(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : 
                base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Pwm";
            this.DefinitionReference = "/torneTec_Sim/Pwm";
            parameterDefinitionVersion = "3.4.0";
            this._PwmChannelConfigSet = new Container<PwmChannelConfigSet>(this);
            this._PwmConfigurationOfOptApiServices = new Container<PwmConfigurationOfOptApiServices>(this);
            this._PwmGeneral = new Container<PwmGeneral>(this);
        }
        
        public override System.Type ImplementedInterface
        {
            get
            {
                return typeof(IPwm);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("PwmChannelConfigSet")]
        [System.ComponentModel.DescriptionAttribute("This container contains the configuration parameters and sub containers of th" +
            "e AUTOSAR Pwm module.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:fc7980ef-f213-45b5-9ec3-c6c91914fbcd")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("PwmChannelConfigSet")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONTAINER)]
        [System.ComponentModel.Browsable(false)]
        public IPwmChannelConfigSet PwmChannelConfigSet
        {
            get
            {
                return this._PwmChannelConfigSet.Item;
            }
        }
        
        [System.ComponentModel.CategoryAttribute("PwmConfigurationOfOptApiServices")]
        [System.ComponentModel.DescriptionAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:8603277b-a415-4251-a10e-1e70ac224a24")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("PwmConfigurationOfOptApiServices")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONTAINER)]
        [System.ComponentModel.Browsable(false)]
        public IPwmConfigurationOfOptApiServices PwmConfigurationOfOptApiServices
        {
            get
            {
                return this._PwmConfigurationOfOptApiServices.Item;
            }
        }
        
        [System.ComponentModel.CategoryAttribute("PwmGeneral")]
        [System.ComponentModel.DescriptionAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:f58c30fb-28a6-41c1-a4e2-4d4f8305322c")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("PwmGeneral")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONTAINER)]
        [System.ComponentModel.Browsable(false)]
        public IPwmGeneral PwmGeneral
        {
            get
            {
                return this._PwmGeneral.Item;
            }
        }
        
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmChannelConfigSet", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONTAINER, new string[] {
                            "/torneTec_Sim/Pwm/PwmChannelConfigSet"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmConfigurationOfOptApiServices", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONTAINER, new string[] {
                            "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmGeneral", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONTAINER, new string[] {
                            "/torneTec_Sim/Pwm/PwmGeneral"})};
        
        public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("PwmChannelConfigSet")]
    [System.ComponentModel.DescriptionAttribute("This container contains the configuration parameters and sub containers of th" +
        "e AUTOSAR Pwm module.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:fc7980ef-f213-45b5-9ec3-c6c91914fbcd")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("PwmChannelConfigSet")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet")]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Container)]
    [System.ComponentModel.Browsable(false)]
    public class PwmChannelConfigSet : torneTec.CmnEcuConfigBaseServices.ContainerBase, IPwmChannelConfigSet, IModuleContainer
    {
        
        private Containers<PwmChannel, IPwmChannel> _PwmChannel;
        
        public PwmChannelConfigSet()
        {
            this._init();
        }
        
        public PwmChannelConfigSet(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        [System.ComponentModel.CategoryAttribute("PwmChannel")]
        [System.ComponentModel.DescriptionAttribute("Configuration of an individual PWM channel.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:039bcb5d-5418-495b-95b2-3ca6e51a6082")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("PwmChannel")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONTAINER)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IPwmChannel> PwmChannel
        {
            get
            {
                return this._PwmChannel;
            }
        }
        
        private void _init()
        {
            this._PwmChannel = new Containers<PwmChannel, IPwmChannel>(this, false);
        }
        
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmChannel", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONTAINER, new string[] {
                            "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel"})};
        
        public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }
        
        string IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            set
            {
                this.Description = value;
            }
        }
    }
}
