namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category(@"EthConfigSet")]
    [Description(@"This container contains the configuration parameters and sub containers of the AUTOSAR Eth module.")]
    [UUID(@"DSECUC:3ebf9299-e296-47de-b02e-039dbc1eae55")]
    [ShortName(@"EthConfigSet")]
    [LowerMultiplicity(@"1")]
    [UpperMultiplicity(@"1")]
    [DefinitionRef(@"/torneTec_Sim/Eth/EthConfigSet")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.ParamConfContainer)]
    public class EthConfigSet : 
        ContainerBase,
        IEthConfigSet,
        IModuleContainer
    {
        
        private Containers<EthCtrlConfig, IEthCtrlConfig> _EthCtrlConfig;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EthConfigSet"/> class.
        /// </summary>
        public EthConfigSet() : 
                base()
        {
            _init();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EthConfigSet"/> class.
        /// </summary>
        /// <param name="parent">A <see cref="IContainerHome"/> object whose <c>AddSubContainer</c> method is called so that the current <see cref="EthConfigSet"/> is registered with the <paramref name="parent"/> object. If <c>parent</c> is not specified or if it is null, the <see cref="EthConfigSet"/> object will not be registered with the parent. The <c>parent</c> can also be specified and or changed using the <see cref="Parent"/> property.</param>
        /// <param name="name">The name of the new <see cref="EthConfigSet"/> instance. You can change the name using the <see cref="Name"/> property. Additionally, you can use <see cref="ContainerBase.SetName"/> or <see cref="ContainerBase.CheckSetName"/> to do the operation while checking for valid names.</param>
        public EthConfigSet(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        
        /// <summary>
        /// Configuration of the individual controller
        /// </summary>
        [Category(@"EthCtrlConfig")]
        [Description(@"Configuration of the individual controller")]
        [UUID(@"DSECUC:18f7f001-c62b-44da-bb3c-36f8040abb0e")]
        [ShortName(@"EthCtrlConfig")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"")]
        [DefinitionRef(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig")]
        [System.ComponentModel.Browsable(false)]
        [PropertyType(EnumPropertyType.EcucParamConfContainerDef)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IEthCtrlConfig> EthCtrlConfig
        {
            get
            {
                return _EthCtrlConfig;
            }
        }
        
        private void _init()
        {
            _EthCtrlConfig = new Containers<EthCtrlConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IEthCtrlConfig>(this, false);
        }

        /// <summary>
        /// Gets all property information objects of this instance.
        /// </summary>
        /// <returns>Returns the properties of this instance.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("EthCtrlConfig", EnumPropertyType.EcucParamConfContainerDef, new string[] { @"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig" } )
            };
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
