namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("EthCtrlConfigEgress")]
    [System.ComponentModel.DescriptionAttribute("Configuration of one Ethernet controler egress behavior.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:69e889fc-ee39-474d-bac1-d0f7db4be05f")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EthCtrlConfigEgress")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Module)]
    public class EthCtrlConfigEgress : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IEthCtrlConfigEgress
    {
        private Parameter<System.String> _EthCtrlConfigEgressLastSchedulerRef;
        private Containers<Classes.Specific.Revision_2_8_0.EthCtrlConfigEgressFifo, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IEthCtrlConfigEgressFifo> _EthCtrlConfigEgressFifo;
        private Containers<Classes.Specific.Revision_2_8_0.EthCtrlConfigScheduler, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IEthCtrlConfigScheduler> _EthCtrlConfigScheduler;
        private Containers<Classes.Specific.Revision_2_8_0.EthCtrlConfigShaper, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IEthCtrlConfigShaper> _EthCtrlConfigShaper;

        public EthCtrlConfigEgress()
        {
            _init();
        }

        public EthCtrlConfigEgress(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, System.String name) : 
                base(parent, name)
        {
            _init();
        }

        [System.ComponentModel.CategoryAttribute("EthCtrlConfigEgress")]
        [System.ComponentModel.DescriptionAttribute("Reference to the scheduler which is the last in the egress structure.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressLastSchedulerRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.PureLinkTimeResolvable)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Modifiable)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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
        
        [System.ComponentModel.CategoryAttribute("EthCtrlConfigEgressFifo")]
        [System.ComponentModel.DescriptionAttribute("Represents a Fifo at the egress side.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:56017d76-3873-4191-aaf1-968b91812b55")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EthCtrlConfigEgressFifo")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Configurable)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IEthCtrlConfigEgressFifo> EthCtrlConfigEgressFifo
        {
            get
            {
                return _EthCtrlConfigEgressFifo;
            }
        }
        
        [System.ComponentModel.CategoryAttribute("EthCtrlConfigScheduler")]
        [System.ComponentModel.DescriptionAttribute("Represents a Scheduler on the egress side.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:1fab8ea3-bf24-4bf4-954d-91835d517641")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EthCtrlConfigScheduler")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Configurable)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IEthCtrlConfigScheduler> EthCtrlConfigScheduler
        {
            get
            {
                return _EthCtrlConfigScheduler;
            }
        }
        
        [System.ComponentModel.CategoryAttribute("EthCtrlConfigShaper")]
        [System.ComponentModel.DescriptionAttribute("Represents a Shaper an the egress side.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:61a06553-24b7-4f0c-b8bc-a62b6ec69d87")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EthCtrlConfigShaper")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Configurable)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IEthCtrlConfigShaper> EthCtrlConfigShaper
        {
            get
            {
                return _EthCtrlConfigShaper;
            }
        }

        private void _init()
        {
            _EthCtrlConfigEgressLastSchedulerRef = new Parameter<System.String>(this, "EthCtrlConfigEgressLastSchedulerRef");
            _EthCtrlConfigEgressFifo = new Containers<Classes.Specific.Revision_2_8_0.EthCtrlConfigEgressFifo, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IEthCtrlConfigEgressFifo>(this, false);
            _EthCtrlConfigScheduler = new Containers<Classes.Specific.Revision_2_8_0.EthCtrlConfigScheduler, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IEthCtrlConfigScheduler>(this, false);
            _EthCtrlConfigShaper = new Containers<Classes.Specific.Revision_2_8_0.EthCtrlConfigShaper, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IEthCtrlConfigShaper>(this, false);
        }
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation =
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                    new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthCtrlConfigEgressLastSchedulerRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Modifiable, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressLastSchedulerRef" })
                    , new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthCtrlConfigEgressFifo", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo" })
                    , new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthCtrlConfigScheduler", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler" })
                    , new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthCtrlConfigShaper", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper" })
                };
        
        void IModuleContainer.SetName(System.String name)
        {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(System.String name)
        {
            return base.CheckSetName(name);
        }

        System.String IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        System.String IModuleContainer.Description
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
