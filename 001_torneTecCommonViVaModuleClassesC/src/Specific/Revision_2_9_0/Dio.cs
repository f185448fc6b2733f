using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;


using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    /// <summary>
    /// Configuration of the Dio (Digital IO) module.
    /// </summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("Dio")]
    [DescriptionAttribute("Configuration of the Dio (Digital IO) module.")]
    [UUID("DSECUC:025446b7-4970-4e49-a4af-fa118fbec5f6")]
    [ShortName("Dio")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Dio")]
    [SupportedConfigVariant("VARIANT-POST-BUILD")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class Dio : Module, IDio
    {
        /// <summary>
        /// This is the constructor which has to be used for new module objects. It sets the module manager object and defines NamespaceURI, SchemaInstanceNamespace, RefinedModuleDefinition and DefinitionReference.
        /// </summary>
        /// <param name="moduleManager">The ECU configuration (module manager) object to enable a back reference.</param>
        public Dio(ModuleManager moduleManager) :
            base (moduleManager)
        {
            NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Dio";
            DefinitionReference = "/torneTec_Sim/Dio";
            parameterDefinitionVersion = "2.9.0";
            _DioConfig = new Container<DioConfig>(this);
            _DioGeneral = new Container<DioGeneral>(this);
        }

        /// <summary>
        /// This property is overridden to return the interface type of this module.
        /// </summary>
        public override Type ImplementedInterface
        {
            get { return typeof(IDio); }
        }

        #region children
        /// <summary>
        /// This container contains the configuration parameters and sub containers of the AUTOSAR DIO module.
        /// </summary>
        [CategoryAttribute("DioConfig")]
        [DescriptionAttribute("This container contains the configuration parameters and sub containers of the AUTOSAR DIO module.")]
        [UUID("DSECUC:d51553c5-6ece-4e68-b9bc-96161ab6858c")]
        [ShortName("DioConfig")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dio/DioConfig")]
        [PropertyType(EnumPropertyType.Reference)]
        [Browsable(false)]
        public IDioConfig DioConfig
        {
            get { return _DioConfig.Item; }
        }

        /// <summary>
        /// General DIO module configuration parameters.
        /// </summary>
        [CategoryAttribute("DioGeneral")]
        [DescriptionAttribute("General DIO module configuration parameters.")]
        [UUID("DSECUC:b45dcdec-0463-4b4c-b0cd-7ed113397e2d")]
        [ShortName("DioGeneral")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dio/DioGeneral")]
        [PropertyType(EnumPropertyType.Reference)]
        [Browsable(false)]
        public IDioGeneral DioGeneral
        {
            get { return _DioGeneral.Item; }
        }

        private Container<DioConfig> _DioConfig;
        private Container<DioGeneral> _DioGeneral;
        #endregion


        /// <summary>
        /// This method is implemented to return information about all contained children in this module.
        /// </summary>
        /// <returns>An enumeration about properties of this container whether they are set and where they are defined</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
            new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("DioConfig", EnumPropertyType.Reference, new string[]{"/torneTec_Sim/Dio/DioConfig"}),new ContainerPropertyInformation("DioGeneral", EnumPropertyType.Reference, new string[]{"/torneTec_Sim/Dio/DioGeneral"})
            };
    }
}
