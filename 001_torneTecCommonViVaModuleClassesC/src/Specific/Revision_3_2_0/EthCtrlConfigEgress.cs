namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

    #region class EthCtrlConfigEgress
    /// <apiexclude/>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("EthCtrlConfigEgress")]
    [System.ComponentModel.Description("Configuration of one Ethernet controler egress behavior.")]
    [UUIDAttribute("DSECUC:69e889fc-ee39-474d-bac1-d0f7db4be05f")]
    [ShortNameAttribute("EthCtrlConfigEgress")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress")]
    [System.ComponentModel.Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Default)]
    public class EthCtrlConfigEgress : ContainerBase, IEthCtrlConfigEgress
    {
        private Parameter<string> _EthCtrlConfigEgressLastSchedulerRef;

        private Containers<EthCtrlConfigEgressFifo, IEthCtrlConfigEgressFifo> _EthCtrlConfigEgressFifo;

        private Containers<EthCtrlConfigScheduler, IEthCtrlConfigScheduler> _EthCtrlConfigScheduler;

        private Containers<EthCtrlConfigShaper, IEthCtrlConfigShaper> _EthCtrlConfigShaper;

        #region constructor EthCtrlConfigEgress
        /// <apiexclude/>
        public EthCtrlConfigEgress()
        {
            _init();
        }
        #endregion

        #region constructor EthCtrlConfigEgress
        /// <apiexclude/>
        public EthCtrlConfigEgress(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        #endregion

        /// <apiexclude/>
        #region EthCtrlConfigEgressLastSchedulerRef
        [System.ComponentModel.Category("EthCtrlConfigEgress")]
        [System.ComponentModel.Description("Reference to the scheduler which is the last in the egress structure.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressLastSchedulerRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Configuration)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string EthCtrlConfigEgressLastSchedulerRef
        {
            get { return _EthCtrlConfigEgressLastSchedulerRef.GetValue(); }
            set { _EthCtrlConfigEgressLastSchedulerRef.SetValue(value); }
        }
        #endregion

        /// <apiexclude/>
        #region EthCtrlConfigEgressFifo
        [System.ComponentModel.Category("EthCtrlConfigEgressFifo")]
        [System.ComponentModel.Description("Represents a Fifo at the egress side.")]
        [UUIDAttribute("DSECUC:56017d76-3873-4191-aaf1-968b91812b55")]
        [ShortNameAttribute("EthCtrlConfigEgressFifo")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo")]
        [PropertyTypeAttribute(EnumPropertyType.ContainerAggregation)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IEthCtrlConfigEgressFifo> EthCtrlConfigEgressFifo
        {
            get { return _EthCtrlConfigEgressFifo; }
        }
        #endregion

        /// <apiexclude/>
        #region EthCtrlConfigScheduler
        [System.ComponentModel.Category("EthCtrlConfigScheduler")]
        [System.ComponentModel.Description("Represents a Scheduler on the egress side.")]
        [UUIDAttribute("DSECUC:1fab8ea3-bf24-4bf4-954d-91835d517641")]
        [ShortNameAttribute("EthCtrlConfigScheduler")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler")]
        [PropertyTypeAttribute(EnumPropertyType.ContainerAggregation)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IEthCtrlConfigScheduler> EthCtrlConfigScheduler
        {
            get { return _EthCtrlConfigScheduler; }
        }
        #endregion

        /// <apiexclude/>
        #region EthCtrlConfigShaper
        [System.ComponentModel.Category("EthCtrlConfigShaper")]
        [System.ComponentModel.Description("Represents a Shaper an the egress side.")]
        [UUIDAttribute("DSECUC:61a06553-24b7-4f0c-b8bc-a62b6ec69d87")]
        [ShortNameAttribute("EthCtrlConfigShaper")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper")]
        [PropertyTypeAttribute(EnumPropertyType.ContainerAggregation)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IEthCtrlConfigShaper> EthCtrlConfigShaper
        {
            get { return _EthCtrlConfigShaper; }
        }
        #endregion

        #region _init
        private void _init()
        {
            _EthCtrlConfigEgressLastSchedulerRef = new Parameter<string>(this, "EthCtrlConfigEgressLastSchedulerRef");

            _EthCtrlConfigEgressFifo = new Containers<EthCtrlConfigEgressFifo, IEthCtrlConfigEgressFifo>(this, false);
            _EthCtrlConfigScheduler = new Containers<EthCtrlConfigScheduler, IEthCtrlConfigScheduler>(this, false);
            _EthCtrlConfigShaper = new Containers<EthCtrlConfigShaper, IEthCtrlConfigShaper>(this, false);
        }
        #endregion

        #region GetPropertyInformation
        /// <apiexclude />
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #endregion

        private static ContainerPropertyInformation[] propertyInformation = {
                new ContainerPropertyInformation("EthCtrlConfigEgressLastSchedulerRef", EnumPropertyType.Configuration,
                    new string[] {
                        "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressLastSchedulerRef"}
                ),
                new ContainerPropertyInformation("EthCtrlConfigEgressFifo", EnumPropertyType.ContainerAggregation,
                    new string[] {
                        "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo"}
                ),
                new ContainerPropertyInformation("EthCtrlConfigScheduler", EnumPropertyType.ContainerAggregation,
                    new string[] {
                        "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler"}
                ),
                new ContainerPropertyInformation("EthCtrlConfigShaper", EnumPropertyType.ContainerAggregation,
                    new string[] {
                        "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper"}
                ),
            };
        /// <apiexclude />
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <apiexclude />
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <apiexclude />
        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }

        /// <apiexclude />
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
    }
    #endregion
}
