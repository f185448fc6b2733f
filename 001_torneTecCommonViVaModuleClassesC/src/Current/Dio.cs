#pragma warning disable 1591
#pragma warning disable 108
#pragma warning disable 114
#pragma warning disable 1591
#pragma warning disable 108
#pragma warning disable 114

using System;
using System.Collections.Generic;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    /// <summary>
    /// Configuration of the Dio (Digital IO) module.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("Dio")]
    [System.ComponentModel.Description("Configuration of the Dio (Digital IO) module.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:025446b7-4970-4e49-a4af-fa118fbec5f6")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Dio")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Dio : Module, IDio
    {
        private Container<DioConfig> _DioConfig;

        private Container<DioGeneral> _DioGeneral;

        public Dio(ModuleManager moduleManager) : 
                base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Dio";
            this.DefinitionReference = "/torneTec_Sim/Dio";
            this.parameterDefinitionVersion = "3.4.0";
            this._DioConfig = new Container<DioConfig>(this);
            this._DioGeneral = new Container<DioGeneral>(this);
        }

        public override System.Type ImplementedInterface
        {
            get
            {
                return typeof(IDio);
            }
        }

        /// <summary>
        /// This container contains the configuration parameters and sub containers of the AUTOSAR DIO module.
        /// </summary>
        [System.ComponentModel.Category("DioConfig")]
        [System.ComponentModel.Description("This container contains the configuration parameters and sub containers of the AUTOSAR DIO module.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:d51553c5-6ece-4e68-b9bc-96161ab6858c")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DioConfig")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Redefinition)]
        [System.ComponentModel.Browsable(false)]
        public IDioConfig DioConfig
        {
            get
            {
                return this._DioConfig.Item;
            }
        }

        /// <summary>
        /// General DIO module configuration parameters.
        /// </summary>
        [System.ComponentModel.Category("DioGeneral")]
        [System.ComponentModel.Description("General DIO module configuration parameters.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:b45dcdec-0463-4b4c-b0cd-7ed113397e2d")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DioGeneral")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio/DioGeneral")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Redefinition)]
        [System.ComponentModel.Browsable(false)]
        public IDioGeneral DioGeneral
        {
            get
            {
                return this._DioGeneral.Item;
            }
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return Dio.propertyInformation;
        }


        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("DioConfig", EnumPropertyType.Redefinition, new string[] {
                            "/torneTec_Sim/Dio/DioConfig"}),
                new ContainerPropertyInformation("DioGeneral", EnumPropertyType.Redefinition, new string[] {
                            "/torneTec_Sim/Dio/DioGeneral"})};
    }

    /// <summary>
    /// This container contains the configuration parameters and sub containers of the AUTOSAR DIO module.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("DioConfig")]
    [System.ComponentModel.Description("This container contains the configuration parameters and sub containers of the AUTOSAR DIO module.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:d51553c5-6ece-4e68-b9bc-96161ab6858c")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DioConfig")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.OriginSimulator)]
    public class DioConfig : ContainerBase, IDioConfig
    {
        private Containers<DioPort, IDioPort> _DioPort;

        public DioConfig()
        {
            _init();
        }

        public DioConfig(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Configuration of individual DIO ports, consisting of channels and possible channel groups.
        /// </summary>
        [System.ComponentModel.Category("DioPort")]
        [System.ComponentModel.Description("Configuration of individual DIO ports, consisting of channels and possible channel gro" +
            "ups.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:df355012-1473-4318-8c8a-74b74f07a186")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DioPort")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Redefinition)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IDioPort> DioPort
        {
            get
            {
                return this._DioPort;
            }
        }

        private void _init()
        {
            this._DioPort = new Containers<DioPort, IDioPort>(this, false);
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return DioConfig.propertyInformation;
        }


        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("DioPort", EnumPropertyType.Redefinition, new string[] {
                            "/torneTec_Sim/Dio/DioConfig/DioPort"})};

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        string IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }
    }
}
#pragma warning restore 1591
#pragma warning restore 108
#pragma warning restore 114
#pragma warning restore 1591
#pragma warning restore 108
#pragma warning restore 114
