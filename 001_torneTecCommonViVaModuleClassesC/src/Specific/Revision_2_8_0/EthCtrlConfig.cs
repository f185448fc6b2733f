using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("EthCtrlConfig")]
    [Description("Configuration of the individual controller")]
    [UUID("DSECUC:18f7f001-c62b-44da-bb3c-36f8040abb0e")]
    [ShortName("EthCtrlConfig")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Default)]
    public class EthCtrlConfig : ContainerBase, IEthCtrlConfig, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        private Parameter<bool> _EthCtrlEnableMii;
        private Parameter<bool> _EthCtrlEnableRxInterrupt;
        private Parameter<bool> _EthCtrlEnableTxInterrupt;
        private Parameter<long> _EthCtrlIdx;
        private Parameter<EnumEthCtrlMacLayerType> _EthCtrlMacLayerType;
        private Parameter<string> _EthCtrlPhyAddress;
        private Container<EthCtrlConfigEgress> _EthCtrlConfigEgress;
        private Container<EthCtrlConfigIngress> _EthCtrlConfigIngress;
        private Containers<EthDemEventParameterRefs, IEthDemEventParameterRefs> _EthDemEventParameterRefs;

        public EthCtrlConfig()
        {
            _init();
        }

        public EthCtrlConfig(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        [Category("EthCtrlConfig")]
        [Description("Enables / Disables Media Independent Interface (MII) for transceiver access")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableMii")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool EthCtrlEnableMii
        {
            get { return _EthCtrlEnableMii.GetValue(); }
            set { _EthCtrlEnableMii.SetValue(value); }
        }

        [Category("EthCtrlConfig")]
        [Description("Enables / Disables receive interrupt")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableRxInterrupt")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool EthCtrlEnableRxInterrupt
        {
            get { return _EthCtrlEnableRxInterrupt.GetValue(); }
            set { _EthCtrlEnableRxInterrupt.SetValue(value); }
        }

        [Category("EthCtrlConfig")]
        [Description("Enables / Disables transmit interrupt")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableTxInterrupt")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool EthCtrlEnableTxInterrupt
        {
            get { return _EthCtrlEnableTxInterrupt.GetValue(); }
            set { _EthCtrlEnableTxInterrupt.SetValue(value); }
        }

        [Category("EthCtrlConfig")]
        [Description("Specifies the instance ID of the configured controller.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlIdx")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Parameter)]
        public long EthCtrlIdx
        {
            get { return _EthCtrlIdx.GetValue(); }
            set { _EthCtrlIdx.SetValue(value); }
        }

        [Category("EthCtrlConfig")]
        [Description("Defines the MAC layer type of the ethernet controller.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlMacLayerType")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Parameter)]
        public EnumEthCtrlMacLayerType EthCtrlMacLayerType
        {
            get { return _EthCtrlMacLayerType.GetValue(); }
            set { _EthCtrlMacLayerType.SetValue(value); }
        }

        [Category("EthCtrlConfig")]
        [Description("Specifies the unique 48-bit physical address (MAC address) of the controller in network byte order.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlPhyAddress")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.String)]
        [PropertyType(EnumPropertyType.Parameter)]
        public string EthCtrlPhyAddress
        {
            get { return _EthCtrlPhyAddress.GetValue(); }
            set { _EthCtrlPhyAddress.SetValue(value); }
        }

        [Category("EthCtrlConfigEgress")]
        [Description("Configuration of one Ethernet controler egress behavior.")]
        [UUID("DSECUC:69e889fc-ee39-474d-bac1-d0f7db4be05f")]
        [ShortName("EthCtrlConfigEgress")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IEthCtrlConfigEgress EthCtrlConfigEgress
        {
            get { return _EthCtrlConfigEgress.Item; }
        }

        [Category("EthCtrlConfigIngress")]
        [Description("Configuration of one Ethernet controler ingress behavior.")]
        [UUID("DSECUC:b847b050-603d-4894-8abe-1896e28365a9")]
        [ShortName("EthCtrlConfigIngress")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IEthCtrlConfigIngress EthCtrlConfigIngress
        {
            get { return _EthCtrlConfigIngress.Item; }
        }

        [Category("EthDemEventParameterRefs")]
        [Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
        [UUID("DSECUC:882a9f65-d635-448d-8a8d-9c0d12c0538b")]
        [ShortName("EthDemEventParameterRefs")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IEthDemEventParameterRefs> EthDemEventParameterRefs
        {
            get { return _EthDemEventParameterRefs; }
        }

        private void _init()
        {
            _EthCtrlEnableMii = new Parameter<bool>(this, "EthCtrlEnableMii");
            _EthCtrlEnableRxInterrupt = new Parameter<bool>(this, "EthCtrlEnableRxInterrupt");
            _EthCtrlEnableTxInterrupt = new Parameter<bool>(this, "EthCtrlEnableTxInterrupt");
            _EthCtrlIdx = new Parameter<long>(this, "EthCtrlIdx");
            _EthCtrlMacLayerType = new Parameter<EnumEthCtrlMacLayerType>(this, "EthCtrlMacLayerType");
            _EthCtrlPhyAddress = new Parameter<string>(this, "EthCtrlPhyAddress");
            _EthCtrlConfigEgress = new Container<EthCtrlConfigEgress>(this);
            _EthCtrlConfigIngress = new Container<EthCtrlConfigIngress>(this);
            _EthDemEventParameterRefs = new Containers<EthDemEventParameterRefs, IEthDemEventParameterRefs>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("EthCtrlEnableMii", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableMii" }),
            new ContainerPropertyInformation("EthCtrlEnableRxInterrupt", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableRxInterrupt" }),
            new ContainerPropertyInformation("EthCtrlEnableTxInterrupt", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableTxInterrupt" }),
            new ContainerPropertyInformation("EthCtrlIdx", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlIdx" }),
            new ContainerPropertyInformation("EthCtrlMacLayerType", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlMacLayerType" }),
            new ContainerPropertyInformation("EthCtrlPhyAddress", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlPhyAddress" }),
            new ContainerPropertyInformation("EthCtrlConfigEgress", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress" }),
            new ContainerPropertyInformation("EthCtrlConfigIngress", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress" }),
            new ContainerPropertyInformation("EthDemEventParameterRefs", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs" })
        };

        void IModuleContainer.SetName(string name) { base.SetName(name); }
        bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        string IModuleContainer.Description { get { return base.Description; } 
            set { base.Description = value;  } }
    }
}
