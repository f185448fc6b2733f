namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Configuration of Pwm (Pulse Width Modulation) module.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("DSECUC:cda677ce-4eff-4a6a-ae28-e1e4a6804414")]
    [ShortNameAttribute("Pwm")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    [DefinitionRefAttribute("/torneTec_Sim/Pwm")]
    [CategoryAttribute("Pwm")]
    [DescriptionAttribute("Configuration of Pwm (Pulse Width Modulation) module.")]
    public class Pwm : Module, IPwm, IPwm_PwmChannelConfigSet, IPwm_PwmConfigurationOfOptApiServices, IPwm_PwmGeneral
    {
        private Container<PwmChannelConfigSet> _PwmChannelConfigSet;
        private Container<PwmConfigurationOfOptApiServices> _PwmConfigurationOfOptApiServices;
        private Container<PwmGeneral> _PwmGeneral;
        
        /// <summary>
        /// Constructor
        /// </summary>
        public Pwm(ModuleManager moduleManager) : 
                base(moduleManager)
        {
            base.NamespaceURI = "http://autosar.org/schema/r4.0";
            base.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            base.RefinedModuleDefinition = "";
            base.DefinitionReference = "/torneTec_Sim/Pwm";
            parameterDefinitionVersion = "2.9.0";


            _PwmChannelConfigSet = new Container<PwmChannelConfigSet>(this);
            _PwmConfigurationOfOptApiServices = new Container<PwmConfigurationOfOptApiServices>(this);
            _PwmGeneral = new Container<PwmGeneral>(this);
            }
        
        public override Type ImplementedInterface
        {
            get
            {
                return typeof(IPwm);
            }
        }


        /// <summary>
        /// This container contains the configuration parameters and sub containers of the AUTOSAR Pwm module.
        /// </summary>
        [UUIDAttribute("DSECUC:fc7980ef-f213-45b5-9ec3-c6c91914fbcd")]
        [ShortNameAttribute("PwmChannelConfigSet")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet")]
        [PropertyTypeAttribute(EnumPropertyType.Mandatory)]
        [CategoryAttribute("PwmChannelConfigSet")]
        [DescriptionAttribute("This container contains the configuration parameters and sub containers of the AUTOSAR Pwm module.")]
        [BrowsableAttribute(false)]
        public IPwmChannelConfigSet PwmChannelConfigSet
        {
            get
            {
                return _PwmChannelConfigSet.Item;
            }
        }

        [UUIDAttribute("DSECUC:8603277b-a415-4251-a10e-1e70ac224a24")]
        [ShortNameAttribute("PwmConfigurationOfOptApiServices")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices")]
        [PropertyTypeAttribute(EnumPropertyType.Mandatory)]
        [CategoryAttribute("PwmConfigurationOfOptApiServices")]
        [DescriptionAttribute("")]
        [BrowsableAttribute(false)]
        public IPwmConfigurationOfOptApiServices PwmConfigurationOfOptApiServices
        {
            get
            {
                return _PwmConfigurationOfOptApiServices.Item;
            }
        }

        [UUIDAttribute("DSECUC:f58c30fb-28a6-41c1-a4e2-4d4f8305322c")]
        [ShortNameAttribute("PwmGeneral")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral")]
        [PropertyTypeAttribute(EnumPropertyType.Mandatory)]
        [CategoryAttribute("PwmGeneral")]
        [DescriptionAttribute("")]
        [BrowsableAttribute(false)]
        public IPwmGeneral PwmGeneral
        {
            get
            {
                return _PwmGeneral.Item;
            }
        }

        /// <summary>
        /// Static items that provide information about all available properties.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("PwmChannelConfigSet", EnumPropertyType.Mandatory, new string[] {
                            "/torneTec_Sim/Pwm/PwmChannelConfigSet"
                        }),
                new ContainerPropertyInformation("PwmConfigurationOfOptApiServices", EnumPropertyType.Mandatory, new string[] {
                            "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices"
                        }),
                new ContainerPropertyInformation("PwmGeneral", EnumPropertyType.Mandatory, new string[] {
                            "/torneTec_Sim/Pwm/PwmGeneral"
                        })};
        
        /// <summary>
        /// Returns all available properties of the container.
        /// </summary>
        /// <returns>returns all available Properties as instances of the interface IContainerPropertyInformation</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    }
}
