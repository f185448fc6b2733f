namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
    
    
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("DSECUC:9bd3aada-de51-48eb-82e1-c3e4a59f51e5")]
    [ShortNameAttribute("Lin")]
    [DefinitionRefAttribute("/torneTec_Sim/Lin")]
    [CategoryAttribute("Lin")]
    [DescriptionAttribute("Configuration of the Lin (LIN driver) module.")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Lin : Module, ILin
    {   
        #region Private field members

        private Containers<LinDemEventParameterRefs, ILinDemEventParameterRefs> _LinDemEventParameterRefs;
        private Container<LinGeneral> _LinGeneral;
        private Container<LinGlobalConfig> _LinGlobalConfig;

        #endregion

        #region Constructors
        public Lin(ModuleManager moduleManager) : base(moduleManager)
        {
            base.NamespaceURI = "http://autosar.org/schema/r4.0";
            base.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            base.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Lin";
            base.DefinitionReference = "/torneTec_Sim/Lin";
            parameterDefinitionVersion = "3.0.0";
            _LinDemEventParameterRefs = new Containers<LinDemEventParameterRefs, ILinDemEventParameterRefs>(this, false);
            _LinGeneral = new Container<LinGeneral>(this);
            _LinGlobalConfig = new Container<LinGlobalConfig>(this);
        }

        #endregion

        #region Public properties

        #region Module

        public override System.Type ImplementedInterface
        {
            get { return typeof(ILin); }
        }


        #endregion


        #region ILin

        #region ILin_LinDemEventParameterRefs
        [CategoryAttribute("LinDemEventParameterRefs")]
        [DescriptionAttribute("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
        [UUIDAttribute("DSECUC:19b470d2-3ad5-4f1c-880c-c21fdc057f12")]
        [ShortNameAttribute("LinDemEventParameterRefs")]
        [DefinitionRefAttribute("/torneTec_Sim/Lin/LinDemEventParameterRefs")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [PropertyTypeAttribute(EnumPropertyType.Implicit)]
        [BrowsableAttribute(false)]
        public IContainers<ILinDemEventParameterRefs> LinDemEventParameterRefs
        {
            get { return _LinDemEventParameterRefs; }
        }

        #endregion

        #region ILin_LinGeneral
        [CategoryAttribute("LinGeneral")]
        [DescriptionAttribute("This container contains the parameters related to each LIN Driver Unit.")]
        [UUIDAttribute("DSECUC:aaea60c7-9127-4b8f-9fb3-037bd7474198")]
        [ShortNameAttribute("LinGeneral")]
        [DefinitionRefAttribute("/torneTec_Sim/Lin/LinGeneral")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [PropertyTypeAttribute(EnumPropertyType.Implicit)]
        [BrowsableAttribute(false)]
        public ILinGeneral LinGeneral
        {
            get { return _LinGeneral.Item; }
        }

        #endregion

        #region ILin_LinGlobalConfig
        [CategoryAttribute("LinGlobalConfig")]
        [DescriptionAttribute("This container contains the global configuration parameter of the Lin driver.")]
        [UUIDAttribute("DSECUC:9ad30c2d-884f-4aa7-97c9-99b409f31bcf")]
        [ShortNameAttribute("LinGlobalConfig")]
        [DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [PropertyTypeAttribute(EnumPropertyType.Implicit)]
        [BrowsableAttribute(false)]
        public ILinGlobalConfig LinGlobalConfig
        {
            get { return _LinGlobalConfig.Item; }
        }

        #endregion
        #endregion
        #endregion

        #region Property information

        private static ContainerPropertyInformation[] propertyInformation = {
        new ContainerPropertyInformation("LinDemEventParameterRefs", EnumPropertyType.Implicit, new string[] {
                                "/torneTec_Sim/Lin/LinDemEventParameterRefs"}),
        new ContainerPropertyInformation("LinGeneral", EnumPropertyType.Implicit, new string[] {
                                "/torneTec_Sim/Lin/LinGeneral"}),
        new ContainerPropertyInformation("LinGlobalConfig", EnumPropertyType.Implicit, new string[] {
                                "/torneTec_Sim/Lin/LinGlobalConfig"})
            };


        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #endregion
    }
}
