using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>
    /// Represents an EthCtrlConfigScheduler in an EthCtrlConfig.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category(@"EthCtrlConfigScheduler")]
    [Description(@"Represents a Scheduler on the egress side.")]
    [UUID(@"DSECUC:1fab8ea3-bf24-4bf4-954d-91835d517641")]
    [ShortName(@"EthCtrlConfigScheduler")]
    [LowerMultiplicity(@"1")]
    [UpperMultiplicity(@"")]
    [DefinitionRef(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Module)]
    public class EthCtrlConfigScheduler : ContainerBase, IEthCtrlConfigScheduler
    {
        private Containers<EthCtrlConfigSchedulerPredecessor, IEthCtrlConfigSchedulerPredecessor> _EthCtrlConfigSchedulerPredecessor;

        [Category(@"EthCtrlConfigSchedulerPredecessor")]
        [Description(@"Defines an ordered list of predecessors for this scheduler.")]
        [UUID(@"DSECUC:27c41ea6-644a-42ca-94d2-39da3c615aea")]
        [ShortName(@"EthCtrlConfigSchedulerPredecessor")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"")]
        [DefinitionRef(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor")]
        [PropertyType(EnumPropertyType.ContainerSource)]
        [Browsable(false)]
        public IContainers<IEthCtrlConfigSchedulerPredecessor> EthCtrlConfigSchedulerPredecessor { get { return _EthCtrlConfigSchedulerPredecessor; } }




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
        public EthCtrlConfigScheduler()
            : base()
        {
            _init();
        }

        public EthCtrlConfigScheduler(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        #endregion

        #region Initialization
        private void _init()
        {
            _EthCtrlConfigSchedulerPredecessor = new Containers<EthCtrlConfigSchedulerPredecessor, IEthCtrlConfigSchedulerPredecessor>(this, false);
        }
        #endregion

        #region Property Information
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation(@"EthCtrlConfigSchedulerPredecessor", EnumPropertyType.ContainerSource, new string[] { @"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor" })
        };
        #endregion
    }
}
