using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    /// <summary>
    ///<para>This container contains the configuration parameters and sub containers of the AUTOSAR Eth module.</para>
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("DSECUC:3ebf9299-e296-47de-b02e-039dbc1eae55")]
    [ShortName("EthConfigSet")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet")]
    [Category("EthConfigSet")]
    [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Eth module.")]
    [ContainerType(EnumContainerType.NORMAL)]
    [Browsable(false)]
    public class EthConfigSet : torneTec.CmnEcuConfigBaseServices.ContainerBase, IEthConfigSet
    {
        private Containers<EthCtrlConfig, IEthCtrlConfig> _EthCtrlConfig;
        /// <summary>
        ///<para>This container contains the configuration parameters and sub containers of the AUTOSAR Eth module.</para>
        /// </summary>
        public EthConfigSet() : base()
        {
            _init();
        }

        /// <summary>
        ///<para>This container contains the configuration parameters and sub containers of the AUTOSAR Eth module.</para>
        /// </summary>
        public EthConfigSet(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        #region Properties

        /// <summary>
        ///<para>Configuration of the individual controller</para>
        /// </summary>
        [UUIDAttribute("DSECUC:18f7f001-c62b-44da-bb3c-36f8040abb0e")]
        [ShortName("EthCtrlConfig")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig")]
        [PropertyType(EnumPropertyType.CONTAINER)]
        [Category("EthCtrlConfig")]
        [Description("Configuration of the individual controller")]
        [Browsable(false)]
        public IContainers<IEthCtrlConfig> EthCtrlConfig
        {
            get { return _EthCtrlConfig; }
        }
        #endregion

        #region Methods
        private void _init()
        {
            _EthCtrlConfig = new Containers<EthCtrlConfig, IEthCtrlConfig>(this, false);
        }

        /// <inheritdoc />
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #endregion

        #region Private Data
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("EthCtrlConfig", EnumPropertyType.CONTAINER, new string[] {@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig"} ),
        };

        #region IModuleContainer Members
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
            get { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion
        #endregion
    }
}
