namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec;
    using torneTec.CmnEcuConfigBaseServices;
    using System.Diagnostics.CodeAnalysis;
    using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;

    /// <summary>
    /// Configuration of the Eep (internal or external EEPROM driver) module.
    ///</summary>
    [SupportedConfigVariant("VARIANT-POST-BUILD")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Eep")]
    [Category("Eep")]
    [Description("Configuration of the Eep (internal or external EEPROM driver) module.")]
    [ShortName("Eep")]
    [UUID("DSECUC:5d505a3d-1037-4d0c-89ef-0893c525089a")]
    public class Eep : Module, Interfaces.Current.IEep
    {
        public Eep(ModuleManager moduleManager)
            : base(moduleManager)
        {
            NamespaceURI = "http://autosar.org/schema/r4.0";                                     // set the namespace for re-import
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";           // set the namespace for re-import
            RefinedModuleDefinition = @"/AUTOSAR/EcucDefs/Eep";                                         // ModuleClass definition
            DefinitionReference = "/torneTec_Sim/Eep";                                                     // EcucDefinition path
            parameterDefinitionVersion = "3.4.0";  // AUTOSAR definition
            _EepGeneral = new Container<EepGeneral>(this);
            _EepInitConfiguration = new Container<EepInitConfiguration>(this);
            _EepPublishedInformation = new Container<EepPublishedInformation>(this);
        }

        public override Type ImplementedInterface
        {
            get
            {
                return typeof(Interfaces.Current.IEep);
            }
        }

        /// <summary>
        /// Container for general configuration parameters of the EEPROM driver. These parameters are always pre-compile.
        ///</summary>
        [PropertyType(EnumPropertyType.CONTAINER)]
        [Category("EepGeneral")]
        [Description("Container for general configuration parameters of the EEPROM driver. These parameters are always pre-compile.")]
        [ShortName("EepGeneral")]
        [UUID("DSECUC:3acfcb32-8d82-42bb-9bed-7c2de9f79c11")]
        [UpperMultiplicity("1")]
        [LowerMultiplicity("1")]
        [Browsable(false)]
        [DefinitionRef("/torneTec_Sim/Eep/EepGeneral")]
        public Interfaces.Current.IEepGeneral EepGeneral
        {
            get
            {
                return _EepGeneral.Item;
            }
        }

        /// <summary>
        /// Container for runtime configuration parameters of the EEPROM driver.
        ///</summary>
        [PropertyType(EnumPropertyType.CONTAINER)]
        [Category("EepInitConfiguration")]
        [Description("Container for runtime configuration parameters of the EEPROM driver.")]
        [ShortName("EepInitConfiguration")]
        [UUID("DSECUC:bcceb809-95ea-4cab-811f-7fe374a9b07f")]
        [UpperMultiplicity("1")]
        [LowerMultiplicity("1")]
        [Browsable(false)]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration")]
        public Interfaces.Current.IEepInitConfiguration EepInitConfiguration
        {
            get
            {
                return _EepInitConfiguration.Item;
            }
        }

        /// <summary>
        /// Additional published parameters not covered by CommonPublishedInformation container.
        ///</summary>
        [PropertyType(EnumPropertyType.CONTAINER)]
        [Category("EepPublishedInformation")]
        [Description("Additional published parameters not covered by CommonPublishedInformation container.")]
        [ShortName("EepPublishedInformation")]
        [UUID("DSECUC:110ff225-a97a-49ca-bf49-6bfa8baffc2b")]
        [UpperMultiplicity("1")]
        [LowerMultiplicity("1")]
        [Browsable(false)]
        [DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation")]
        public Interfaces.Current.IEepPublishedInformation EepPublishedInformation
        {
            get
            {
                return _EepPublishedInformation.Item;
            }
        }

        private Container<EepGeneral> _EepGeneral;

        private Container<EepInitConfiguration> _EepInitConfiguration;

        private Container<EepPublishedInformation> _EepPublishedInformation;

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("EepGeneral", EnumPropertyType.CONTAINER, new[] {"/torneTec_Sim/Eep/EepGeneral"}),
            new ContainerPropertyInformation("EepInitConfiguration", EnumPropertyType.CONTAINER, new[] {"/torneTec_Sim/Eep/EepInitConfiguration"}),
            new ContainerPropertyInformation("EepPublishedInformation", EnumPropertyType.CONTAINER, new[] {"/torneTec_Sim/Eep/EepPublishedInformation"})
        };
    }
}
