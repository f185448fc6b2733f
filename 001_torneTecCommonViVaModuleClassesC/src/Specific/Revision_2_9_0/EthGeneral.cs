namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0 {
    using torneTec.CmnEcuConfigBaseServices;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
    
    
    /// <summary>General configuration of Ethernet Driver module</summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("EthGeneral")]
    [Description("General configuration of Ethernet Driver module")]
    [UUID("DSECUC:b30ed603-577f-40c8-803c-574ad1671025")]
    [ShortName("EthGeneral")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Eth/EthGeneral")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.MultiParamsContainer)]
    public class EthGeneral : ContainerBase, IEthGeneral {
        
        /// <summary>Switches the development error detection and notification on or off.</summary>
        private Parameter<bool> _EthDevErrorDetect;
        
        /// <summary>Enables / Disables Eth_GetCounterValues API.</summary>
        private Parameter<bool> _EthGetDropCountApi;
        
        /// <summary>Enables / Disables Eth_GetEtherStats API.</summary>
        private Parameter<bool> _EthGetEtherStatsApi;
        
        /// <summary>Enables/Disables Eth_GetTxErrorCounterValues API.</summary>
        private Parameter<bool> _EthGetTxErrorCounterValuesApi;
        
        /// <summary>Enables/Disables Eth_GetTxStats API.</summary>
        private Parameter<bool> _EthGetTxStatsApi;
        
        /// <summary>Enables/Disables the GlobalTime APIs used amongst others by Global Time Synchronization over Ethernet.</summary>
        private Parameter<bool> _EthGlobalTimeSupport;
        
        /// <summary>Defines the Autosar Version of the EthIf module above this Eth Driver Module</summary>
        private Parameter<EnumEthIfARVersion> _EthIfARVersion;
        
        /// <summary>Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.</summary>
        private Parameter<long> _EthIndex;
        
        /// <summary>Specifies the period of main function Eth_MainFunction in seconds. Ethernet driver does not require this information but the BSW scheduler.</summary>
        private Parameter<double> _EthMainFunctionPeriod;
        
        /// <summary>Limits the total number of supported controllers.</summary>
        private Parameter<long> _EthMaxCtrlsSupported;
        
        /// <summary>Enables/Disables optional API Eth_UpdatePhysAddrFilter.</summary>
        private Parameter<bool> _EthUpdatePhysAddrFilter;
        
        /// <summary>Enables / Disables version info API</summary>
        private Parameter<bool> _EthVersionInfoApi;
        
        /// <summary>Configuration of hardware offloading features.</summary>
        private Container<EthCtrlOffloading> _EthCtrlOffloading;

        /// <summary>
        /// DO NOT USE. Only for internal purpose.
        /// </summary>
        public EthGeneral() {
            _init();
        }
        
        /// <summary>
        /// DO NOT USE. Only for internal purpose.
        /// </summary>
        /// <param name="parent">The parent IContainerHome implementation</param>
        /// <param name="name">The name of the containing module</param>
        public EthGeneral(IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        
        /// <summary>Switches the development error detection and notification on or off.</summary>
        [Category("EthGeneral")]
        [Description("Switches the development error detection and notification on or off.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthDevErrorDetect")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.Configurable)]
        public bool EthDevErrorDetect {
            get {
                return this._EthDevErrorDetect.GetValue();
            }
            set {
                this._EthDevErrorDetect.SetValue(value);
            }
        }
        
        /// <summary>Enables / Disables Eth_GetCounterValues API.</summary>
        [Category("EthGeneral")]
        [Description("Enables / Disables Eth_GetCounterValues API.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthGetDropCountApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.Configurable)]
        public bool EthGetDropCountApi {
            get {
                return this._EthGetDropCountApi.GetValue();
            }
            set {
                this._EthGetDropCountApi.SetValue(value);
            }
        }
        
        /// <summary>Enables / Disables Eth_GetEtherStats API.</summary>
        [Category("EthGeneral")]
        [Description("Enables / Disables Eth_GetEtherStats API.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthGetEtherStatsApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.Configurable)]
        public bool EthGetEtherStatsApi {
            get {
                return this._EthGetEtherStatsApi.GetValue();
            }
            set {
                this._EthGetEtherStatsApi.SetValue(value);
            }
        }
        
        /// <summary>Enables/Disables Eth_GetTxErrorCounterValues API.</summary>
        [Category("EthGeneral")]
        [Description("Enables/Disables Eth_GetTxErrorCounterValues API.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthGetTxErrorCounterValuesApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.Configurable)]
        public bool EthGetTxErrorCounterValuesApi {
            get {
                return this._EthGetTxErrorCounterValuesApi.GetValue();
            }
            set {
                this._EthGetTxErrorCounterValuesApi.SetValue(value);
            }
        }
        
        /// <summary>Enables/Disables Eth_GetTxStats API.</summary>
        [Category("EthGeneral")]
        [Description("Enables/Disables Eth_GetTxStats API.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthGetTxStatsApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.Configurable)]
        public bool EthGetTxStatsApi {
            get {
                return this._EthGetTxStatsApi.GetValue();
            }
            set {
                this._EthGetTxStatsApi.SetValue(value);
            }
        }
        
        /// <summary>Enables/Disables the GlobalTime APIs used amongst others by Global Time Synchronization over Ethernet.</summary>
        [Category("EthGeneral")]
        [Description("Enables/Disables the GlobalTime APIs used amongst others by Global Time Synchronization over Ethernet.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthGlobalTimeSupport")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.Configurable)]
        public bool EthGlobalTimeSupport {
            get {
                return this._EthGlobalTimeSupport.GetValue();
            }
            set {
                this._EthGlobalTimeSupport.SetValue(value);
            }
        }
        
        /// <summary>Defines the Autosar Version of the EthIf module above this Eth Driver Module</summary>
        [Category("EthGeneral")]
        [Description("Defines the Autosar Version of the EthIf module above this Eth Driver Module")]
        [DefaultValue("AR4_3")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthIfARVersion")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.Configurable)]
        public EnumEthIfARVersion EthIfARVersion {
            get {
                return this._EthIfARVersion.GetValue();
            }
            set {
                this._EthIfARVersion.SetValue(value);
            }
        }
        
        /// <summary>Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.</summary>
        [Category("EthGeneral")]
        [Description("Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthIndex")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Configurable)]
        public long EthIndex {
            get {
                return this._EthIndex.GetValue();
            }
            set {
                this._EthIndex.SetValue(value);
            }
        }
        
        /// <summary>Specifies the period of main function Eth_MainFunction in seconds. Ethernet driver does not require this information but the BSW scheduler.</summary>
        [Category("EthGeneral")]
        [Description("Specifies the period of main function Eth_MainFunction in seconds. Ethernet driver does not require this information but the BSW scheduler.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthMainFunctionPeriod")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FLOAT)]
        [PropertyType(EnumPropertyType.Configurable)]
        public double EthMainFunctionPeriod {
            get {
                return this._EthMainFunctionPeriod.GetValue();
            }
            set {
                this._EthMainFunctionPeriod.SetValue(value);
            }
        }
        
        /// <summary>Limits the total number of supported controllers.</summary>
        [Category("EthGeneral")]
        [Description("Limits the total number of supported controllers.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthMaxCtrlsSupported")]
        [MinValue("1")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Configurable)]
        public long EthMaxCtrlsSupported {
            get {
                return this._EthMaxCtrlsSupported.GetValue();
            }
            set {
                this._EthMaxCtrlsSupported.SetValue(value);
            }
        }
        
        /// <summary>Enables/Disables optional API Eth_UpdatePhysAddrFilter.</summary>
        [Category("EthGeneral")]
        [Description("Enables/Disables optional API Eth_UpdatePhysAddrFilter.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthUpdatePhysAddrFilter")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.Configurable)]
        public bool EthUpdatePhysAddrFilter {
            get {
                return this._EthUpdatePhysAddrFilter.GetValue();
            }
            set {
                this._EthUpdatePhysAddrFilter.SetValue(value);
            }
        }
        
        /// <summary>Enables / Disables version info API</summary>
        [Category("EthGeneral")]
        [Description("Enables / Disables version info API")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthVersionInfoApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.Configurable)]
        public bool EthVersionInfoApi {
            get {
                return this._EthVersionInfoApi.GetValue();
            }
            set {
                this._EthVersionInfoApi.SetValue(value);
            }
        }
        
        /// <summary>Configuration of hardware offloading features.</summary>
        [Category("EthCtrlOffloading")]
        [Description("Configuration of hardware offloading features.")]
        [UUID("DSECUC:c2ee35a8-dab4-4e7c-ad13-1918e5ee2a44")]
        [ShortName("EthCtrlOffloading")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading")]
        [PropertyType(EnumPropertyType.Subcontainer)]
        [Browsable(false)]
        public IEthCtrlOffloading EthCtrlOffloading {
            get {
                return this._EthCtrlOffloading.Item;
            }
        }
        
        private void _init() {
            this._EthDevErrorDetect = new Parameter<bool>(this, "EthDevErrorDetect");
            this._EthDevErrorDetect.SetValue(false);
            this._EthGetDropCountApi = new Parameter<bool>(this, "EthGetDropCountApi");
            this._EthGetEtherStatsApi = new Parameter<bool>(this, "EthGetEtherStatsApi");
            this._EthGetTxErrorCounterValuesApi = new Parameter<bool>(this, "EthGetTxErrorCounterValuesApi");
            this._EthGetTxErrorCounterValuesApi.SetValue(false);
            this._EthGetTxStatsApi = new Parameter<bool>(this, "EthGetTxStatsApi");
            this._EthGetTxStatsApi.SetValue(false);
            this._EthGlobalTimeSupport = new Parameter<bool>(this, "EthGlobalTimeSupport");
            this._EthIfARVersion = new Parameter<EnumEthIfARVersion>(this, "EthIfARVersion");
            this._EthIfARVersion.SetValue(EnumEthIfARVersion.AR4_3);
            this._EthIndex = new Parameter<long>(this, "EthIndex");
            this._EthMainFunctionPeriod = new Parameter<double>(this, "EthMainFunctionPeriod");
            this._EthMaxCtrlsSupported = new Parameter<long>(this, "EthMaxCtrlsSupported");
            this._EthUpdatePhysAddrFilter = new Parameter<bool>(this, "EthUpdatePhysAddrFilter");
            this._EthUpdatePhysAddrFilter.SetValue(false);
            this._EthVersionInfoApi = new Parameter<bool>(this, "EthVersionInfoApi");
            this._EthVersionInfoApi.SetValue(false);
            this._EthCtrlOffloading = new Container<EthCtrlOffloading>(this);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("EthDevErrorDetect", EnumPropertyType.Configurable, new String [] {
                            "/torneTec_Sim/Eth/EthGeneral/EthDevErrorDetect"}),
                new ContainerPropertyInformation("EthGetDropCountApi", EnumPropertyType.Configurable, new String [] {
                            "/torneTec_Sim/Eth/EthGeneral/EthGetDropCountApi"}),
                new ContainerPropertyInformation("EthGetEtherStatsApi", EnumPropertyType.Configurable, new String [] {
                            "/torneTec_Sim/Eth/EthGeneral/EthGetEtherStatsApi"}),
                new ContainerPropertyInformation("EthGetTxErrorCounterValuesApi", EnumPropertyType.Configurable, new String [] {
                            "/torneTec_Sim/Eth/EthGeneral/EthGetTxErrorCounterValuesApi"}),
                new ContainerPropertyInformation("EthGetTxStatsApi", EnumPropertyType.Configurable, new String [] {
                            "/torneTec_Sim/Eth/EthGeneral/EthGetTxStatsApi"}),
                new ContainerPropertyInformation("EthGlobalTimeSupport", EnumPropertyType.Configurable, new String [] {
                            "/torneTec_Sim/Eth/EthGeneral/EthGlobalTimeSupport"}),
                new ContainerPropertyInformation("EthIfARVersion", EnumPropertyType.Configurable, new String [] {
                            "/torneTec_Sim/Eth/EthGeneral/EthIfARVersion"}),
                new ContainerPropertyInformation("EthIndex", EnumPropertyType.Configurable, new String [] {
                            "/torneTec_Sim/Eth/EthGeneral/EthIndex"}),
                new ContainerPropertyInformation("EthMainFunctionPeriod", EnumPropertyType.Configurable, new String [] {
                            "/torneTec_Sim/Eth/EthGeneral/EthMainFunctionPeriod"}),
                new ContainerPropertyInformation("EthMaxCtrlsSupported", EnumPropertyType.Configurable, new String [] {
                            "/torneTec_Sim/Eth/EthGeneral/EthMaxCtrlsSupported"}),
                new ContainerPropertyInformation("EthUpdatePhysAddrFilter", EnumPropertyType.Configurable, new String [] {
                            "/torneTec_Sim/Eth/EthGeneral/EthUpdatePhysAddrFilter"}),
                new ContainerPropertyInformation("EthVersionInfoApi", EnumPropertyType.Configurable, new String [] {
                            "/torneTec_Sim/Eth/EthGeneral/EthVersionInfoApi"}),
                new ContainerPropertyInformation("EthCtrlOffloading", EnumPropertyType.Subcontainer, new String [] {
                            "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading"})};
        
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        
        string IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}
