namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel; 
    using torneTec.CmnEcuConfigBaseServices;
	
	/// <summary>
	/// Configuration of Pwm (Pulse Width Modulation) module.
	/// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("Pwm")]
    [System.ComponentModel.Description("Configuration of Pwm (Pulse Width Modulation) module.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:cda677ce-4eff-4a6a-ae28-e1e4a6804414")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Pwm")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Pwm : torneTec.CmnEcuConfigBaseServices.Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IPwm
    {
        private torneTec.CmnEcuConfigBaseServices.Container<PwmChannelConfigSet> _PwmChannelConfigSet;
        
        private torneTec.CmnEcuConfigBaseServices.Container<PwmConfigurationOfOptApiServices> _PwmConfigurationOfOptApiServices;
        
        private torneTec.CmnEcuConfigBaseServices.Container<PwmGeneral> _PwmGeneral;
        

        public Pwm(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : 
                base(moduleManager)
        {
            NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Pwm";
            DefinitionReference = "/torneTec_Sim/Pwm";
            this.parameterDefinitionVersion="3.0.0";
            _PwmChannelConfigSet = new torneTec.CmnEcuConfigBaseServices.Container<PwmChannelConfigSet>(this);
            _PwmConfigurationOfOptApiServices = new torneTec.CmnEcuConfigBaseServices.Container<PwmConfigurationOfOptApiServices>(this);
            _PwmGeneral = new torneTec.CmnEcuConfigBaseServices.Container<PwmGeneral>(this);
        }
        
        public override System.Type ImplementedInterface
        {
            get
            {
                return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IPwm);
            }
        }
		
        /// <summary>
        /// This container contains the configuration parameters and sub containers of the AUTOSAR Pwm module.
        /// </summary>
        [System.ComponentModel.Category("PwmChannelConfigSet")]
        [System.ComponentModel.Description("This container contains the configuration parameters and sub containers of the AUTOSAR Pwm module.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:fc7980ef-f213-45b5-9ec3-c6c91914fbcd")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("PwmChannelConfigSet")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.SUB_CONTAINER)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IPwmChannelConfigSet PwmChannelConfigSet
        {
            get
            {
                return _PwmChannelConfigSet.Item;
            }
        }

        [System.ComponentModel.Category("PwmConfigurationOfOptApiServices")]
        [System.ComponentModel.Description("")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:8603277b-a415-4251-a10e-1e70ac224a24")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("PwmConfigurationOfOptApiServices")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.SUB_CONTAINER)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IPwmConfigurationOfOptApiServices PwmConfigurationOfOptApiServices
        {
            get
            {
                return _PwmConfigurationOfOptApiServices.Item;
            }
        }

        [System.ComponentModel.Category("PwmGeneral")]
        [System.ComponentModel.Description("")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:f58c30fb-28a6-41c1-a4e2-4d4f8305322c")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("PwmGeneral")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.SUB_CONTAINER)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IPwmGeneral PwmGeneral
        {
            get
            {
                return _PwmGeneral.Item;
            }
        }

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmChannelConfigSet", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.SUB_CONTAINER, new string[] {
                        "/torneTec_Sim/Pwm/PwmChannelConfigSet"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmConfigurationOfOptApiServices", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.SUB_CONTAINER, new string[] {
                        "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmGeneral", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.SUB_CONTAINER, new string[] {
                        "/torneTec_Sim/Pwm/PwmGeneral"})};
    }
}
