using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    ///<summary>
    ///Configuration of Pwm (Pulse Width Modulation) module.
    ///</summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("Pwm")]
    [Description("Configuration of Pwm (Pulse Width Modulation) module.")]
    [UUID("DSECUC:cda677ce-4eff-4a6a-ae28-e1e4a6804414")]
    [ShortName("Pwm")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Pwm")]
    [SupportedConfigVariant("VARIANT-POST-BUILD")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class Pwm : Module, Interfaces.Specific.Revision_3_2_0.IPwm, Interfaces.Specific.Revision_3_2_0.IPwm_PwmChannelConfigSet, Interfaces.Specific.Revision_3_2_0.IPwm_PwmConfigurationOfOptApiServices, Interfaces.Specific.Revision_3_2_0.IPwm_PwmGeneral
    {
        private Container<PwmChannelConfigSet> _PwmChannelConfigSet;
        private Container<PwmConfigurationOfOptApiServices> _PwmConfigurationOfOptApiServices;
        private Container<PwmGeneral> _PwmGeneral;

        public Pwm(ModuleManager moduleManager): base(moduleManager)
        {
            NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Pwm";
            DefinitionReference = "/torneTec_Sim/Pwm";
            parameterDefinitionVersion = "3.2.0";
            
            _PwmChannelConfigSet = new Container<PwmChannelConfigSet>(this);
            _PwmConfigurationOfOptApiServices = new Container<PwmConfigurationOfOptApiServices>(this);
            _PwmGeneral = new Container<PwmGeneral>(this);
        }

        public override Type ImplementedInterface
        {
            get { return typeof(Interfaces.Specific.Revision_3_2_0.IPwm); }
        }

        ///<summary>
        ///This container contains the configuration parameters and sub containers of the AUTOSAR Pwm module.
        ///</summary>
        [Category("PwmChannelConfigSet")]
        [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Pwm module.")]
        [UUID("DSECUC:fc7980ef-f213-45b5-9ec3-c6c91914fbcd")]
        [ShortName("PwmChannelConfigSet")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmChannelConfigSet")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Child)]
        [Browsable(false)]
        public Interfaces.Specific.Revision_3_2_0.IPwmChannelConfigSet PwmChannelConfigSet {
            get { return _PwmChannelConfigSet.Item; }
        }
        
        [Category("PwmConfigurationOfOptApiServices")]
        [Description("")]
        [UUID("DSECUC:8603277b-a415-4251-a10e-1e70ac224a24")]
        [ShortName("PwmConfigurationOfOptApiServices")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Child)]
        [Browsable(false)]
        public Interfaces.Specific.Revision_3_2_0.IPwmConfigurationOfOptApiServices PwmConfigurationOfOptApiServices {
            get { return _PwmConfigurationOfOptApiServices.Item; }
        }
        
        [Category("PwmGeneral")]
        [Description("")]
        [UUID("DSECUC:f58c30fb-28a6-41c1-a4e2-4d4f8305322c")]
        [ShortName("PwmGeneral")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmGeneral")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Child)]
        [Browsable(false)]
        public Interfaces.Specific.Revision_3_2_0.IPwmGeneral PwmGeneral {
            get { return _PwmGeneral.Item; }
        }
        
        /// <summary>
        /// see IModule.GetPropertyInformation()
        /// </summary>
        /// <returns>list of property descriptions for all sub-containers of this module</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = { 
            new ContainerPropertyInformation("PwmChannelConfigSet", EnumPropertyType.Child, new List<string>() { "/torneTec_Sim/Pwm/PwmChannelConfigSet" }),
            new ContainerPropertyInformation("PwmConfigurationOfOptApiServices", EnumPropertyType.Child, new List<string>() { "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices" }),
            new ContainerPropertyInformation("PwmGeneral", EnumPropertyType.Child, new List<string>() { "/torneTec_Sim/Pwm/PwmGeneral" })};
    }
}
