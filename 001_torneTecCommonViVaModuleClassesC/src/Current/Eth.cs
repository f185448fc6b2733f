using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    /// <summary>
    ///<para>Configuration of the Eth (Ethernet Driver) module.</para>
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("DSECUC:524cd497-75bb-41ac-a9ad-88fb3011c2fe")]
    [ShortName("Eth")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Eth")]
    [SupportedConfigVariant("VARIANT-LINK-TIME")]
    [SupportedConfigVariant("VARIANT-POST-BUILD")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    [Category("Eth")]
    [Description("Configuration of the Eth (Ethernet Driver) module.")]
    public class Eth : torneTec.CmnEcuConfigBaseServices.Module, IEth
    {
        private Container<EthConfigSet> _EthConfigSet;
        private Container<EthGeneral> _EthGeneral;
        /// <summary>
        /// For internal use only.
        /// </summary>
        public Eth(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : base(moduleManager)
        {
            NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Eth";
            DefinitionReference = "/torneTec_Sim/Eth";
            parameterDefinitionVersion = "3.4.0";
            _EthConfigSet = new Container<EthConfigSet>(this);
            _EthGeneral = new Container<EthGeneral>(this);
        }

        /// <inheritdoc />
        public override Type ImplementedInterface
        {
            get { return typeof(IEth); }
        }

        #region Properties

        /// <summary>
        ///<para>This container contains the configuration parameters and sub containers of the AUTOSAR Eth module.</para>
        /// </summary>
        [UUIDAttribute("DSECUC:3ebf9299-e296-47de-b02e-039dbc1eae55")]
        [ShortName("EthConfigSet")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet")]
        [PropertyType(EnumPropertyType.CONTAINER)]
        [Category("EthConfigSet")]
        [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Eth module.")]
        [Browsable(false)]
        public IEthConfigSet EthConfigSet
        {
            get { return _EthConfigSet.Item;}
        }

        /// <summary>
        ///<para>General configuration of Ethernet Driver module</para>
        /// </summary>
        [UUIDAttribute("DSECUC:b30ed603-577f-40c8-803c-574ad1671025")]
        [ShortName("EthGeneral")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral")]
        [PropertyType(EnumPropertyType.CONTAINER)]
        [Category("EthGeneral")]
        [Description("General configuration of Ethernet Driver module")]
        [Browsable(false)]
        public IEthGeneral EthGeneral
        {
            get { return _EthGeneral.Item;}
        }
        #endregion

        #region Methods
        /// <inheritdoc />
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #endregion

        #region Private Data
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("EthConfigSet", EnumPropertyType.CONTAINER, new string[] {@"/torneTec_Sim/Eth/EthConfigSet"} ),
            new ContainerPropertyInformation("EthGeneral", EnumPropertyType.CONTAINER, new string[] {@"/torneTec_Sim/Eth/EthGeneral"} ),
        };
        #endregion
    }
}
