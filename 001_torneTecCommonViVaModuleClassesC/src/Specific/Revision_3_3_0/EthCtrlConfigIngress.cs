#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    
    /// <summary>
    /// Configuration of one Ethernet controler ingress behavior.
    /// </summary>
    [Browsable(false)]
    [UUIDAttribute("DSECUC:b847b050-603d-4894-8abe-1896e28365a9")]
    [ShortNameAttribute("EthCtrlConfigIngress")]
    [Category("EthCtrlConfigIngress")]
    [DescriptionAttribute(@"Configuration of one Ethernet controler ingress behavior.")]
    [ContainerTypeAttribute(EnumContainerType.Concrete)]
    [UpperMultiplicityAttribute("1")]
    [LowerMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class EthCtrlConfigIngress : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IEthCtrlConfigIngress
    {
        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("EthCtrlConfigIngressFifo", EnumPropertyType.Container, new[] { @"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo" }),
        };

        #region FieldDeclarations

        private Containers<EthCtrlConfigIngressFifo, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IEthCtrlConfigIngressFifo> _EthCtrlConfigIngressFifo;

        #endregion

        #region Constructors

        public EthCtrlConfigIngress()
            : base()
        {
            _init();
        }

        public EthCtrlConfigIngress(IContainerHome parent, String name)
            : base(parent, name)
        {
            _init();
        }

        #endregion

        #region PublicOrInternal

        #region Containers

        /// <summary>
        /// Represents a Fifo at the ingress side.
        /// </summary>
        [Browsable(false)]
        [UUIDAttribute("DSECUC:a04f6046-9c8d-48b3-b93d-118e6e306322")]
        [ShortNameAttribute("EthCtrlConfigIngressFifo")]
        [Category("EthCtrlConfigIngressFifo")]
        [DescriptionAttribute(@"Represents a Fifo at the ingress side.")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [UpperMultiplicityAttribute("")]
        [LowerMultiplicityAttribute("0")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo")]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IEthCtrlConfigIngressFifo> EthCtrlConfigIngressFifo
        {
        	get { return _EthCtrlConfigIngressFifo; }
        }

        #endregion

        #endregion

        #region PrivateOrProtected

        private void _init()
        {
            _EthCtrlConfigIngressFifo = new Containers<EthCtrlConfigIngressFifo, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IEthCtrlConfigIngressFifo>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #endregion
        
        void IModuleContainer.SetName(String name)
        {
            base.SetName(name);
        }
        
        Boolean IModuleContainer.CheckSetName(String name)
        {
            return base.CheckSetName(name);
        }
        
        String IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }
        
        String IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
    }
}
