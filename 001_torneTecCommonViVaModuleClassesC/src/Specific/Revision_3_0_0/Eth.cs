using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using torneTec.CmnEcuConfigBaseServices;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    // torneTec_Sim/Eth
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("Eth")]
    [System.ComponentModel.Description("Configuration of the Eth (Ethernet Driver) module.")]
    [UUIDAttribute("DSECUC:524cd497-75bb-41ac-a9ad-88fb3011c2fe")]
    [ShortName("Eth")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Eth")]
    [SupportedConfigVariant("VARIANT-LINK-TIME")]
    [SupportedConfigVariant("VARIANT-POST-BUILD")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class Eth:
            Module,
            ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IEth,
            ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IEth_EthConfigSet,
            ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IEth_EthGeneral
    {
        Container<EthConfigSet> _EthConfigSet;
        Container<EthGeneral> _EthGeneral;

        public Eth (ModuleManager moduleManager): base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Eth";
            this.DefinitionReference = "/torneTec_Sim/Eth";
            this.parameterDefinitionVersion = "3.0.0";
            this._EthConfigSet = new Container<EthConfigSet> (this); 
            this._EthGeneral = new Container<EthGeneral> (this); 
        }
        public override Type ImplementedInterface { get { return typeof (ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IEth); } }
        /// <summary>
        /// This container contains the configuration parameters and sub containers of the AUTOSAR Eth module.
        /// </summary>
        [System.ComponentModel.Category("EthConfigSet")]
        [System.ComponentModel.Description("This container contains the configuration parameters and sub containers of the AUTOSAR Eth module.")]
        [UUIDAttribute("DSECUC:3ebf9299-e296-47de-b02e-039dbc1eae55")]
        [ShortName("EthConfigSet")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet")]
        [PropertyType(EnumPropertyType.Integrity)]
        [System.ComponentModel.Browsable(false)]
        public ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IEthConfigSet EthConfigSet
        {
              get { return _EthConfigSet.Item; } 
        }
        /// <summary>
        /// General configuration of Ethernet Driver module
        /// </summary>
        [System.ComponentModel.Category("EthGeneral")]
        [System.ComponentModel.Description("General configuration of Ethernet Driver module")]
        [UUIDAttribute("DSECUC:b30ed603-577f-40c8-803c-574ad1671025")]
        [ShortName("EthGeneral")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral")]
        [PropertyType(EnumPropertyType.Integrity)]
        [System.ComponentModel.Browsable(false)]
        public ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IEthGeneral EthGeneral
        {
              get { return _EthGeneral.Item; } 
        }
        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("EthConfigSet", EnumPropertyType.Integrity, new string[] { "/torneTec_Sim/Eth/EthConfigSet" }),
            new ContainerPropertyInformation("EthGeneral", EnumPropertyType.Integrity, new string[] { "/torneTec_Sim/Eth/EthGeneral" }),
        };
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    }
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("EthConfigSet")]
    [System.ComponentModel.Description("This container contains the configuration parameters and sub containers of the AUTOSAR Eth module.")]
    [UUIDAttribute("DSECUC:3ebf9299-e296-47de-b02e-039dbc1eae55")]
    [ShortName("EthConfigSet")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Module)]
    public class EthConfigSet :
            ContainerBase,
            ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IEthConfigSet,
            IModuleContainer
    {
        public EthConfigSet() { _init(); }
        public EthConfigSet (IContainerHome parent, string name) : base (parent, name) { _init(); }

        Containers<EthCtrlConfig, ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IEthCtrlConfig> _EthCtrlConfig;
        /// <summary>
        /// Configuration of the individual controller
        /// </summary>
        [System.ComponentModel.Category("EthCtrlConfig")]
        [System.ComponentModel.Description("Configuration of the individual controller")]
        [UUIDAttribute("DSECUC:18f7f001-c62b-44da-bb3c-36f8040abb0e")]
        [ShortName("EthCtrlConfig")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig")]
        [PropertyType(EnumPropertyType.Integrity)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IEthCtrlConfig> EthCtrlConfig
        {
            get { return _EthCtrlConfig; }
        }
        private void _init()
        {
            _EthCtrlConfig = new Containers<EthCtrlConfig, ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IEthCtrlConfig> (this, false); 
        }
        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("EthCtrlConfig", EnumPropertyType.Integrity, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig" }),
        };
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #region IModuleContainer
        void IModuleContainer.SetName (string name) { base.SetName (name); }
        bool IModuleContainer.CheckSetName (string name) { return base.CheckSetName (name); }
        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
        #endregion
    }
}
