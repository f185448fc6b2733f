/*
 * Represents the top-level module configuration. The constructor fills in the module's schema
 * namespaces, definition paths and parameter definition version on the base Module, then creates
 * one holder for each child container, passing this module to each. Three children are single
 * containers whose properties unwrap the holder's Item. The event-reference children are kept in a
 * collection holder, which is returned as a whole. ImplementedInterface reports ISpi, and a static
 * table lists the four children with their kind and definition path for GetPropertyInformation.
 */
#pragma warning disable 1591

    namespace torneTec.Common.ViVaModuleClasses.Classes.Current
    {
        using System.Linq;
        using System.ComponentModel;
        using System.Collections.Generic;
        using global::torneTec.CmnEcuConfigBaseServices;
        using global::torneTec.Common.ViVaModuleInterfaces.Interfaces;
        using global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
        
        
        /// <summary>
        /// Configuration of the Spi Handler Driver (Serial Peripheral Interface) module.
        /// </summary>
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
        public class Spi : Module, ISpi
        {
            
            /// <summary>
            /// Collection holder typed by both the class and its interface. The public property
            /// returns this field directly as IContainers of the interface type.
            /// </summary>
            private Containers<SpiDemEventParameterRefs, ISpiDemEventParameterRefs> _SpiDemEventParameterRefs;
            
            /// <summary>
            /// Single-container holders. The public properties return their Item, so callers see
            /// the child itself rather than the holder.
            /// </summary>
            private Container<SpiDriver> _SpiDriver;
            
            private Container<SpiGeneral> _SpiGeneral;
            
            private Container<SpiPublishedInformation> _SpiPublishedInformation;
            
            /// <summary>
            /// Initializes a new instance of the Spi type.
            /// </summary>
            /// <param name="moduleManager">ModuleManager instance holding the module.</param>
            public Spi(ModuleManager moduleManager) : 
                    base(moduleManager)
            {
                // Schema namespaces and definition paths are set on the base before any child
                // holder exists. They are therefore already in place when the holders receive this
                // module.
                base.NamespaceURI = "http://autosar.org/schema/r4.0";
                base.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
                base.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Spi";
                base.DefinitionReference = "/torneTec_Sim/Spi";
                // Records the version of the parameter definitions this module follows. It is
                // stored in an inherited member rather than through a base-qualified property like
                // the lines above.
                parameterDefinitionVersion = "3.4.0";
                // Every holder is built here in the constructor, so none of the public properties
                // can return from a null field. This one is created with this module and false.
                _SpiDemEventParameterRefs = new Containers<SpiDemEventParameterRefs, ISpiDemEventParameterRefs>(this, false);
                _SpiDriver = new Container<SpiDriver>(this);
                _SpiGeneral = new Container<SpiGeneral>(this);
                _SpiPublishedInformation = new Container<SpiPublishedInformation>(this);
            }
            
            /// <summary>
            /// Reports typeof(ISpi) for every instance, so code asking a module for its implemented
            /// interface gets the module's interface type rather than the class.
            /// </summary>
            public override global::System.Type ImplementedInterface
            {
                get
                {
                    return typeof(ISpi);
                }
            }
            
            /// <summary>
            /// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
            /// </summary>
            [Category("SpiDemEventParameterRefs")]
            [Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter\'s DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
            [UUIDAttribute("DSECUC:9f0397e0-3cb6-470a-87df-31923cf19f0d")]
            [ShortNameAttribute("SpiDemEventParameterRefs")]
            [LowerMultiplicityAttribute("0")]
            [UpperMultiplicityAttribute("1")]
            [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDemEventParameterRefs")]
            [PropertyType(EnumPropertyType.Containers)]
            [global::System.ComponentModel.BrowsableAttribute(false)]
            public IContainers<ISpiDemEventParameterRefs> SpiDemEventParameterRefs
            {
                get
                {
                    // Returns the whole collection holder, unlike the other three properties,
                    // which unwrap Item.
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
            [PropertyType(EnumPropertyType.Containers)]
            [global::System.ComponentModel.BrowsableAttribute(false)]
            public ISpiDriver SpiDriver
            {
                get
                {
                    // Returns the holder's Item. What comes back before a child container exists
                    // depends on Container<T>, not on this getter.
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
            [PropertyType(EnumPropertyType.Containers)]
            [global::System.ComponentModel.BrowsableAttribute(false)]
            public ISpiGeneral SpiGeneral
            {
                get
                {
                    // Unwraps Item the same way as SpiDriver and returns it as the interface type.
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
            [PropertyType(EnumPropertyType.Containers)]
            [global::System.ComponentModel.BrowsableAttribute(false)]
            public ISpiPublishedInformation SpiPublishedInformation
            {
                get
                {
                    // Unwraps Item like the two properties above, giving callers the child
                    // container rather than its holder.
                    return _SpiPublishedInformation.Item;
                }
            }
            
            public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
            {
                // Returns the shared static array, the same object across all instances and calls.
                return propertyInformation;
            }
            
            /// <summary>
            /// Four entries, all of Containers kind, listed in the same order as the properties.
            /// Each path equals the matching property's DefinitionRefAttribute.
            /// </summary>
            private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                    new ContainerPropertyInformation("SpiDemEventParameterRefs", EnumPropertyType.Containers, new[] { @"/torneTec_Sim/Spi/SpiDemEventParameterRefs" }),
                    new ContainerPropertyInformation("SpiDriver", EnumPropertyType.Containers, new[] { @"/torneTec_Sim/Spi/SpiDriver" }),
                    new ContainerPropertyInformation("SpiGeneral", EnumPropertyType.Containers, new[] { @"/torneTec_Sim/Spi/SpiGeneral" }),
                    new ContainerPropertyInformation("SpiPublishedInformation", EnumPropertyType.Containers, new[] { @"/torneTec_Sim/Spi/SpiPublishedInformation" })};
        }
    }
#pragma warning restore 1591
