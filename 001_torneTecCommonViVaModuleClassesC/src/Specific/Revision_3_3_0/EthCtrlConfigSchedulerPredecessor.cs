#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    
    /// <summary>
    /// Defines an ordered list of predecessors for this scheduler.
    /// </summary>
    [Browsable(false)]
    [UUIDAttribute("DSECUC:27c41ea6-644a-42ca-94d2-39da3c615aea")]
    [ShortNameAttribute("EthCtrlConfigSchedulerPredecessor")]
    [Category("EthCtrlConfigSchedulerPredecessor")]
    [DescriptionAttribute(@"Defines an ordered list of predecessors for this scheduler.")]
    [ContainerTypeAttribute(EnumContainerType.Concrete)]
    [UpperMultiplicityAttribute("")]
    [LowerMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class EthCtrlConfigSchedulerPredecessor : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IEthCtrlConfigSchedulerPredecessor
    {
        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("EthCtrlConfigSchedulerPredecessorOrder", EnumPropertyType.Parameter, new[] { @"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorOrder" }),
            new ContainerPropertyInformation("EthCtrlConfigSchedulerPredecessorRef", EnumPropertyType.Reference, new[] { @"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorRef" }),
        };

        #region FieldDeclarations

        private Parameter<Int64> _EthCtrlConfigSchedulerPredecessorOrder;
        private Parameter<String> _EthCtrlConfigSchedulerPredecessorRef;

        #endregion

        #region Constructors

        public EthCtrlConfigSchedulerPredecessor()
            : base()
        {
            _init();
        }

        public EthCtrlConfigSchedulerPredecessor(IContainerHome parent, String name)
            : base(parent, name)
        {
            _init();
        }

        #endregion

        #region PublicOrInternal

        #region Parameters

        /// <summary>
        /// Defines the order of the scheduler predecessors.
        /// </summary>
        [Category("EthCtrlConfigSchedulerPredecessor")]
        [DescriptionAttribute(@"Defines the order of the scheduler predecessors.")]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [MinValueAttribute("0")]
        [MaxValueAttribute("18446744073709551615")]
        [SymbolicNameValueAttribute(false)]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorOrder")]
        [DefaultValue("")]
        public Int64 EthCtrlConfigSchedulerPredecessorOrder
        {
        	get { return _EthCtrlConfigSchedulerPredecessorOrder.GetValue(); }
        	set { _EthCtrlConfigSchedulerPredecessorOrder.SetValue(value); }
        }

        /// <summary>
        /// Choice reference to the scheduler predecessor.
        /// </summary>
        [Category("EthCtrlConfigSchedulerPredecessor")]
        [DescriptionAttribute(@"Choice reference to the scheduler predecessor.")]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [ParameterTypeAttribute(EnumParameterType.InstanceReference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorRef")]
        [DefaultValue("")]
        public String EthCtrlConfigSchedulerPredecessorRef
        {
        	get { return _EthCtrlConfigSchedulerPredecessorRef.GetValue(); }
        	set { _EthCtrlConfigSchedulerPredecessorRef.SetValue(value); }
        }

        #endregion
        
        #endregion

        #region PrivateOrProtected

        private void _init()
        {
            _EthCtrlConfigSchedulerPredecessorOrder = new Parameter<Int64>(this, "EthCtrlConfigSchedulerPredecessorOrder");
            _EthCtrlConfigSchedulerPredecessorRef = new Parameter<String>(this, "EthCtrlConfigSchedulerPredecessorRef");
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
