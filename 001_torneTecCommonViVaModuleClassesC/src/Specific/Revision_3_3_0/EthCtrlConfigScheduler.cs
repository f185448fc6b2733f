#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    
    /// <summary>
    /// Represents a Scheduler on the egress side.
    /// </summary>
    [Browsable(false)]
    [UUIDAttribute("DSECUC:1fab8ea3-bf24-4bf4-954d-91835d517641")]
    [ShortNameAttribute("EthCtrlConfigScheduler")]
    [Category("EthCtrlConfigScheduler")]
    [DescriptionAttribute(@"Represents a Scheduler on the egress side.")]
    [ContainerTypeAttribute(EnumContainerType.Concrete)]
    [UpperMultiplicityAttribute("")]
    [LowerMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class EthCtrlConfigScheduler : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IEthCtrlConfigScheduler
    {
        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("EthCtrlConfigSchedulerPredecessor", EnumPropertyType.Container, new[] { @"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor" }),
        };

        #region FieldDeclarations

        private Containers<EthCtrlConfigSchedulerPredecessor, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IEthCtrlConfigSchedulerPredecessor> _EthCtrlConfigSchedulerPredecessor;

        #endregion

        #region Constructors

        public EthCtrlConfigScheduler()
            : base()
        {
            _init();
        }

        public EthCtrlConfigScheduler(IContainerHome parent, String name)
            : base(parent, name)
        {
            _init();
        }

        #endregion

        #region PublicOrInternal

        #region Containers

        /// <summary>
        /// Defines an ordered list of predecessors for this scheduler.
        /// </summary>
        [Browsable(false)]
        [UUIDAttribute("DSECUC:27c41ea6-644a-42ca-94d2-39da3c615aea")]
        [ShortNameAttribute("EthCtrlConfigSchedulerPredecessor")]
        [Category("EthCtrlConfigSchedulerPredecessor")]
        [DescriptionAttribute(@"Defines an ordered list of predecessors for this scheduler.")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [UpperMultiplicityAttribute("")]
        [LowerMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor")]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IEthCtrlConfigSchedulerPredecessor> EthCtrlConfigSchedulerPredecessor
        {
        	get { return _EthCtrlConfigSchedulerPredecessor; }
        }

        #endregion

        #endregion

        #region PrivateOrProtected

        private void _init()
        {
            _EthCtrlConfigSchedulerPredecessor = new Containers<EthCtrlConfigSchedulerPredecessor, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IEthCtrlConfigSchedulerPredecessor>(this, false);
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
