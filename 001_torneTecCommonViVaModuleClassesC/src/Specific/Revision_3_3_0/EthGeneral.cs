namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("EthGeneral")]
    [System.ComponentModel.DescriptionAttribute("General configuration of Ethernet Driver module")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:b30ed603-577f-40c8-803c-574ad1671025")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EthGeneral")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral")]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.eModuleContainer)]
    [System.ComponentModel.Browsable(false)]
    public class EthGeneral : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IEthGeneral, torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        
        private Parameter<bool> _EthDevErrorDetect;
        
        private Parameter<bool> _EthGetDropCountApi;
        
        private Parameter<bool> _EthGetEtherStatsApi;
        
        private Parameter<bool> _EthGetTxErrorCounterValuesApi;
        
        private Parameter<bool> _EthGetTxStatsApi;
        
        private Parameter<bool> _EthGlobalTimeSupport;
        
        private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumEthIfARVersion> _EthIfARVersion;
        
        private Parameter<long> _EthIndex;
        
        private Parameter<double> _EthMainFunctionPeriod;
        
        private Parameter<long> _EthMaxCtrlsSupported;
        
        private Parameter<bool> _EthUpdatePhysAddrFilter;
        
        private Parameter<bool> _EthVersionInfoApi;
        
        private Container<EthCtrlOffloading> _EthCtrlOffloading;
        
        public EthGeneral()
        {
            this._init();
        }
        
        public EthGeneral(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        [System.ComponentModel.CategoryAttribute("EthGeneral")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [System.ComponentModel.DescriptionAttribute("Switches the development error detection and notification on or off.")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthDevErrorDetect")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.php_boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.ePTEditableLocal)]
        public bool EthDevErrorDetect
        {
            get
            {
                return this._EthDevErrorDetect.GetValue();
            }
            set
            {
                this._EthDevErrorDetect.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("EthGeneral")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.ComponentModel.DescriptionAttribute("Enables / Disables Eth_GetCounterValues API.")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGetDropCountApi")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.php_boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.ePTEditableLocal)]
        public bool EthGetDropCountApi
        {
            get
            {
                return this._EthGetDropCountApi.GetValue();
            }
            set
            {
                this._EthGetDropCountApi.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("EthGeneral")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.ComponentModel.DescriptionAttribute("Enables / Disables Eth_GetEtherStats API.")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGetEtherStatsApi")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.php_boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.ePTEditableLocal)]
        public bool EthGetEtherStatsApi
        {
            get
            {
                return this._EthGetEtherStatsApi.GetValue();
            }
            set
            {
                this._EthGetEtherStatsApi.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("EthGeneral")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [System.ComponentModel.DescriptionAttribute("Enables/Disables Eth_GetTxErrorCounterValues API.")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGetTxErrorCounterValuesApi")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.php_boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.ePTEditableLocal)]
        public bool EthGetTxErrorCounterValuesApi
        {
            get
            {
                return this._EthGetTxErrorCounterValuesApi.GetValue();
            }
            set
            {
                this._EthGetTxErrorCounterValuesApi.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("EthGeneral")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [System.ComponentModel.DescriptionAttribute("Enables/Disables Eth_GetTxStats API.")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGetTxStatsApi")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.php_boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.ePTEditableLocal)]
        public bool EthGetTxStatsApi
        {
            get
            {
                return this._EthGetTxStatsApi.GetValue();
            }
            set
            {
                this._EthGetTxStatsApi.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("EthGeneral")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.ComponentModel.DescriptionAttribute("Enables/Disables the GlobalTime APIs used amongst others by Global Time Sync" +
            "hronization over Ethernet.")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGlobalTimeSupport")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.php_boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.ePTEditableLocal)]
        public bool EthGlobalTimeSupport
        {
            get
            {
                return this._EthGlobalTimeSupport.GetValue();
            }
            set
            {
                this._EthGlobalTimeSupport.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("EthGeneral")]
        [System.ComponentModel.DefaultValueAttribute("AR4_3")]
        [System.ComponentModel.DescriptionAttribute("Defines the Autosar Version of the EthIf module above this Eth Driver Module")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthIfARVersion")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.php_enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.ePTEditableLocal)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumEthIfARVersion EthIfARVersion
        {
            get
            {
                return this._EthIfARVersion.GetValue();
            }
            set
            {
                this._EthIfARVersion.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("EthGeneral")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.ComponentModel.DescriptionAttribute("Specifies the InstanceId of this module instance. If only one instance is present" +
            " it shall have the Id 0.")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthIndex")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.php_integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.ePTEditableLocal)]
        public long EthIndex
        {
            get
            {
                return this._EthIndex.GetValue();
            }
            set
            {
                this._EthIndex.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("EthGeneral")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.ComponentModel.DescriptionAttribute("Specifies the period of main function Eth_MainFunction in seconds. Ethernet driv" +
            "er does not require this information but the BSW scheduler.")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthMainFunctionPeriod")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.php_floatOrFraction)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.ePTEditableLocal)]
        public double EthMainFunctionPeriod
        {
            get
            {
                return this._EthMainFunctionPeriod.GetValue();
            }
            set
            {
                this._EthMainFunctionPeriod.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("EthGeneral")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.ComponentModel.DescriptionAttribute("Limits the total number of supported controllers.")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthMaxCtrlsSupported")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.php_integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.ePTEditableLocal)]
        public long EthMaxCtrlsSupported
        {
            get
            {
                return this._EthMaxCtrlsSupported.GetValue();
            }
            set
            {
                this._EthMaxCtrlsSupported.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("EthGeneral")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [System.ComponentModel.DescriptionAttribute("Enables/Disables optional API Eth_UpdatePhysAddrFilter.")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthUpdatePhysAddrFilter")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.php_boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.ePTEditableLocal)]
        public bool EthUpdatePhysAddrFilter
        {
            get
            {
                return this._EthUpdatePhysAddrFilter.GetValue();
            }
            set
            {
                this._EthUpdatePhysAddrFilter.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("EthGeneral")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [System.ComponentModel.DescriptionAttribute("Enables / Disables version info API")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthVersionInfoApi")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.php_boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.ePTEditableLocal)]
        public bool EthVersionInfoApi
        {
            get
            {
                return this._EthVersionInfoApi.GetValue();
            }
            set
            {
                this._EthVersionInfoApi.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("EthCtrlOffloading")]
        [System.ComponentModel.DescriptionAttribute("Configuration of hardware offloading features.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:c2ee35a8-dab4-4e7c-ad13-1918e5ee2a44")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EthCtrlOffloading")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.eEcucPrivate)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IEthCtrlOffloading EthCtrlOffloading
        {
            get
            {
                return this._EthCtrlOffloading.Item;
            }
        }
        
        private void _init()
        {
            this._EthDevErrorDetect = new Parameter<bool>(this, "EthDevErrorDetect");
            this._EthDevErrorDetect.SetValue(false);
            this._EthGetDropCountApi = new Parameter<bool>(this, "EthGetDropCountApi");
            this._EthGetEtherStatsApi = new Parameter<bool>(this, "EthGetEtherStatsApi");
            this._EthGetTxErrorCounterValuesApi = new Parameter<bool>(this, "EthGetTxErrorCounterValuesApi");
            this._EthGetTxErrorCounterValuesApi.SetValue(false);
            this._EthGetTxStatsApi = new Parameter<bool>(this, "EthGetTxStatsApi");
            this._EthGetTxStatsApi.SetValue(false);
            this._EthGlobalTimeSupport = new Parameter<bool>(this, "EthGlobalTimeSupport");
            this._EthIfARVersion = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumEthIfARVersion>(this, "EthIfARVersion");
            this._EthIfARVersion.SetValue(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumEthIfARVersion.AR4_3);
            this._EthIndex = new Parameter<long>(this, "EthIndex");
            this._EthMainFunctionPeriod = new Parameter<double>(this, "EthMainFunctionPeriod");
            this._EthMaxCtrlsSupported = new Parameter<long>(this, "EthMaxCtrlsSupported");
            this._EthUpdatePhysAddrFilter = new Parameter<bool>(this, "EthUpdatePhysAddrFilter");
            this._EthUpdatePhysAddrFilter.SetValue(false);
            this._EthVersionInfoApi = new Parameter<bool>(this, "EthVersionInfoApi");
            this._EthVersionInfoApi.SetValue(false);
            this._EthCtrlOffloading = new Container<EthCtrlOffloading>(this);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return EthGeneral.propertyInformation;
        }
        
        #region IModuleContainer Members
        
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
        #endregion
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("EthDevErrorDetect", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ePTEditableLocal, new string[] {
                            "/torneTec_Sim/Eth/EthGeneral/EthDevErrorDetect"}),
                new ContainerPropertyInformation("EthGetDropCountApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ePTEditableLocal, new string[] {
                            "/torneTec_Sim/Eth/EthGeneral/EthGetDropCountApi"}),
                new ContainerPropertyInformation("EthGetEtherStatsApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ePTEditableLocal, new string[] {
                            "/torneTec_Sim/Eth/EthGeneral/EthGetEtherStatsApi"}),
                new ContainerPropertyInformation("EthGetTxErrorCounterValuesApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ePTEditableLocal, new string[] {
                            "/torneTec_Sim/Eth/EthGeneral/EthGetTxErrorCounterValuesApi"}),
                new ContainerPropertyInformation("EthGetTxStatsApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ePTEditableLocal, new string[] {
                            "/torneTec_Sim/Eth/EthGeneral/EthGetTxStatsApi"}),
                new ContainerPropertyInformation("EthGlobalTimeSupport", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ePTEditableLocal, new string[] {
                            "/torneTec_Sim/Eth/EthGeneral/EthGlobalTimeSupport"}),
                new ContainerPropertyInformation("EthIfARVersion", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ePTEditableLocal, new string[] {
                            "/torneTec_Sim/Eth/EthGeneral/EthIfARVersion"}),
                new ContainerPropertyInformation("EthIndex", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ePTEditableLocal, new string[] {
                            "/torneTec_Sim/Eth/EthGeneral/EthIndex"}),
                new ContainerPropertyInformation("EthMainFunctionPeriod", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ePTEditableLocal, new string[] {
                            "/torneTec_Sim/Eth/EthGeneral/EthMainFunctionPeriod"}),
                new ContainerPropertyInformation("EthMaxCtrlsSupported", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ePTEditableLocal, new string[] {
                            "/torneTec_Sim/Eth/EthGeneral/EthMaxCtrlsSupported"}),
                new ContainerPropertyInformation("EthUpdatePhysAddrFilter", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ePTEditableLocal, new string[] {
                            "/torneTec_Sim/Eth/EthGeneral/EthUpdatePhysAddrFilter"}),
                new ContainerPropertyInformation("EthVersionInfoApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ePTEditableLocal, new string[] {
                            "/torneTec_Sim/Eth/EthGeneral/EthVersionInfoApi"}),
                new ContainerPropertyInformation("EthCtrlOffloading", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.eEcucPrivate, new string[] {
                            "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading"})};
    }
}
