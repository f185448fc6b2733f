using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;

// *********************************************************************************************** 
// *     ##### Generated code, do not edit! #####
// ***********************************************************************************************
// * Description:
// * ------------
// * This file contains the module class representation for the Mcu module.
// * Parameter definition version of module: 3.2.0
// *
// **********************************************************************************************

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    #region module class

    /// <summary>
    /// Configuration of the Mcu (Microcontroller Unit) module.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("Mcu")]
    [DescriptionAttribute("Configuration of the Mcu (Microcontroller Unit) module.")]
    [UUIDAttribute("DSECUC:38eda73f-dd15-49ab-82e4-f5c679935bb2")]
    [ShortNameAttribute("Mcu")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Mcu : Module, IMcu
    {
        /// <summary>
        /// Initializes a new instance of Mcu
        /// </summary>
        /// <param name="moduleManager">The corresponding reference to the module manager.</param>
        public Mcu(ModuleManager moduleManager) : base(moduleManager)
        {
            NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = @"http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = @"/AUTOSAR/EcucDefs/Mcu";
            DefinitionReference = @"/torneTec_Sim/Mcu";
            parameterDefinitionVersion = "3.2.0";
            _McuGeneralConfiguration = new Container<McuGeneralConfiguration>(this);
            _McuModuleConfiguration = new Container<McuModuleConfiguration>(this);
            _McuPublishedInformation = new Container<McuPublishedInformation>(this);
        }

        /// <summary>
        /// Gets the type of the module interface.
        /// </summary>
        public override Type ImplementedInterface
        {
            get
            {
                return typeof(IMcu);
            }
        }

        #region containers

        private Container<McuGeneralConfiguration> _McuGeneralConfiguration;
        private Container<McuModuleConfiguration> _McuModuleConfiguration;
        private Container<McuPublishedInformation> _McuPublishedInformation;

        /// <summary>
        /// This container contains the configuration (parameters) of the MCU driver.
        /// </summary>
        [CategoryAttribute("McuGeneralConfiguration")]
        [DescriptionAttribute("This container contains the configuration (parameters) of the MCU driver.")]
        [UUIDAttribute("DSECUC:298cd419-a18e-4a0d-b5b6-d2e4d8d749ed")]
        [ShortNameAttribute("McuGeneralConfiguration")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration")]
        [PropertyTypeAttribute(EnumPropertyType.Description)]
        [BrowsableAttribute(false)]
        public IMcuGeneralConfiguration McuGeneralConfiguration
        {
            get
            {
                return _McuGeneralConfiguration.Item;
            }
        }

        /// <summary>
        /// This container contains the configuration (parameters) of the MCU driver
        /// </summary>
        [CategoryAttribute("McuModuleConfiguration")]
        [DescriptionAttribute("This container contains the configuration (parameters) of the MCU driver")]
        [UUIDAttribute("DSECUC:af3a1436-5b2c-4869-ba38-f7efef7e29c2")]
        [ShortNameAttribute("McuModuleConfiguration")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration")]
        [PropertyTypeAttribute(EnumPropertyType.Description)]
        [BrowsableAttribute(false)]
        public IMcuModuleConfiguration McuModuleConfiguration
        {
            get
            {
                return _McuModuleConfiguration.Item;
            }
        }

        /// <summary>
        /// Container holding all MCU specific published information parameters
        /// </summary>
        [CategoryAttribute("McuPublishedInformation")]
        [DescriptionAttribute("Container holding all MCU specific published information parameters")]
        [UUIDAttribute("DSECUC:f04df6ce-8261-4427-8d97-49e444ea13e9")]
        [ShortNameAttribute("McuPublishedInformation")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuPublishedInformation")]
        [PropertyTypeAttribute(EnumPropertyType.Description)]
        [BrowsableAttribute(false)]
        public IMcuPublishedInformation McuPublishedInformation
        {
            get
            {
                return _McuPublishedInformation.Item;
            }
        }

        #endregion
        #region IModulePart

        /// <summary>
        /// Get the property names and their types for use in propertygrid view UI
        /// </summary>
        /// <returns>A collection of ContainerPropertyInformation generic interface to simple enumerate thru the collection.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Get the propery names and their containers from this module for use in propertygrid view UI
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("McuGeneralConfiguration", EnumPropertyType.Description, new[] {@"/torneTec_Sim/Mcu/McuGeneralConfiguration" } ),
            new ContainerPropertyInformation("McuModuleConfiguration", EnumPropertyType.Description, new[] {@"/torneTec_Sim/Mcu/McuModuleConfiguration" } ),
            new ContainerPropertyInformation("McuPublishedInformation", EnumPropertyType.Description, new[] {@"/torneTec_Sim/Mcu/McuPublishedInformation" } ),
        };
        #endregion
    }
    #endregion
}
