using System.CodeDom.Compiler;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    /// <summary>
    ///   Represents a Scheduler on the egress side. 
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("EthCtrlConfigScheduler")]
    [System.ComponentModel.Description("Represents a Scheduler on the egress side.")]
    [UUID((string)"DSECUC:1fab8ea3-bf24-4bf4-954d-91835d517641")]
    [ShortName((string)"EthCtrlConfigScheduler")]
    [LowerMultiplicity((string)"1")]
    [UpperMultiplicity((string)"")]
    [DefinitionRef((string)"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.Regular)]
    public class EthCtrlConfigScheduler : ContainerBase, IEthCtrlConfigScheduler
    {
        private Containers<EthCtrlConfigSchedulerPredecessor, IEthCtrlConfigSchedulerPredecessor> _EthCtrlConfigSchedulerPredecessor;

        public EthCtrlConfigScheduler()
        {
            _init();
        }

        public EthCtrlConfigScheduler(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        #region define attributes

        [System.ComponentModel.Category("EthCtrlConfigSchedulerPredecessor")]
        [System.ComponentModel.Description("Defines an ordered list of predecessors for this scheduler.")]
        [UUID((string)"DSECUC:27c41ea6-644a-42ca-94d2-39da3c615aea")]
        [ShortName((string)"EthCtrlConfigSchedulerPredecessor")]
        [LowerMultiplicity((string)"1")]
        [UpperMultiplicity((string)"")]
        [DefinitionRef((string)"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor")]
        [PropertyType(EnumPropertyType.List)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IEthCtrlConfigSchedulerPredecessor> EthCtrlConfigSchedulerPredecessor => _EthCtrlConfigSchedulerPredecessor;

        #endregion define attributes

        #region private functions

        private void _init()
        {
            _EthCtrlConfigSchedulerPredecessor =
                new Containers<EthCtrlConfigSchedulerPredecessor, IEthCtrlConfigSchedulerPredecessor>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("EthCtrlConfigSchedulerPredecessor", EnumPropertyType.List, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor" })
        };

        #endregion private functions

        #region IModuleContainer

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

        #endregion IModuleContainer
    }
}
