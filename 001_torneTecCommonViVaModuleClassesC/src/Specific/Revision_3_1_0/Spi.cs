namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using torneTec.CmnEcuConfigBaseServices;

    using System.CodeDom.Compiler;

    using System.Collections.Generic;

    using System.ComponentModel;

    using System.Diagnostics.CodeAnalysis;

    using System.Linq;



    /// <summary>
    /// Configuration of the Spi Handler Driver (Serial Peripheral Interface) module.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("Spi")]
    
    [Description("Configuration of the Spi Handler Driver (Serial Peripheral Interface) module.")]
    [UUIDAttribute("DSECUC:eb72b366-11db-4dd8-88f7-3cd1adf0790f")]
    [ShortNameAttribute("Spi")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Spi")]
    [SupportedConfigVariantAttribute("VARIANT-LINK-TIME")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Spi : CmnEcuConfigBaseServices.Module, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ISpi
    {
        private CmnEcuConfigBaseServices.Containers<SpiDemEventParameterRefs, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ISpiDemEventParameterRefs> _SpiDemEventParameterRefs;
        private CmnEcuConfigBaseServices.Container<SpiDriver> _SpiDriver;
        private CmnEcuConfigBaseServices.Container<SpiGeneral> _SpiGeneral;
        private CmnEcuConfigBaseServices.Container<SpiPublishedInformation> _SpiPublishedInformation;

        /// <summary>
        /// Initializes a new instance of the Spi class.
        /// </summary>
        /// <param name="moduleManager">ModuleManager Object</param>
        public Spi(CmnEcuConfigBaseServices.ModuleManager moduleManager) :
                base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Spi";
            this.DefinitionReference = "/torneTec_Sim/Spi";
            this.parameterDefinitionVersion = "3.1.0";
            this._SpiDemEventParameterRefs = new CmnEcuConfigBaseServices.Containers<SpiDemEventParameterRefs, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ISpiDemEventParameterRefs>(this, false);
            this._SpiDriver = new CmnEcuConfigBaseServices.Container<SpiDriver>(this);
            this._SpiGeneral = new CmnEcuConfigBaseServices.Container<SpiGeneral>(this);
            this._SpiPublishedInformation = new CmnEcuConfigBaseServices.Container<SpiPublishedInformation>(this);
        }

        /// <summary>
        /// Gets the interface the Module class implements.
        /// </summary>
        public override System.Type ImplementedInterface
        {
            get
            {
                return typeof(global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ISpi);
            }
        }

        /// <summary>
        /// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
        /// </summary>
        [Category("SpiDemEventParameterRefs")]
        
        [Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
        [UUIDAttribute("DSECUC:9f0397e0-3cb6-470a-87df-31923cf19f0d")]
        [ShortNameAttribute("SpiDemEventParameterRefs")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDemEventParameterRefs")]
        [PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ISpiDemEventParameterRefs> SpiDemEventParameterRefs
        {
            get
            {
                return _SpiDemEventParameterRefs;
            }
        }
        
        /// <summary>
        /// This container contains the configuration parameters and sub containers of the AUTOSAR Spi module.
        /// </summary>
        [Category("SpiDriver")]
        
        [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Spi module.")]
        [UUIDAttribute("DSECUC:bcc02135-bb86-41c7-a7c6-af0b94e677a6")]
        [ShortNameAttribute("SpiDriver")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver")]
        [PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ISpiDriver SpiDriver
        {
            get
            {
                return _SpiDriver.Item;
            }
        }
        
        /// <summary>
        /// General configuration settings for SPI-Handler
        /// </summary>
        [Category("SpiGeneral")]
        
        [Description("General configuration settings for SPI-Handler")]
        [UUIDAttribute("DSECUC:c5c72683-2665-4856-8376-1b9bc7f9141f")]
        [ShortNameAttribute("SpiGeneral")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral")]
        [PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ISpiGeneral SpiGeneral
        {
            get
            {
                return _SpiGeneral.Item;
            }
        }
        
        /// <summary>
        /// Container holding all SPI specific published information parameters
        /// </summary>
        [Category("SpiPublishedInformation")]
        
        [Description("Container holding all SPI specific published information parameters")]
        [UUIDAttribute("DSECUC:acda483f-637d-4f9e-ad9d-b46d1a5a2a16")]
        [ShortNameAttribute("SpiPublishedInformation")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiPublishedInformation")]
        [PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ISpiPublishedInformation SpiPublishedInformation
        {
            get
            {
                return _SpiPublishedInformation.Item;
            }
        }

        public override IEnumerable<CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = {
        new CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiDemEventParameterRefs"
            , CmnEcuConfigBaseServices.EnumPropertyType.Container
            , new string[] { "/torneTec_Sim/Spi/SpiDemEventParameterRefs" } )
    , new CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiDriver"
            , CmnEcuConfigBaseServices.EnumPropertyType.Container
            , new string[] { "/torneTec_Sim/Spi/SpiDriver" } )
    , new CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiGeneral"
            , CmnEcuConfigBaseServices.EnumPropertyType.Container
            , new string[] { "/torneTec_Sim/Spi/SpiGeneral" } )
    , new CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiPublishedInformation"
            , CmnEcuConfigBaseServices.EnumPropertyType.Container
            , new string[] { "/torneTec_Sim/Spi/SpiPublishedInformation" } )
    };
    }
}
