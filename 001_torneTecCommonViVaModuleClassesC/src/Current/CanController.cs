using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUID("DSECUC:33a6f7e7-e1ca-412c-b551-1c12d773654d")]
    [ShortName("CanController")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("ANY")]
    [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController")]
    [Category("CanController")]
    [Description("This container contains the configuration parameters of the CAN controller(s).")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Module)]
    public class CanController : ContainerBase, ICanController
    {
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("CanBusoffProcessing", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanBusoffProcessing" }),
            new ContainerPropertyInformation("CanControllerActivation", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerActivation" }),
            new ContainerPropertyInformation("CanControllerBaseAddress", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaseAddress" }),
            new ContainerPropertyInformation("CanControllerId", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerId" }),
            new ContainerPropertyInformation("CanIfAbstractControllerId", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanIfAbstractControllerId" }),
            new ContainerPropertyInformation("CanRxProcessing", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanRxProcessing" }),
            new ContainerPropertyInformation("CanTxProcessing", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanTxProcessing" }),
            new ContainerPropertyInformation("CanWakeupFunctionalityAPI", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupFunctionalityAPI" }),
            new ContainerPropertyInformation("CanWakeupProcessing", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupProcessing" }),
            new ContainerPropertyInformation("CanWakeupSupport", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSupport" }),
            new ContainerPropertyInformation("CanSetExtendedCanFrameIdFlag", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanSetExtendedCanFrameIdFlag" }),
            new ContainerPropertyInformation("CanSetCanFdFrameIdFlag", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanSetCanFdFrameIdFlag" }),
            new ContainerPropertyInformation("CanControllerDefaultBaudrate", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerDefaultBaudrate" }),
            new ContainerPropertyInformation("CanCpuClockRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanCpuClockRef" }),
            new ContainerPropertyInformation("CanWakeupSourceRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSourceRef" }),
            new ContainerPropertyInformation("CanControllerBaudrateConfig", EnumPropertyType.Foreign, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig" })
        };
        
        private Parameter<EnumCanBusoffProcessing> _CanBusoffProcessing;
        private Parameter<bool> _CanControllerActivation;
        private Parameter<long> _CanControllerBaseAddress;
        private Parameter<long> _CanControllerId;
        private Parameter<long?> _CanIfAbstractControllerId;
        private Parameter<EnumCanRxProcessing> _CanRxProcessing;
        private Parameter<EnumCanTxProcessing> _CanTxProcessing;
        private Parameter<bool> _CanWakeupFunctionalityAPI;
        private Parameter<EnumCanWakeupProcessing> _CanWakeupProcessing;
        private Parameter<bool> _CanWakeupSupport;
        private Parameter<bool?> _CanSetExtendedCanFrameIdFlag;
        private Parameter<bool?> _CanSetCanFdFrameIdFlag;
        private Parameter<string> _CanControllerDefaultBaudrate;
        private Parameter<string> _CanCpuClockRef;
        private Parameter<string> _CanWakeupSourceRef;
        private Containers<CanControllerBaudrateConfig, ICanControllerBaudrateConfig> _CanControllerBaudrateConfig;
        
        public CanController()
        {
            _init();
        }
        
        public CanController(IContainerHome parent, string name) : 
                base(parent, name)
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
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Parameter)]
        public EnumCanBusoffProcessing CanBusoffProcessing
        {
            get
            {
                return _CanBusoffProcessing.GetValue();
            }
            set
            {
                _CanBusoffProcessing.SetValue(value);
            }
        }
        
        [Category("CanController")]
        [Description("Defines if a CAN controller is used in the configuration.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerActivation")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool CanControllerActivation
        {
            get
            {
                return _CanControllerActivation.GetValue();
            }
            set
            {
                _CanControllerActivation.SetValue(value);
            }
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
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Parameter)]
        public long CanControllerBaseAddress
        {
            get
            {
                return _CanControllerBaseAddress.GetValue();
            }
            set
            {
                _CanControllerBaseAddress.SetValue(value);
            }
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
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Parameter)]
        public long CanControllerId
        {
            get
            {
                return _CanControllerId.GetValue();
            }
            set
            {
                _CanControllerId.SetValue(value);
            }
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
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Parameter)]
        public long? CanIfAbstractControllerId
        {
            get
            {
                return _CanIfAbstractControllerId.GetValue();
            }
            set
            {
                _CanIfAbstractControllerId.SetValue(value);
            }
        }
        
        [Category("CanController")]
        [Description("Enables / disables API Can_MainFunction_Read() for handling PDU reception events in polling mode.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanRxProcessing")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Parameter)]
        public EnumCanRxProcessing CanRxProcessing
        {
            get
            {
                return _CanRxProcessing.GetValue();
            }
            set
            {
                _CanRxProcessing.SetValue(value);
            }
        }
        
        [Category("CanController")]
        [Description("Enables / disables API Can_MainFunction_Write() for handling PDU transmission events in polling mode.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanTxProcessing")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Parameter)]
        public EnumCanTxProcessing CanTxProcessing
        {
            get
            {
                return _CanTxProcessing.GetValue();
            }
            set
            {
                _CanTxProcessing.SetValue(value);
            }
        }
        
        [Category("CanController")]
        [Description("Adds / removes the service Can_CheckWakeup() from the code.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupFunctionalityAPI")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool CanWakeupFunctionalityAPI
        {
            get
            {
                return _CanWakeupFunctionalityAPI.GetValue();
            }
            set
            {
                _CanWakeupFunctionalityAPI.SetValue(value);
            }
        }
        
        [Category("CanController")]
        [Description("Enables / disables API Can_MainFunction_Wakeup() for handling wakeup events in polling mode.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupProcessing")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Parameter)]
        public EnumCanWakeupProcessing CanWakeupProcessing
        {
            get
            {
                return _CanWakeupProcessing.GetValue();
            }
            set
            {
                _CanWakeupProcessing.SetValue(value);
            }
        }
        
        [Category("CanController")]
        [Description("CAN driver support for wakeup over CAN Bus.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSupport")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool CanWakeupSupport
        {
            get
            {
                return _CanWakeupSupport.GetValue();
            }
            set
            {
                _CanWakeupSupport.SetValue(value);
            }
        }
        
        [Category("CanController")]
        [Description("In case of an Extended CAN frame, the Can module shall convert the ID to a standardized format since the Upper layer (CANIF) does not know whether the received CAN frame is a Standard CAN frame or Extended CAN frame. In case of an Extended CAN frame, MSB of a received CAN frame ID needs to be made as 1 to mark the received CAN frame as Extended.")]
        [DefaultValue("false")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanSetExtendedCanFrameIdFlag")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool? CanSetExtendedCanFrameIdFlag
        {
            get
            {
                return _CanSetExtendedCanFrameIdFlag.GetValue();
            }
            set
            {
                _CanSetExtendedCanFrameIdFlag.SetValue(value);
            }
        }
        
        [Category("CanController")]
        [Description("In case of a CAN FD frame, the Can module shall convert the ID to a standardized format since the Upper layer (CANIF) does not know whether the received CAN frame is a CAN frame or CAN FD frame. In case of an CAN FD frame, second MSB of a received CAN frame ID needs to be made as 1 to mark the received CAN frame as CAN FD frame.")]
        [DefaultValue("false")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanSetCanFdFrameIdFlag")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool? CanSetCanFdFrameIdFlag
        {
            get
            {
                return _CanSetCanFdFrameIdFlag.GetValue();
            }
            set
            {
                _CanSetCanFdFrameIdFlag.SetValue(value);
            }
        }
        
        [Category("CanController")]
        [Description("Reference to baudrate configuration container configured for the Can Controller.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerDefaultBaudrate")]
        [ParameterType(EnumParameterType.InstanceReference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Can/CanConfigSet/CanController/CanControllerBaudrateConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanControllerDefaultBaudrate
        {
            get
            {
                return _CanControllerDefaultBaudrate.GetValue();
            }
            set
            {
                _CanControllerDefaultBaudrate.SetValue(value);
            }
        }
        
        [Category("CanController")]
        [Description("Reference to the CPU clock configuration, which is set in the MCU driver configuration")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanCpuClockRef")]
        [ParameterType(EnumParameterType.InstanceReference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanCpuClockRef
        {
            get
            {
                return _CanCpuClockRef.GetValue();
            }
            set
            {
                _CanCpuClockRef.SetValue(value);
            }
        }
        
        [Category("CanController")]
        [Description("This parameter contains a reference to the Wakeup Source for this controller as defined in the ECU State Manager.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSourceRef")]
        [ParameterType(EnumParameterType.LinktimeInstanceReference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/EcuM/EcuMConfiguration/EcuMCommonConfiguration/EcuMWakeupSource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanWakeupSourceRef
        {
            get
            {
                return _CanWakeupSourceRef.GetValue();
            }
            set
            {
                _CanWakeupSourceRef.SetValue(value);
            }
        }
        
        [Description("This container contains bit timing related configuration parameters of the CAN controller(s).")]
        [Category("CanControllerBaudrateConfig")]
        [UUID("DSECUC:72b85a56-8d38-464c-8352-16b834511bd9")]
        [ShortName("CanControllerBaudrateConfig")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("ANY")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig")]
        [PropertyType(EnumPropertyType.Foreign)]
        [Browsable(false)]
        public IContainers<ICanControllerBaudrateConfig> CanControllerBaudrateConfig
        {
            get
            {
                return _CanControllerBaudrateConfig;
            }
        }
        
        private void _init()
        {
            _CanBusoffProcessing = new Parameter<EnumCanBusoffProcessing>(this, "CanBusoffProcessing");
            _CanControllerActivation = new Parameter<bool>(this, "CanControllerActivation");
            _CanControllerBaseAddress = new Parameter<long>(this, "CanControllerBaseAddress");
            _CanControllerId = new Parameter<long>(this, "CanControllerId");
            _CanIfAbstractControllerId = new Parameter<long?>(this, "CanIfAbstractControllerId");
            _CanRxProcessing = new Parameter<EnumCanRxProcessing>(this, "CanRxProcessing");
            _CanTxProcessing = new Parameter<EnumCanTxProcessing>(this, "CanTxProcessing");
            _CanWakeupFunctionalityAPI = new Parameter<bool>(this, "CanWakeupFunctionalityAPI");
            _CanWakeupFunctionalityAPI.SetValue(false);
            _CanWakeupProcessing = new Parameter<EnumCanWakeupProcessing>(this, "CanWakeupProcessing");
            _CanWakeupSupport = new Parameter<bool>(this, "CanWakeupSupport");
            _CanSetExtendedCanFrameIdFlag = new Parameter<bool?>(this, "CanSetExtendedCanFrameIdFlag");
            _CanSetCanFdFrameIdFlag = new Parameter<bool?>(this, "CanSetCanFdFrameIdFlag");
            _CanControllerDefaultBaudrate = new Parameter<string>(this, "CanControllerDefaultBaudrate");
            _CanCpuClockRef = new Parameter<string>(this, "CanCpuClockRef");
            _CanWakeupSourceRef = new Parameter<string>(this, "CanWakeupSourceRef");
            _CanControllerBaudrateConfig = new Containers<CanControllerBaudrateConfig, ICanControllerBaudrateConfig>(this, false);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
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
