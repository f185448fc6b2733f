using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleClasses.Classes;
using torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using torneTec.Common.ViVaModuleClasses;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    /// <summary>
    /// Configuration of the Eth (Ethernet Driver) module.
    /// </summary>
    [ShortName("Eth")]
    [Description("Configuration of the Eth (Ethernet Driver) module.")]
    [Category("Eth")]
    [UUID("DSECUC:524cd497-75bb-41ac-a9ad-88fb3011c2fe")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Eth")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [SupportedConfigVariant("VARIANT-LINK-TIME")]
    [SupportedConfigVariant("VARIANT-POST-BUILD")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class Eth : Module, IEth, IEth_EthConfigSet, IEth_EthGeneral
    {
        /// <summary>
        /// Configuration of Eth (Ethernet Driver) module
        /// </summary>
        /// <param name="moduleManager">The module manager the object belongs to.</param>
        public Eth(ModuleManager moduleManager)
        : base(moduleManager)
        {
            NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = @"/AUTOSAR/EcucDefs/Eth";
            DefinitionReference = "/torneTec_Sim/Eth";
            parameterDefinitionVersion = "3.4.0";
            _EthConfigSet = new Container<EthConfigSet>(this);
            _EthGeneral = new Container<EthGeneral>(this);
        }

        /// <summary>
        /// The interface implemented by the module.
        /// </summary>
        public override Type ImplementedInterface => typeof(IEth);
        #region Member-Definition
        private Container<EthConfigSet> _EthConfigSet;
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
            new ContainerPropertyInformation("EthConfigSet", EnumPropertyType.Container, new string[] {@"/torneTec_Sim/Eth/EthConfigSet"}),
            new ContainerPropertyInformation("EthGeneral", EnumPropertyType.Container, new string[] {@"/torneTec_Sim/Eth/EthGeneral"})};
        private Container<EthGeneral> _EthGeneral;
        /// <summary>
        /// This container contains the configuration parameters and sub containers of the AUTOSAR Eth module.
        /// </summary>
        [ShortName("EthConfigSet")]
        [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Eth module.")]
        [Browsable(false)]
        [Category("EthConfigSet")]
        [UUID("DSECUC:3ebf9299-e296-47de-b02e-039dbc1eae55")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet")]
        [PropertyType(EnumPropertyType.Container)]
        public IEthConfigSet EthConfigSet => _EthConfigSet.Item;

        /// <summary>
        /// General configuration of Ethernet Driver module
        /// </summary>
        [ShortName("EthGeneral")]
        [Description("General configuration of Ethernet Driver module")]
        [Browsable(false)]
        [Category("EthGeneral")]
        [UUID("DSECUC:b30ed603-577f-40c8-803c-574ad1671025")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral")]
        [PropertyType(EnumPropertyType.Container)]
        public IEthGeneral EthGeneral => _EthGeneral.Item;


        #endregion // Member-Definition
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
    }
}

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    /// <summary>
    /// This container contains the configuration parameters and sub containers of the AUTOSAR Eth module.
    /// </summary>
    [ContainerType(EnumContainerType.Element)]
    [ShortName("EthConfigSet")]
    [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Eth module.")]
    [Browsable(false)]
    [Category("EthConfigSet")]
    [UUID("DSECUC:3ebf9299-e296-47de-b02e-039dbc1eae55")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class EthConfigSet : ContainerBase, IEthConfigSet, IModuleContainer
    {
        /// <summary>
        /// Member instantiation
        /// </summary>
        public EthConfigSet()
        {
            _init();
        }

        /// <summary>
        /// Member instantiation for a specified parent and name
        /// </summary>
        /// <param name="parent">The parent the container belongs to.</param>
        /// <param name="name">Name of the container</param>
        public EthConfigSet(IContainerHome parent, string name)
        : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Helper method to initialize containers.
        /// </summary>
        private void _init()
        {
            _EthCtrlConfig = new Containers<EthCtrlConfig, IEthCtrlConfig>(this, false);
        }

        #region Member-Definition
        private Containers<EthCtrlConfig, IEthCtrlConfig> _EthCtrlConfig;
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
            new ContainerPropertyInformation("EthCtrlConfig", EnumPropertyType.Container, new string[] {@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig"})};
        /// <summary>
        /// Configuration of the individual controller
        /// </summary>
        [ShortName("EthCtrlConfig")]
        [Description("Configuration of the individual controller")]
        [Browsable(false)]
        [Category("EthCtrlConfig")]
        [UUID("DSECUC:18f7f001-c62b-44da-bb3c-36f8040abb0e")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig")]
        [PropertyType(EnumPropertyType.Container)]
        public IContainers<IEthCtrlConfig> EthCtrlConfig => _EthCtrlConfig;


        #endregion // Member-Definition
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference => base.DefinitionReference;

        string IModuleContainer.Description
        {
            get => base.Description;
            set => base.Description = value;
        }
    }
}
