namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Reflection;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

    
    #region Module/container classes and container lists
    /// Node: Lin
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("Lin")]
    [System.ComponentModel.Description("Configuration of the Lin (LIN driver) module.")]
    [UUID("DSECUC:9bd3aada-de51-48eb-82e1-c3e4a59f51e5")]
    [ShortName("Lin")]
    [LowerMultiplicity("0"), UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Lin")]
    [SupportedConfigVariant("VARIANT-POST-BUILD")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class Lin : torneTec.CmnEcuConfigBaseServices.Module, ILin
    {
       
        //**************************
        #region Fields for child containers
        private Containers<LinDemEventParameterRefs, ILinDemEventParameterRefs> _LinDemEventParameterRefs;
        private Container<LinGeneral> _LinGeneral;
        private Container<LinGlobalConfig> _LinGlobalConfig;
        #endregion
        
        //**************************
        #region Constructors
        
        public Lin(ModuleManager moduleManager)
            : base(moduleManager)
        {
            this.NamespaceURI = @"http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = @"http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Lin";
            this.DefinitionReference = "/torneTec_Sim/Lin";
            this.parameterDefinitionVersion = "3.2.0";

            _LinDemEventParameterRefs = new Containers<LinDemEventParameterRefs, ILinDemEventParameterRefs>(this, false);
            _LinGeneral = new Container<LinGeneral>(this);
            _LinGlobalConfig = new Container<LinGlobalConfig>(this);
        }
        #endregion

        //**************************
        #region Module interface informations
        public override System.Type ImplementedInterface
        {
            get { return typeof(ILin); }
        }

        #endregion
        
        //**************************
        #region Container LinDemEventParameterRefs

        [Category("LinDemEventParameterRefs")]
        [Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
        [UUID("DSECUC:19b470d2-3ad5-4f1c-880c-c21fdc057f12")]
        [ShortName("LinDemEventParameterRefs")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Lin/LinDemEventParameterRefs")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<ILinDemEventParameterRefs> LinDemEventParameterRefs
        {
            get { return _LinDemEventParameterRefs; }
        }
        #endregion

        //**************************
        #region Container LinGeneral

        [Category("LinGeneral")]
        [Description("This container contains the parameters related to each LIN Driver Unit.")]
        [UUID("DSECUC:aaea60c7-9127-4b8f-9fb3-037bd7474198")]
        [ShortName("LinGeneral")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Lin/LinGeneral")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public ILinGeneral LinGeneral
        {
            get { return _LinGeneral.Item; }
        }
        #endregion

        //**************************
        #region Container LinGlobalConfig

        [Category("LinGlobalConfig")]
        [Description("This container contains the global configuration parameter of the Lin driver.")]
        [UUID("DSECUC:9ad30c2d-884f-4aa7-97c9-99b409f31bcf")]
        [ShortName("LinGlobalConfig")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public ILinGlobalConfig LinGlobalConfig
        {
            get { return _LinGlobalConfig.Item; }
        }
        #endregion

        //**************************
        #region Helper methods

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("LinDemEventParameterRefs", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Lin/LinDemEventParameterRefs"}),
            new ContainerPropertyInformation("LinGeneral", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Lin/LinGeneral"}),
            new ContainerPropertyInformation("LinGlobalConfig", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Lin/LinGlobalConfig"}),
        };

        #endregion
        
    }
    #endregion
    
    #region Enumerations
    #endregion
    
}
