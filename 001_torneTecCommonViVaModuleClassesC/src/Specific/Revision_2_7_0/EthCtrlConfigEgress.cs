using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    /// <summary>Configuration of one Ethernet controler egress behavior.</summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("EthCtrlConfigEgress")]
    [Description("Configuration of one Ethernet controler egress behavior.")]
    [UUIDAttribute("DSECUC:69e889fc-ee39-474d-bac1-d0f7db4be05f")]
    [ShortNameAttribute("EthCtrlConfigEgress")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ParameterRefContainer)]
    public class EthCtrlConfigEgress
        : ContainerBase
        , torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IEthCtrlConfigEgress
        , torneTec.CmnEcuConfigBaseServices.IModuleContainer
        , torneTec.CmnEcuConfigBaseServices.IContainerHome
        , torneTec.CmnEcuConfigBaseServices.IContainerSource
        , torneTec.CmnEcuConfigBaseServices.IModulePart
        , torneTec.CmnEcuConfigBaseServices.IApplyCancel
        , torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
    {
        /// <summary>Configuration of one Ethernet controler egress behavior.</summary>
        public EthCtrlConfigEgress()
        {
            _init();
        }

        /// <summary>Configuration of one Ethernet controler egress behavior.</summary>
        public EthCtrlConfigEgress(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        private void _init()
        {
            _EthCtrlConfigEgressLastSchedulerRef = new torneTec.CmnEcuConfigBaseServices.Parameter<System.String>(this, "EthCtrlConfigEgressLastSchedulerRef");
            _EthCtrlConfigEgressFifo = new torneTec.CmnEcuConfigBaseServices.Containers<EthCtrlConfigEgressFifo, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IEthCtrlConfigEgressFifo>(this, false);
            _EthCtrlConfigScheduler = new torneTec.CmnEcuConfigBaseServices.Containers<EthCtrlConfigScheduler, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IEthCtrlConfigScheduler>(this, false);
            _EthCtrlConfigShaper = new torneTec.CmnEcuConfigBaseServices.Containers<EthCtrlConfigShaper, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IEthCtrlConfigShaper>(this, false);
        }

        private torneTec.CmnEcuConfigBaseServices.Parameter<System.String> _EthCtrlConfigEgressLastSchedulerRef;

        /// <summary>Reference to the scheduler which is the last in the egress structure.</summary>
        [Category("EthCtrlConfigEgress")]
        [Description("Reference to the scheduler which is the last in the egress structure.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressLastSchedulerRef")]
        [ParameterType(EnumParameterType.ReferenceDef)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.OneAttribute)]
        [DestinationRef("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler", "ECUC-PARAM-CONF-CONTAINER-DEF")]

        public System.String EthCtrlConfigEgressLastSchedulerRef
        {
            get
            {
                return _EthCtrlConfigEgressLastSchedulerRef.GetValue();
            }
            set
            {
                _EthCtrlConfigEgressLastSchedulerRef.SetValue(value);
            }
        }

        private torneTec.CmnEcuConfigBaseServices.Containers<EthCtrlConfigEgressFifo, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IEthCtrlConfigEgressFifo> _EthCtrlConfigEgressFifo;

        /// <summary>Represents a Fifo at the egress side.</summary>
        [Category("EthCtrlConfigEgressFifo")]
        [Description("Represents a Fifo at the egress side.")]
        [UUIDAttribute("DSECUC:56017d76-3873-4191-aaf1-968b91812b55")]
        [ShortNameAttribute("EthCtrlConfigEgressFifo")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo")]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ZeroOrMoreAttribute)]
        [Browsable(false)]

        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IEthCtrlConfigEgressFifo> EthCtrlConfigEgressFifo
        {
            get
            {
                return _EthCtrlConfigEgressFifo;
            }
        }

        private torneTec.CmnEcuConfigBaseServices.Containers<EthCtrlConfigScheduler, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IEthCtrlConfigScheduler> _EthCtrlConfigScheduler;

        /// <summary>Represents a Scheduler on the egress side.</summary>
        [Category("EthCtrlConfigScheduler")]
        [Description("Represents a Scheduler on the egress side.")]
        [UUIDAttribute("DSECUC:1fab8ea3-bf24-4bf4-954d-91835d517641")]
        [ShortNameAttribute("EthCtrlConfigScheduler")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler")]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ZeroOrMoreAttribute)]
        [Browsable(false)]

        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IEthCtrlConfigScheduler> EthCtrlConfigScheduler
        {
            get
            {
                return _EthCtrlConfigScheduler;
            }
        }

        private torneTec.CmnEcuConfigBaseServices.Containers<EthCtrlConfigShaper, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IEthCtrlConfigShaper> _EthCtrlConfigShaper;

        /// <summary>Represents a Shaper an the egress side.</summary>
        [Category("EthCtrlConfigShaper")]
        [Description("Represents a Shaper an the egress side.")]
        [UUIDAttribute("DSECUC:61a06553-24b7-4f0c-b8bc-a62b6ec69d87")]
        [ShortNameAttribute("EthCtrlConfigShaper")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper")]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ZeroOrMoreAttribute)]
        [Browsable(false)]

        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IEthCtrlConfigShaper> EthCtrlConfigShaper
        {
            get
            {
                return _EthCtrlConfigShaper;
            }
        }

        private static ContainerPropertyInformation[] propertyInformation = { 
            new ContainerPropertyInformation("EthCtrlConfigEgressLastSchedulerRef", EnumPropertyType.OneAttribute, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressLastSchedulerRef" }),
            new ContainerPropertyInformation("EthCtrlConfigEgressFifo", EnumPropertyType.ZeroOrMoreAttribute, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo" }),
            new ContainerPropertyInformation("EthCtrlConfigScheduler", EnumPropertyType.ZeroOrMoreAttribute, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler" }),
            new ContainerPropertyInformation("EthCtrlConfigShaper", EnumPropertyType.ZeroOrMoreAttribute, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper" })
        }; // propertyInformation


        /// <summary>Return container property information.</summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {        
            base.SetName(name);
        }

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {        
            return base.CheckSetName(name);
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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

    } // class EthCtrlConfigEgress
    
} // namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
