namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{using global::System;using global::System.Collections.Generic;using global::System.ComponentModel;
using System.CodeDom.Compiler;using global::torneTec.CmnEcuConfigBaseServices;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanController")]
    [Description("This container contains the configuration parameters of the CAN controller(s).")]
    [UUID("DSECUC:33a6f7e7-e1ca-412c-b551-1c12d773654d")]
    [ShortName("CanController")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController")]
    [Browsable(false)]
    [ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.fixedContainer)]
    public class CanController : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ICanController, IModuleContainer
    {
        public CanController()
        {
            _init();
        }

        public CanController(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        [Category("CanController")]
        [Description("Enables / disables API Can_MainFunction_BusOff() for handling busoff events in polling mode.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanBusoffProcessing")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.enumeration)]
        [PropertyType(EnumPropertyType.unknown)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumCanBusoffProcessing CanBusoffProcessing
        {
            get { return _CanBusoffProcessing.GetValue(); }
            set { _CanBusoffProcessing.SetValue(value); }
        }

        [Category("CanController")]
        [Description("Defines if a CAN controller is used in the configuration.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerActivation")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.boolean)]
        [PropertyType(EnumPropertyType.unknown)]
        public bool CanControllerActivation
        {
            get { return _CanControllerActivation.GetValue(); }
            set { _CanControllerActivation.SetValue(value); }
        }

        [Category("CanController")]
        [Description("Specifies the CAN controller base address.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaseAddress")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.integer)]
        [PropertyType(EnumPropertyType.unknown)]
        public long CanControllerBaseAddress
        {
            get { return _CanControllerBaseAddress.GetValue(); }
            set { _CanControllerBaseAddress.SetValue(value); }
        }

        [Category("CanController")]
        [Description("This parameter provides the controller ID which is unique in a given CAN Driver. The value for this parameter starts with 0 and continue without any gaps.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerId")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.integer)]
        [PropertyType(EnumPropertyType.unknown)]
        public long CanControllerId
        {
            get { return _CanControllerId.GetValue(); }
            set { _CanControllerId.SetValue(value); }
        }

        [Category("CanController")]
        [Description("This parameter provides the CanIf abstract controller ID which is globally unique for all Can drivers used by the CanIf Module in the ECU-AL.")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanIfAbstractControllerId")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.integer)]
        [PropertyType(EnumPropertyType.unknown)]
        public long? CanIfAbstractControllerId
        {
            get { return _CanIfAbstractControllerId.GetValue(); }
            set { _CanIfAbstractControllerId.SetValue(value); }
        }

        [Category("CanController")]
        [Description("Enables / disables API Can_MainFunction_Read() for handling PDU reception events in polling mode.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanRxProcessing")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.enumeration)]
        [PropertyType(EnumPropertyType.unknown)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumCanRxProcessing CanRxProcessing
        {
            get { return _CanRxProcessing.GetValue(); }
            set { _CanRxProcessing.SetValue(value); }
        }

        [Category("CanController")]
        [Description("Enables / disables API Can_MainFunction_Write() for handling PDU transmission events in polling mode.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanTxProcessing")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.enumeration)]
        [PropertyType(EnumPropertyType.unknown)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumCanTxProcessing CanTxProcessing
        {
            get { return _CanTxProcessing.GetValue(); }
            set { _CanTxProcessing.SetValue(value); }
        }

        [Category("CanController")]
        [Description("Adds / removes the service Can_CheckWakeup() from the code.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupFunctionalityAPI")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.boolean)]
        [PropertyType(EnumPropertyType.unknown)]
        public bool CanWakeupFunctionalityAPI
        {
            get { return _CanWakeupFunctionalityAPI.GetValue(); }
            set { _CanWakeupFunctionalityAPI.SetValue(value); }
        }

        [Category("CanController")]
        [Description("Enables / disables API Can_MainFunction_Wakeup() for handling wakeup events in polling mode.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupProcessing")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.enumeration)]
        [PropertyType(EnumPropertyType.unknown)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumCanWakeupProcessing CanWakeupProcessing
        {
            get { return _CanWakeupProcessing.GetValue(); }
            set { _CanWakeupProcessing.SetValue(value); }
        }

        [Category("CanController")]
        [Description("CAN driver support for wakeup over CAN Bus.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSupport")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.boolean)]
        [PropertyType(EnumPropertyType.unknown)]
        public bool CanWakeupSupport
        {
            get { return _CanWakeupSupport.GetValue(); }
            set { _CanWakeupSupport.SetValue(value); }
        }

        [Category("CanController")]
        [Description("Reference to baudrate configuration container configured for the Can Controller.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerDefaultBaudrate")]
        [ParameterType(EnumParameterType.reference)]
        [PropertyType(EnumPropertyType.single)]
        [DestinationRef("/AUTOSAR/EcucDefs/Can/CanConfigSet/CanController/CanControllerBaudrateConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanControllerDefaultBaudrate
        {
            get { return _CanControllerDefaultBaudrate.GetValue(); }
            set { _CanControllerDefaultBaudrate.SetValue(value); }
        }

        [Category("CanController")]
        [Description("Reference to the CPU clock configuration, which is set in the MCU driver configuration")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanCpuClockRef")]
        [ParameterType(EnumParameterType.reference)]
        [PropertyType(EnumPropertyType.single)]
        [DestinationRef("/AUTOSAR/EcucDefs/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanCpuClockRef
        {
            get { return _CanCpuClockRef.GetValue(); }
            set { _CanCpuClockRef.SetValue(value); }
        }

        [Category("CanController")]
        [Description("This parameter contains a reference to the Wakeup Source for this controller as defined in the ECU State Manager.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSourceRef")]
        [ParameterType(EnumParameterType.symbolicNameReference)]
        [PropertyType(EnumPropertyType.single)]
        [DestinationRef("/AUTOSAR/EcucDefs/EcuM/EcuMConfiguration/EcuMCommonConfiguration/EcuMWakeupSource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanWakeupSourceRef
        {
            get { return _CanWakeupSourceRef.GetValue(); }
            set { _CanWakeupSourceRef.SetValue(value); }
        }

        [Category("CanControllerBaudrateConfig")]
        [Description("This container contains bit timing related configuration parameters of the CAN controller(s).")]
        [UUID("DSECUC:72b85a56-8d38-464c-8352-16b834511bd9")]
        [ShortName("CanControllerBaudrateConfig")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig")]
        [PropertyType(EnumPropertyType.multiple)]
        [Browsable(false)]
        public IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ICanControllerBaudrateConfig> CanControllerBaudrateConfig
        {
          get { return _CanControllerBaudrateConfig; }
        }

        private void _init()
        {
            _CanBusoffProcessing = new Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumCanBusoffProcessing>(this, "CanBusoffProcessing");
            _CanControllerActivation = new Parameter<bool>(this, "CanControllerActivation");
            _CanControllerBaseAddress = new Parameter<long>(this, "CanControllerBaseAddress");
            _CanControllerId = new Parameter<long>(this, "CanControllerId");
            _CanIfAbstractControllerId = new Parameter<long?>(this, "CanIfAbstractControllerId");
            _CanRxProcessing = new Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumCanRxProcessing>(this, "CanRxProcessing");
            _CanTxProcessing = new Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumCanTxProcessing>(this, "CanTxProcessing");
            _CanWakeupFunctionalityAPI = new Parameter<bool>(this, "CanWakeupFunctionalityAPI");
            _CanWakeupFunctionalityAPI.SetValue(false);
            _CanWakeupProcessing = new Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumCanWakeupProcessing>(this, "CanWakeupProcessing");
            _CanWakeupSupport = new Parameter<bool>(this, "CanWakeupSupport");
            _CanControllerDefaultBaudrate = new Parameter<string>(this, "CanControllerDefaultBaudrate");
            _CanCpuClockRef = new Parameter<string>(this, "CanCpuClockRef");
            _CanWakeupSourceRef = new Parameter<string>(this, "CanWakeupSourceRef");
            _CanControllerBaudrateConfig = new Containers<CanControllerBaudrateConfig, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ICanControllerBaudrateConfig>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }
        private static readonly ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("CanBusoffProcessing", EnumPropertyType.unknown, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanBusoffProcessing"}),
            new ContainerPropertyInformation("CanControllerActivation", EnumPropertyType.unknown, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerActivation"}),
            new ContainerPropertyInformation("CanControllerBaseAddress", EnumPropertyType.unknown, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaseAddress"}),
            new ContainerPropertyInformation("CanControllerId", EnumPropertyType.unknown, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerId"}),
            new ContainerPropertyInformation("CanIfAbstractControllerId", EnumPropertyType.unknown, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanIfAbstractControllerId"}),
            new ContainerPropertyInformation("CanRxProcessing", EnumPropertyType.unknown, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanRxProcessing"}),
            new ContainerPropertyInformation("CanTxProcessing", EnumPropertyType.unknown, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanTxProcessing"}),
            new ContainerPropertyInformation("CanWakeupFunctionalityAPI", EnumPropertyType.unknown, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupFunctionalityAPI"}),
            new ContainerPropertyInformation("CanWakeupProcessing", EnumPropertyType.unknown, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupProcessing"}),
            new ContainerPropertyInformation("CanWakeupSupport", EnumPropertyType.unknown, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSupport"}),
            new ContainerPropertyInformation("CanControllerDefaultBaudrate", EnumPropertyType.single, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerDefaultBaudrate"}),
            new ContainerPropertyInformation("CanCpuClockRef", EnumPropertyType.single, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanCpuClockRef"}),
            new ContainerPropertyInformation("CanWakeupSourceRef", EnumPropertyType.single, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSourceRef"}),
            new ContainerPropertyInformation("CanControllerBaudrateConfig", EnumPropertyType.multiple, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig"}),
        };
        private Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumCanBusoffProcessing> _CanBusoffProcessing;
        private Parameter<bool> _CanControllerActivation;
        private Parameter<long> _CanControllerBaseAddress;
        private Parameter<long> _CanControllerId;
        private Parameter<long?> _CanIfAbstractControllerId;
        private Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumCanRxProcessing> _CanRxProcessing;
        private Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumCanTxProcessing> _CanTxProcessing;
        private Parameter<bool> _CanWakeupFunctionalityAPI;
        private Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumCanWakeupProcessing> _CanWakeupProcessing;
        private Parameter<bool> _CanWakeupSupport;
        private Parameter<string> _CanControllerDefaultBaudrate;
        private Parameter<string> _CanCpuClockRef;
        private Parameter<string> _CanWakeupSourceRef;
        private Containers<CanControllerBaudrateConfig, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ICanControllerBaudrateConfig> _CanControllerBaudrateConfig;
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
            get
            {
                return base.DefinitionReference;
            }
        }
        string IModuleContainer.Description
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
