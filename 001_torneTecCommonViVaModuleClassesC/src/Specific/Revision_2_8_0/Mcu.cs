/*
 * Models the Mcu module as a Module subclass with three required child containers and no
 * parameters of its own. The constructor first passes the module manager to the base class, then
 * sets the XML namespace values, the refined module definition, this module's definition reference
 * and the parameter definition version, and finally creates one Container wrapper per child, each
 * owned by this module. Each child property returns its wrapper's Item, and GetPropertyInformation
 * exposes a static array that names the same three children with the same paths as their
 * attributes.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0 {
    using torneTec.Common.ViVaModuleInterfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
    using System;
    using torneTec.CmnEcuConfigBaseServices;
    using System.Collections.Generic;
    using System.ComponentModel;

#pragma warning disable CS0108, CS0114
/// <summary>
/// Module with a multiplicity of 0 to 1 that lists two supported configuration variants, post-build
/// and pre-compile, as repeated attributes.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("Mcu")]
    [global::System.ComponentModel.DescriptionAttribute("Configuration of the Mcu (Microcontroller Unit) module.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:38eda73f-dd15-49ab-82e4-f5c679935bb2")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Mcu")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu")]
    [global::torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [global::torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Mcu : Module, IMcu {
        
        /// <summary>
        /// Each of the three fields wraps one required child container and is assigned once in the
        /// constructor.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Container<McuGeneralConfiguration> _McuGeneralConfiguration;
        
        private torneTec.CmnEcuConfigBaseServices.Container<McuModuleConfiguration> _McuModuleConfiguration;
        
        private torneTec.CmnEcuConfigBaseServices.Container<McuPublishedInformation> _McuPublishedInformation;
        
        /// <summary>
        /// The base constructor runs before any of these assignments; the definition reference set
        /// here matches the class DefinitionRefAttribute, and the version "2.8.0" matches the
        /// Revision_2_8_0 namespace.
        /// </summary>
        public Mcu( torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : 
                base(moduleManager) {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Mcu";
            this.DefinitionReference = "/torneTec_Sim/Mcu";
            this.parameterDefinitionVersion = "2.8.0";
            // The wrappers are created only after the module properties are set, and each receives
            // this module as its owner.
            this._McuGeneralConfiguration = new torneTec.CmnEcuConfigBaseServices.Container<McuGeneralConfiguration>( this);
            this._McuModuleConfiguration = new torneTec.CmnEcuConfigBaseServices.Container<McuModuleConfiguration>( this);
            this._McuPublishedInformation = new torneTec.CmnEcuConfigBaseServices.Container<McuPublishedInformation>( this);
        }
        
        /// <summary>
        /// Tells callers that IMcu is the interface this module implements.
        /// </summary>
        public override System.Type ImplementedInterface {
            get {
                return typeof(IMcu);
            }
        }
        
        /// <summary>
        /// Read-only access to the required general configuration child, with multiplicity 1 to 1.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("McuGeneralConfiguration")]
        [global::System.ComponentModel.DescriptionAttribute("This container contains the configuration (parameters) of the MCU driver.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:298cd419-a18e-4a0d-b5b6-d2e4d8d749ed")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("McuGeneralConfiguration")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.ContainerReference)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public IMcuGeneralConfiguration McuGeneralConfiguration {
            get {
                // Returns the Item of the wrapper created in the constructor.
                return this._McuGeneralConfiguration.Item;
            }
        }
        
        /// <summary>
        /// Read-only access to the required module configuration child, with multiplicity 1 to 1.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("McuModuleConfiguration")]
        [global::System.ComponentModel.DescriptionAttribute("This container contains the configuration (parameters) of the MCU driver")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:af3a1436-5b2c-4869-ba38-f7efef7e29c2")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("McuModuleConfiguration")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.ContainerReference)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public IMcuModuleConfiguration McuModuleConfiguration {
            get {
                return this._McuModuleConfiguration.Item;
            }
        }
        
        /// <summary>
        /// Read-only access to the required published information child, with multiplicity 1 to 1.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("McuPublishedInformation")]
        [global::System.ComponentModel.DescriptionAttribute("Container holding all MCU specific published information parameters")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:f04df6ce-8261-4427-8d97-49e444ea13e9")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("McuPublishedInformation")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuPublishedInformation")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.ContainerReference)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public IMcuPublishedInformation McuPublishedInformation {
            get {
                return this._McuPublishedInformation.Item;
            }
        }
        
        /// <summary>
        /// Returns the same static array on every call and for every Mcu instance.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return Mcu.propertyInformation;
        }

        /// <summary>
        /// Three ContainerReference entries in property declaration order, each with the path given
        /// by that property's DefinitionRefAttribute.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                    new ContainerPropertyInformation("McuGeneralConfiguration", EnumPropertyType.ContainerReference, new string[] {
                            "/torneTec_Sim/Mcu/McuGeneralConfiguration"}),
                    new ContainerPropertyInformation("McuModuleConfiguration", EnumPropertyType.ContainerReference, new string[] {
                            "/torneTec_Sim/Mcu/McuModuleConfiguration"}),
                    new ContainerPropertyInformation("McuPublishedInformation", EnumPropertyType.ContainerReference, new string[] {
                            "/torneTec_Sim/Mcu/McuPublishedInformation"})};
    }


#pragma warning restore 1591
}
