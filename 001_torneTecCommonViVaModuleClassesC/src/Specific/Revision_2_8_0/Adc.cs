using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using System;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    /// <summary>
    /// Configuration of the Adc (Analog Digital Conversion) module.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category(@"Adc")]
    [Description(@"Configuration of the Adc (Analog Digital Conversion) module.")]
    [UUID("DSECUC:bb9c64b8-7f88-44ce-9ba7-2d43e578a811")]
    [ShortName(@"Adc")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef(@"/torneTec_Sim/Adc")]
    [SupportedConfigVariant("VARIANT-POST-BUILD")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class Adc : Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IAdc
    {
        private Container<AdcConfigSet> _AdcConfigSet;

        private Container<AdcGeneral> _AdcGeneral;

        private Container<AdcPublishedInformation> _AdcPublishedInformation;

        /// <summary>
        /// Constructor for AUTOSAR module Adc
        /// </summary>
        public Adc(ModuleManager moduleManager) : base(moduleManager)
        {
            NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Adc";
            DefinitionReference = "/torneTec_Sim/Adc";
            this.parameterDefinitionVersion = "2.8.0";
            _AdcConfigSet = new Container<AdcConfigSet>(this);
            _AdcGeneral = new Container<AdcGeneral>(this);
            _AdcPublishedInformation = new Container<AdcPublishedInformation>(this);
        }

        public override Type ImplementedInterface
        {
            get
            {
                return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IAdc);
            }
        }

        /// <summary>
        /// This container contains the configuration parameters and sub containers of the AUTOSAR Adc module.
        /// </summary>
        [Category(@"AdcConfigSet")]
        [Browsable(false)]
        [Description(@"This container contains the configuration parameters and sub containers of the AUTOSAR Adc module.")]
        [UUID("DSECUC:c0c95518-8d9c-4bb5-8be0-067b90cf1157")]
        [ShortName(@"AdcConfigSet")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet")]
        [PropertyType(EnumPropertyType.Optional)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IAdcConfigSet AdcConfigSet
        {
            get
            {
                return _AdcConfigSet.Item;
            }
        }

        /// <summary>
        /// General configuration (parameters) of the ADC Driver software module
        /// </summary>
        [Category(@"AdcGeneral")]
        [Browsable(false)]
        [Description(@"General configuration (parameters) of the ADC Driver software module.")]
        [UUID("DSECUC:fc05fc26-0a60-4b71-984d-a7cadac16ba0")]
        [ShortName(@"AdcGeneral")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef(@"/torneTec_Sim/Adc/AdcGeneral")]
        [PropertyType(EnumPropertyType.Optional)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IAdcGeneral AdcGeneral
        {
            get
            {
                return _AdcGeneral.Item;
            }
        }

        /// <summary>
        /// Additional published parameters not covered by Common Published Information. Note that these parameters have PUBLISHED-INFORMATION configuration class setting, since they are published information.
        /// </summary>
        [Category(@"AdcPublishedInformation")]
        [Browsable(false)]
        [Description(@"Additional published parameters not covered by Common Published Information. Note that these parameters have PUBLISHED-INFORMATION configuration class setting, since they are published information.")]
        [UUID("DSECUC:4f44fd34-e20b-4f5a-a1d9-6f6e029ea8cc")]
        [ShortName(@"AdcPublishedInformation")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef(@"/torneTec_Sim/Adc/AdcPublishedInformation")]
        [PropertyType(EnumPropertyType.Optional)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IAdcPublishedInformation AdcPublishedInformation
        {
            get
            {
                return _AdcPublishedInformation.Item;
            }
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation(@"AdcConfigSet", EnumPropertyType.Optional, new string[]
                        {
                            @"/torneTec_Sim/Adc/AdcConfigSet"
                        }),
            new ContainerPropertyInformation(@"AdcGeneral", EnumPropertyType.Optional, new string[]
                        {
                            @"/torneTec_Sim/Adc/AdcGeneral"
                        }),
            new ContainerPropertyInformation(@"AdcPublishedInformation", EnumPropertyType.Optional, new string[]
                        {
                            @"/torneTec_Sim/Adc/AdcPublishedInformation"
                        })
        };
    }
}
