/*
 * Represents the top-level Mcu configuration module, made of three nested containers for general
 * configuration, module configuration and published information. The single constructor takes the
 * module manager, fills in the base module's schema namespace, schema-instance namespace, refined
 * definition and definition reference, records the parameter definition version, and creates the
 * three child containers with this module as owner. The public properties hand out those children
 * through their interfaces, ImplementedInterface reports IMcu as the interface type, and a static
 * table lists the three children for GetPropertyInformation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    /// <summary>
    /// Configuration of the Mcu (Microcontroller Unit) module.
    /// </summary>
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:38eda73f-dd15-49ab-82e4-f5c679935bb2")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Mcu")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.Category("Mcu")]
    [global::System.ComponentModel.DescriptionAttribute("Configuration of the Mcu (Microcontroller Unit) module.")]
    public class Mcu: torneTec.CmnEcuConfigBaseServices.Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IMcu {
        
        /// <summary>
        /// Takes the manager for the base Module; there is no parameterless constructor, so a
        /// manager must be supplied to build an Mcu.
        /// </summary>
        public Mcu(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : 
                base(moduleManager) {
            // These four base values are assigned before the child containers are created, so they
            // are already set when each Container receives this as owner.
            base.NamespaceURI = "http://autosar.org/schema/r4.0";
            base.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            base.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Mcu";
            base.DefinitionReference = "/torneTec_Sim/Mcu";
            // Version string for the parameter definitions this class models; it matches the
            // Revision_2_7_0 part of the namespace.
            this.parameterDefinitionVersion = "2.7.0";
            // Each child container is created exactly once here and the fields are not reassigned
            // in this class, so the getters can read Item without null checks on the wrapper.
            this._McuGeneralConfiguration = new torneTec.CmnEcuConfigBaseServices.Container<McuGeneralConfiguration>(this);
            this._McuModuleConfiguration = new torneTec.CmnEcuConfigBaseServices.Container<McuModuleConfiguration>(this);
            this._McuPublishedInformation = new torneTec.CmnEcuConfigBaseServices.Container<McuPublishedInformation>(this);
        }
        
        /// <summary>
        /// Overrides the base member with typeof(IMcu), which matches the interface in the class
        /// declaration; change both together.
        /// </summary>
        public override Type ImplementedInterface {
            get {
                return typeof(global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IMcu);
            }
        }
        
        /// <summary>
        /// Wrapper for the general configuration child; the property below exposes it only as
        /// IMcuGeneralConfiguration.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Container<McuGeneralConfiguration> _McuGeneralConfiguration;

        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:298cd419-a18e-4a0d-b5b6-d2e4d8d749ed")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("McuGeneralConfiguration")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration")]
        [CategoryAttribute("McuGeneralConfiguration")]
        [DescriptionAttribute("This container contains the configuration (parameters) of the MCU driver.")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyType_Container)]
        [BrowsableAttribute(false)]
        public IMcuGeneralConfiguration McuGeneralConfiguration {
            // Get-only, like the other two children: callers receive Item and cannot replace the
            // container.
            get {
                return this._McuGeneralConfiguration.Item;
            }
        }
        
        /// <summary>
        /// Holds the module configuration child, created in the constructor together with the other
        /// two.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Container<McuModuleConfiguration> _McuModuleConfiguration;

        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:af3a1436-5b2c-4869-ba38-f7efef7e29c2")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("McuModuleConfiguration")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration")]
        [CategoryAttribute("McuModuleConfiguration")]
        [DescriptionAttribute("This container contains the configuration (parameters) of the MCU driver")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyType_Container)]
        [BrowsableAttribute(false)]
        public IMcuModuleConfiguration McuModuleConfiguration {
            get {
                return this._McuModuleConfiguration.Item;
            }
        }
        
        /// <summary>
        /// Holds the published information child; like its siblings, its lower and upper
        /// multiplicity attributes are both 1.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Container<McuPublishedInformation> _McuPublishedInformation;

        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:f04df6ce-8261-4427-8d97-49e444ea13e9")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("McuPublishedInformation")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuPublishedInformation")]
        [CategoryAttribute("McuPublishedInformation")]
        [DescriptionAttribute("Container holding all MCU specific published information parameters")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyType_Container)]
        [BrowsableAttribute(false)]
        public IMcuPublishedInformation McuPublishedInformation {
            get {
                return this._McuPublishedInformation.Item;
            }
        }
         
        /// <summary>
        /// Returns the shared static array, so every Mcu instance yields the same object.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
         
        /// <summary>
        /// Three entries, all PropertyType_Container, in the same order as the properties are
        /// declared; each path equals that child's DefinitionRefAttribute.
        /// </summary>
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("McuGeneralConfiguration", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyType_Container, new string[] {
                            "/torneTec_Sim/Mcu/McuGeneralConfiguration"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("McuModuleConfiguration", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyType_Container, new string[] {
                            "/torneTec_Sim/Mcu/McuModuleConfiguration"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("McuPublishedInformation", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyType_Container, new string[] {
                            "/torneTec_Sim/Mcu/McuPublishedInformation"})};
    }
}
