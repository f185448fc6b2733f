using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0 {
    using System;


    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    /// <summary>
    ///Configuration of the Dio (Digital IO) module.
    /// </summary>
    [System.ComponentModel.Category("Dio")]
    [System.ComponentModel.Description("Configuration of the Dio (Digital IO) module.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:025446b7-4970-4e49-a4af-fa118fbec5f6")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Dio")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Dio : Module, IDio, IDio_DioConfig, IDio_DioGeneral {
        private Container<DioConfig> _DioConfig;

        private Container<DioGeneral> _DioGeneral;

        public Dio(ModuleManager moduleManager) : 
                base(moduleManager) {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Dio";
            this.DefinitionReference = "/torneTec_Sim/Dio";
            this.parameterDefinitionVersion = "2.10.0";
            this._DioConfig = new Container<DioConfig>(this);
            this._DioGeneral = new Container<DioGeneral>(this);
        }

        public override Type ImplementedInterface {
            get {
                return typeof(IDio);
            }
        }

        [System.ComponentModel.Category("DioConfig")]
        [System.ComponentModel.Description("This container contains the configuration parameters and sub containers of the AUTOSAR DIO module.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:d51553c5-6ece-4e68-b9bc-96161ab6858c")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DioConfig")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig")]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IDioConfig DioConfig {
            get {
                return this._DioConfig.Item;
            }
        }

        [System.ComponentModel.Category("DioGeneral")]
        [System.ComponentModel.Description("General DIO module configuration parameters.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:b45dcdec-0463-4b4c-b0cd-7ed113397e2d")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DioGeneral")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio/DioGeneral")]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IDioGeneral DioGeneral {
            get {
                return this._DioGeneral.Item;
            }
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation(nameof(DioConfig), EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Dio/DioConfig"}),
                new ContainerPropertyInformation(nameof(DioGeneral), EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Dio/DioGeneral"})};
    }
}
