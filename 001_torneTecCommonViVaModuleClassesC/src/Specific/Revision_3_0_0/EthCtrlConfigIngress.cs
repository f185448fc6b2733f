using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>
    /// Represents an EthCtrlConfigIngress in an EthCtrlConfig.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category(@"EthCtrlConfigIngress")]
    [Description(@"Configuration of one Ethernet controler ingress behavior.")]
    [UUID(@"DSECUC:b847b050-603d-4894-8abe-1896e28365a9")]
    [ShortName(@"EthCtrlConfigIngress")]
    [LowerMultiplicity(@"1")]
    [UpperMultiplicity(@"1")]
    [DefinitionRef(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Module)]
    public class EthCtrlConfigIngress : ContainerBase, IEthCtrlConfigIngress
    {
        private Containers<EthCtrlConfigIngressFifo, IEthCtrlConfigIngressFifo> _EthCtrlConfigIngressFifo;

        [Category(@"EthCtrlConfigIngressFifo")]
        [Description(@"Represents a Fifo at the ingress side.")]
        [UUID(@"DSECUC:a04f6046-9c8d-48b3-b93d-118e6e306322")]
        [ShortName(@"EthCtrlConfigIngressFifo")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"")]
        [DefinitionRef(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo")]
        [PropertyType(EnumPropertyType.ContainerSource)]
        [Browsable(false)]
        public IContainers<IEthCtrlConfigIngressFifo> EthCtrlConfigIngressFifo { get { return _EthCtrlConfigIngressFifo; } }




        #region IModuleContainer Implementations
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
        #endregion


        #region Constructors
        public EthCtrlConfigIngress()
            : base()
        {
            _init();
        }

        public EthCtrlConfigIngress(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        #endregion

        #region Initialization
        private void _init()
        {
            _EthCtrlConfigIngressFifo = new Containers<EthCtrlConfigIngressFifo, IEthCtrlConfigIngressFifo>(this, false);
        }
        #endregion

        #region Property Information
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation(@"EthCtrlConfigIngressFifo", EnumPropertyType.ContainerSource, new string[] { @"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo" })
        };
        #endregion
    }
}
