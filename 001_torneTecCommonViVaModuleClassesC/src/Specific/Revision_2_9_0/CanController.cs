#pragma warning disable 618

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Collections;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

    /// <summary>
    /// This container contains the configuration parameters of the CAN controller(s).
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanController")]
    [DescriptionAttribute("This container contains the configuration parameters of the CAN controller(s).")]
    [UUIDAttribute("DSECUC:33a6f7e7-e1ca-412c-b551-1c12d773654d")]
    [ShortNameAttribute("CanController")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Normal)]
    public class CanController : ContainerBase, ICanController
    {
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
        private Parameter<string> _CanControllerDefaultBaudrate = null;
        private Parameter<string> _CanCpuClockRef = null;
        private Parameter<string> _CanWakeupSourceRef = null;
        private Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.CanControllerBaudrateConfig, ICanControllerBaudrateConfig> _CanControllerBaudrateConfig;
        
        public CanController()
        {
           _init();		
        }

        public CanController(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();		
        }
    
        /// <summary>
        /// Enables / disables API Can_MainFunction_BusOff() for handling busoff events in polling mode.
        /// </summary>
        [CategoryAttribute("CanController")]
        [DescriptionAttribute("Enables / disables API Can_MainFunction_BusOff() for handling busoff events in polling mode.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanBusoffProcessing")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Implements)]
        public EnumCanBusoffProcessing CanBusoffProcessing
        {
            get { return _CanBusoffProcessing.GetValue(); }
            set { _CanBusoffProcessing.SetValue(value); }
        }
        
        
        /// <summary>
        /// Defines if a CAN controller is used in the configuration.
        /// </summary>
        [CategoryAttribute("CanController")]
        [DescriptionAttribute("Defines if a CAN controller is used in the configuration.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerActivation")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Implements)]
        public bool CanControllerActivation
        {
            get { return _CanControllerActivation.GetValue(); }
            set { _CanControllerActivation.SetValue(value); }
        }
        
        
        /// <summary>
        /// Specifies the CAN controller base address.
        /// </summary>
        [CategoryAttribute("CanController")]
        [DescriptionAttribute("Specifies the CAN controller base address.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaseAddress")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Implements)]
        public long CanControllerBaseAddress
        {
            get { return _CanControllerBaseAddress.GetValue(); }
            set { _CanControllerBaseAddress.SetValue(value); }
        }
        
        
        /// <summary>
        /// This parameter provides the controller ID which is unique in a given CAN Driver. The value for this parameter starts with 0 and continue without any gaps.
        /// </summary>
        [CategoryAttribute("CanController")]
        [DescriptionAttribute("This parameter provides the controller ID which is unique in a given CAN Driver. The value for this parameter starts with 0 and continue without any gaps.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Implements)]
        public long CanControllerId
        {
            get { return _CanControllerId.GetValue(); }
            set { _CanControllerId.SetValue(value); }
        }
        
        
        /// <summary>
        /// This parameter provides the CanIf abstract controller ID which is globally unique for all Can drivers used by the CanIf Module in the ECU-AL.
        /// </summary>
        [CategoryAttribute("CanController")]
        [DescriptionAttribute("This parameter provides the CanIf abstract controller ID which is globally unique for all Can drivers used by the CanIf Module in the ECU-AL.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanIfAbstractControllerId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Implements)]
        public long? CanIfAbstractControllerId
        {
            get { return _CanIfAbstractControllerId.GetValue(); }
            set { _CanIfAbstractControllerId.SetValue(value); }
        }
        
        
        /// <summary>
        /// Enables / disables API Can_MainFunction_Read() for handling PDU reception events in polling mode.
        /// </summary>
        [CategoryAttribute("CanController")]
        [DescriptionAttribute("Enables / disables API Can_MainFunction_Read() for handling PDU reception events in polling mode.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanRxProcessing")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Implements)]
        public EnumCanRxProcessing CanRxProcessing
        {
            get { return _CanRxProcessing.GetValue(); }
            set { _CanRxProcessing.SetValue(value); }
        }
        
        
        /// <summary>
        /// Enables / disables API Can_MainFunction_Write() for handling PDU transmission events in polling mode.
        /// </summary>
        [CategoryAttribute("CanController")]
        [DescriptionAttribute("Enables / disables API Can_MainFunction_Write() for handling PDU transmission events in polling mode.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanTxProcessing")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Implements)]
        public EnumCanTxProcessing CanTxProcessing
        {
            get { return _CanTxProcessing.GetValue(); }
            set { _CanTxProcessing.SetValue(value); }
        }
        
        
        /// <summary>
        /// Adds / removes the service Can_CheckWakeup() from the code.
        /// </summary>
        [CategoryAttribute("CanController")]
        [DescriptionAttribute("Adds / removes the service Can_CheckWakeup() from the code.")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupFunctionalityAPI")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Implements)]
        public bool CanWakeupFunctionalityAPI
        {
            get { return _CanWakeupFunctionalityAPI.GetValue(); }
            set { _CanWakeupFunctionalityAPI.SetValue(value); }
        }
        
        
        /// <summary>
        /// Enables / disables API Can_MainFunction_Wakeup() for handling wakeup events in polling mode.
        /// </summary>
        [CategoryAttribute("CanController")]
        [DescriptionAttribute("Enables / disables API Can_MainFunction_Wakeup() for handling wakeup events in polling mode.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupProcessing")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Implements)]
        public EnumCanWakeupProcessing CanWakeupProcessing
        {
            get { return _CanWakeupProcessing.GetValue(); }
            set { _CanWakeupProcessing.SetValue(value); }
        }
        
        
        /// <summary>
        /// CAN driver support for wakeup over CAN Bus.
        /// </summary>
        [CategoryAttribute("CanController")]
        [DescriptionAttribute("CAN driver support for wakeup over CAN Bus.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSupport")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Implements)]
        public bool CanWakeupSupport
        {
            get { return _CanWakeupSupport.GetValue(); }
            set { _CanWakeupSupport.SetValue(value); }
        }
        
        
        /// <summary>
        /// Reference to baudrate configuration container configured for the Can Controller.
        /// </summary>
        [CategoryAttribute("CanController")]
        [DescriptionAttribute("Reference to baudrate configuration container configured for the Can Controller.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerDefaultBaudrate")]
        [ParameterTypeAttribute(EnumParameterType.ReferenceOnData)]
        [PropertyTypeAttribute(EnumPropertyType.References)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Can/CanConfigSet/CanController/CanControllerBaudrateConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanControllerDefaultBaudrate
        {
            get { return _CanControllerDefaultBaudrate.GetValue(); }
            set { _CanControllerDefaultBaudrate.SetValue(value); }
        }
        
        
        /// <summary>
        /// Reference to the CPU clock configuration, which is set in the MCU driver configuration
        /// </summary>
        [CategoryAttribute("CanController")]
        [DescriptionAttribute("Reference to the CPU clock configuration, which is set in the MCU driver configuration")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanCpuClockRef")]
        [ParameterTypeAttribute(EnumParameterType.ReferenceOnData)]
        [PropertyTypeAttribute(EnumPropertyType.References)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanCpuClockRef
        {
            get { return _CanCpuClockRef.GetValue(); }
            set { _CanCpuClockRef.SetValue(value); }
        }
        
        
        /// <summary>
        /// This parameter contains a reference to the Wakeup Source for this controller as defined in the ECU State Manager.
        /// </summary>
        [CategoryAttribute("CanController")]
        [DescriptionAttribute("This parameter contains a reference to the Wakeup Source for this controller as defined in the ECU State Manager.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSourceRef")]
        [ParameterTypeAttribute(EnumParameterType.ReferenceOnDefinition)]
        [PropertyTypeAttribute(EnumPropertyType.References)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuM/EcuMConfiguration/EcuMCommonConfiguration/EcuMWakeupSource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanWakeupSourceRef
        {
            get { return _CanWakeupSourceRef.GetValue(); }
            set { _CanWakeupSourceRef.SetValue(value); }
        }
        
    #region Container Access
    
        /// <summary>
        /// This container contains bit timing related configuration parameters of the CAN controller(s).
        /// </summary>
        [CategoryAttribute("CanControllerBaudrateConfig")]
        [DescriptionAttribute("This container contains bit timing related configuration parameters of the CAN controller(s).")]
        [UUIDAttribute("DSECUC:72b85a56-8d38-464c-8352-16b834511bd9")]
        [ShortNameAttribute("CanControllerBaudrateConfig")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig")]
        [PropertyTypeAttribute(EnumPropertyType.ContainedContainer)]
        [Browsable(false)]
        public IContainers<ICanControllerBaudrateConfig> CanControllerBaudrateConfig
        {
            get { return _CanControllerBaudrateConfig; }
        }
    #endregion

        private void _init()
        {
            // create implementing and referencing parameters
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
            _CanControllerDefaultBaudrate = new Parameter<string>(this, "CanControllerDefaultBaudrate");
            _CanCpuClockRef = new Parameter<string>(this, "CanCpuClockRef");
            _CanWakeupSourceRef = new Parameter<string>(this, "CanWakeupSourceRef");
    
            // create contained containers
            _CanControllerBaudrateConfig = new Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.CanControllerBaudrateConfig, ICanControllerBaudrateConfig>(this, false);
        }
            
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    
	    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
              new ContainerPropertyInformation("CanBusoffProcessing", EnumPropertyType.Implements, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanBusoffProcessing"})
            , new ContainerPropertyInformation("CanControllerActivation", EnumPropertyType.Implements, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerActivation"})
            , new ContainerPropertyInformation("CanControllerBaseAddress", EnumPropertyType.Implements, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaseAddress"})
            , new ContainerPropertyInformation("CanControllerId", EnumPropertyType.Implements, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerId"})
            , new ContainerPropertyInformation("CanIfAbstractControllerId", EnumPropertyType.Implements, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanIfAbstractControllerId"})
            , new ContainerPropertyInformation("CanRxProcessing", EnumPropertyType.Implements, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanRxProcessing"})
            , new ContainerPropertyInformation("CanTxProcessing", EnumPropertyType.Implements, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanTxProcessing"})
            , new ContainerPropertyInformation("CanWakeupFunctionalityAPI", EnumPropertyType.Implements, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupFunctionalityAPI"})
            , new ContainerPropertyInformation("CanWakeupProcessing", EnumPropertyType.Implements, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupProcessing"})
            , new ContainerPropertyInformation("CanWakeupSupport", EnumPropertyType.Implements, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSupport"})
            , new ContainerPropertyInformation("CanControllerDefaultBaudrate", EnumPropertyType.References, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerDefaultBaudrate"})
            , new ContainerPropertyInformation("CanCpuClockRef", EnumPropertyType.References, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanCpuClockRef"})
            , new ContainerPropertyInformation("CanWakeupSourceRef", EnumPropertyType.References, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSourceRef"})
            , new ContainerPropertyInformation("CanControllerBaudrateConfig", EnumPropertyType.ContainedContainer, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig"})
        };
           
        #region Explicit interface implementation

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

        
        #endregion
    }
}
