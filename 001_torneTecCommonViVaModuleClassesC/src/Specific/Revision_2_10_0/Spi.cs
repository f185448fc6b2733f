#pragma warning disable
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleClasses;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    #region Class Definition "Spi" in scope "/torneTec_Sim"
    ///<summary>Configuration of the Spi Handler Driver (Serial Peripheral Interface) module.</summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("Spi")]
    [Description("Configuration of the Spi Handler Driver (Serial Peripheral Interface) module.")]
    [UUIDAttribute("DSECUC:eb72b366-11db-4dd8-88f7-3cd1adf0790f")]
    [ShortNameAttribute("Spi")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Spi")]
    [SupportedConfigVariant("VARIANT-LINK-TIME")]
    [SupportedConfigVariant("VARIANT-POST-BUILD")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class Spi : Module, Interfaces.Specific.Revision_2_10_0.ISpi
    {
        #region Member Variables...

        private Containers<SpiDemEventParameterRefs, Interfaces.Specific.Revision_2_10_0.ISpiDemEventParameterRefs> _SpiDemEventParameterRefs;
        private Container<SpiDriver> _SpiDriver;
        private Container<SpiGeneral> _SpiGeneral;
        private Container<SpiPublishedInformation> _SpiPublishedInformation;

        #endregion

        #region Constructors...

        public Spi(ModuleManager moduleManager) : base(moduleManager)
        {
            NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Spi";
            DefinitionReference = "/torneTec_Sim/Spi";
            parameterDefinitionVersion = "2.10.0";
            _SpiDemEventParameterRefs = new Containers<SpiDemEventParameterRefs, Interfaces.Specific.Revision_2_10_0.ISpiDemEventParameterRefs>(this, false);
            _SpiDriver = new Container<SpiDriver>(this);
            _SpiGeneral = new Container<SpiGeneral>(this);
            _SpiPublishedInformation = new Container<SpiPublishedInformation>(this);
        }

        public override Type ImplementedInterface
        {
            get
            {
                return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ISpi);
            }
        }

        #endregion

        #region Public Properties...

        ///<summary>Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.</summary>
        [Category("SpiDemEventParameterRefs")]
        [Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
        [UUIDAttribute("DSECUC:9f0397e0-3cb6-470a-87df-31923cf19f0d")]
        [ShortNameAttribute("SpiDemEventParameterRefs")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDemEventParameterRefs")]
        [PropertyType(EnumPropertyType.ConfigContainer)]
        [Browsable(false)]
        public IContainers<Interfaces.Specific.Revision_2_10_0.ISpiDemEventParameterRefs> SpiDemEventParameterRefs
        {
            get { return _SpiDemEventParameterRefs; }
        }

        ///<summary>This container contains the configuration parameters and sub containers of the AUTOSAR Spi module.</summary>
        [Category("SpiDriver")]
        [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Spi module.")]
        [UUIDAttribute("DSECUC:bcc02135-bb86-41c7-a7c6-af0b94e677a6")]
        [ShortNameAttribute("SpiDriver")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver")]
        [PropertyType(EnumPropertyType.ConfigContainer)]
        [Browsable(false)]
        public Interfaces.Specific.Revision_2_10_0.ISpiDriver SpiDriver
        {
            get { return _SpiDriver.Item; }
        }

        ///<summary>General configuration settings for SPI-Handler</summary>
        [Category("SpiGeneral")]
        [Description("General configuration settings for SPI-Handler")]
        [UUIDAttribute("DSECUC:c5c72683-2665-4856-8376-1b9bc7f9141f")]
        [ShortNameAttribute("SpiGeneral")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral")]
        [PropertyType(EnumPropertyType.ConfigContainer)]
        [Browsable(false)]
        public Interfaces.Specific.Revision_2_10_0.ISpiGeneral SpiGeneral
        {
            get { return _SpiGeneral.Item; }
        }

        ///<summary>Container holding all SPI specific published information parameters</summary>
        [Category("SpiPublishedInformation")]
        [Description("Container holding all SPI specific published information parameters")]
        [UUIDAttribute("DSECUC:acda483f-637d-4f9e-ad9d-b46d1a5a2a16")]
        [ShortNameAttribute("SpiPublishedInformation")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiPublishedInformation")]
        [PropertyType(EnumPropertyType.ConfigContainer)]
        [Browsable(false)]
        public Interfaces.Specific.Revision_2_10_0.ISpiPublishedInformation SpiPublishedInformation
        {
            get { return _SpiPublishedInformation.Item; }
        }

        #endregion
        #region IExtendedContainerBase...
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("SpiDemEventParameterRefs", EnumPropertyType.ConfigContainer, new string[] { "/torneTec_Sim/Spi/SpiDemEventParameterRefs" }),
            new ContainerPropertyInformation("SpiDriver", EnumPropertyType.ConfigContainer, new string[] { "/torneTec_Sim/Spi/SpiDriver" }),
            new ContainerPropertyInformation("SpiGeneral", EnumPropertyType.ConfigContainer, new string[] { "/torneTec_Sim/Spi/SpiGeneral" }),
            new ContainerPropertyInformation("SpiPublishedInformation", EnumPropertyType.ConfigContainer, new string[] { "/torneTec_Sim/Spi/SpiPublishedInformation" }),
        };
        #endregion

    }

    #endregion

}
#pragma warning disable
