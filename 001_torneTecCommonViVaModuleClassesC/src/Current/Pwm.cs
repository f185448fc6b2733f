namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using con=torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;



    /// <summary>
    /// Configuration of Pwm (Pulse Width Modulation) module.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("Pwm")]
    [Description("Configuration of Pwm (Pulse Width Modulation) module.")]
    [UUIDAttribute("DSECUC:cda677ce-4eff-4a6a-ae28-e1e4a6804414")]
    [ShortNameAttribute("Pwm")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Pwm")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
      public class Pwm : Module,con.IPwm
    {
        #region Constructors
        public Pwm(ModuleManager moduleManager)
            : base(moduleManager)
        {
                this.NamespaceURI = "http://autosar.org/schema/r4.0";
                this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
                this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Pwm";
                this.DefinitionReference = "/torneTec_Sim/Pwm";
                this.parameterDefinitionVersion = "3.4.0";
            _PwmChannelConfigSet = new Container<PwmChannelConfigSet>(this);
            _PwmConfigurationOfOptApiServices = new Container<PwmConfigurationOfOptApiServices>(this);
            _PwmGeneral = new Container<PwmGeneral>(this);
        }
        #endregion

        #region Properties

        Container<PwmChannelConfigSet> _PwmChannelConfigSet;
        Container<PwmConfigurationOfOptApiServices> _PwmConfigurationOfOptApiServices;
        Container<PwmGeneral> _PwmGeneral;

        public override Type ImplementedInterface
        {
            get { return typeof(con.IPwm); }
        }
        /// <summary>
        /// This container contains the configuration parameters and sub containers of the AUTOSAR Pwm module.
        /// </summary>
        [Category("PwmChannelConfigSet")]
        [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Pwm module.")]
        [UUIDAttribute("DSECUC:fc7980ef-f213-45b5-9ec3-c6c91914fbcd")]
        [ShortNameAttribute("PwmChannelConfigSet")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public con.IPwmChannelConfigSet PwmChannelConfigSet
        {
            get{return _PwmChannelConfigSet.Item;}
        }
        [Category("PwmConfigurationOfOptApiServices")]
        [Description("")]
        [UUIDAttribute("DSECUC:8603277b-a415-4251-a10e-1e70ac224a24")]
        [ShortNameAttribute("PwmConfigurationOfOptApiServices")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public con.IPwmConfigurationOfOptApiServices PwmConfigurationOfOptApiServices
        {
            get{return _PwmConfigurationOfOptApiServices.Item;}
        }
        [Category("PwmGeneral")]
        [Description("")]
        [UUIDAttribute("DSECUC:f58c30fb-28a6-41c1-a4e2-4d4f8305322c")]
        [ShortNameAttribute("PwmGeneral")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public con.IPwmGeneral PwmGeneral
        {
            get{return _PwmGeneral.Item;}
        }
        #endregion

        #region IContainerSource information
        #region Methods
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
        new ContainerPropertyInformation("PwmChannelConfigSet", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Pwm/PwmChannelConfigSet"}),
        new ContainerPropertyInformation("PwmConfigurationOfOptApiServices", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices"}),
        new ContainerPropertyInformation("PwmGeneral", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Pwm/PwmGeneral"}),
        };
        #endregion
        #endregion
    }
}
