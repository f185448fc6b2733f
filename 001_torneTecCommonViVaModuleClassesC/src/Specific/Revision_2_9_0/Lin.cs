namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Reflection;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;


    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("Lin")]
    [Description(@"Configuration of the Lin (LIN driver) module.")]
    [UUID("DSECUC:9bd3aada-de51-48eb-82e1-c3e4a59f51e5")]
    [ShortName("Lin")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Lin")]
    [SupportedConfigVariant("VARIANT-POST-BUILD")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class Lin : torneTec.CmnEcuConfigBaseServices.Module, ILin
    {
        public Lin(ModuleManager moduleManager)
            : base(moduleManager)
        {
            NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Lin";
            DefinitionReference = "/torneTec_Sim/Lin";
            parameterDefinitionVersion = "2.9.0";
            _LinDemEventParameterRefs = new Containers<LinDemEventParameterRefs, ILinDemEventParameterRefs>(this, false);
            _LinGeneral = new Container<LinGeneral>(this);
            _LinGlobalConfig = new Container<LinGlobalConfig>(this);
        }

        public override Type ImplementedInterface => typeof(ILin);

        Containers<LinDemEventParameterRefs, ILinDemEventParameterRefs> _LinDemEventParameterRefs;

        [Category("LinDemEventParameterRefs")]
        [Description(@"Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
        [UUID("DSECUC:19b470d2-3ad5-4f1c-880c-c21fdc057f12")]
        [ShortName("LinDemEventParameterRefs")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Lin/LinDemEventParameterRefs")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]        
        public IContainers<ILinDemEventParameterRefs> LinDemEventParameterRefs => _LinDemEventParameterRefs;

        Container<LinGeneral> _LinGeneral;

        [Category("LinGeneral")]
        [Description(@"This container contains the parameters related to each LIN Driver Unit.")]
        [UUID("DSECUC:aaea60c7-9127-4b8f-9fb3-037bd7474198")]
        [ShortName("LinGeneral")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Lin/LinGeneral")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]        
        public ILinGeneral LinGeneral => _LinGeneral.Item;

        Container<LinGlobalConfig> _LinGlobalConfig;

        [Category("LinGlobalConfig")]
        [Description(@"This container contains the global configuration parameter of the Lin driver.")]
        [UUID("DSECUC:9ad30c2d-884f-4aa7-97c9-99b409f31bcf")]
        [ShortName("LinGlobalConfig")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]        
        public ILinGlobalConfig LinGlobalConfig => _LinGlobalConfig.Item;

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() => propertyInformation;
        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
            {
                new ContainerPropertyInformation("LinDemEventParameterRefs", EnumPropertyType.Container, new string[]
                    { "/torneTec_Sim/Lin/LinDemEventParameterRefs" }),
                new ContainerPropertyInformation("LinGeneral", EnumPropertyType.Container, new string[]
                    { "/torneTec_Sim/Lin/LinGeneral" }),
                new ContainerPropertyInformation("LinGlobalConfig", EnumPropertyType.Container, new string[]
                    { "/torneTec_Sim/Lin/LinGlobalConfig" })
            };

    }
}
