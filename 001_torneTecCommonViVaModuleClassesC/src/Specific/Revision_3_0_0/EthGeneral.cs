using System;
using System.Collections.Generic;

using System.ComponentModel;


using System.CodeDom.Compiler;

using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
using torneTec.CmnEcuConfigBaseServices;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{ 
    ///<summary>
    ///General configuration of Ethernet Driver module
     ///</summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("EthGeneral")]
    [Description("General configuration of Ethernet Driver module")]
    [UUIDAttribute("DSECUC:b30ed603-577f-40c8-803c-574ad1671025")]
    [ShortNameAttribute("EthGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.SystemEcuContainer)]
    public class EthGeneral: ContainerBase, IEthGeneral, IModuleContainer
    {
        private Parameter<bool> _EthDevErrorDetect;
        private Parameter<bool> _EthGetDropCountApi;
        private Parameter<bool> _EthGetEtherStatsApi;
        private Parameter<bool> _EthGetTxErrorCounterValuesApi;
        private Parameter<bool> _EthGetTxStatsApi;
        private Parameter<bool> _EthGlobalTimeSupport;
        private Parameter<EnumEthIfARVersion> _EthIfARVersion;
        private Parameter<long> _EthIndex;
        private Parameter<double> _EthMainFunctionPeriod;
        private Parameter<long> _EthMaxCtrlsSupported;
        private Parameter<bool> _EthUpdatePhysAddrFilter;
        private Parameter<bool> _EthVersionInfoApi;
        private Container<EthCtrlOffloading> _EthCtrlOffloading;

        public EthGeneral()
        {
            _init();
        }

        public EthGeneral(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        [Category("EthGeneral")]
        [Description("Switches the development error detection and notification on or off.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.Bool)]
        [PropertyType(EnumPropertyType.Variant)]
        public Boolean EthDevErrorDetect
        {
            get { return _EthDevErrorDetect.GetValue(); }
            set { _EthDevErrorDetect.SetValue(value); }
        }

        [Category("EthGeneral")]
        [Description("Enables / Disables Eth_GetCounterValues API.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGetDropCountApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.Bool)]
        [PropertyType(EnumPropertyType.Variant)]
        public Boolean EthGetDropCountApi
        {
            get { return _EthGetDropCountApi.GetValue(); }
            set { _EthGetDropCountApi.SetValue(value); }
        }

        [Category("EthGeneral")]
        [Description("Enables / Disables Eth_GetEtherStats API.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGetEtherStatsApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.Bool)]
        [PropertyType(EnumPropertyType.Variant)]
        public Boolean EthGetEtherStatsApi
        {
            get { return _EthGetEtherStatsApi.GetValue(); }
            set { _EthGetEtherStatsApi.SetValue(value); }
        }

        [Category("EthGeneral")]
        [Description("Enables/Disables Eth_GetTxErrorCounterValues API.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGetTxErrorCounterValuesApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.Bool)]
        [PropertyType(EnumPropertyType.Variant)]
        public Boolean EthGetTxErrorCounterValuesApi
        {
            get { return _EthGetTxErrorCounterValuesApi.GetValue(); }
            set { _EthGetTxErrorCounterValuesApi.SetValue(value); }
        }

        [Category("EthGeneral")]
        [Description("Enables/Disables Eth_GetTxStats API.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGetTxStatsApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.Bool)]
        [PropertyType(EnumPropertyType.Variant)]
        public Boolean EthGetTxStatsApi
        {
            get { return _EthGetTxStatsApi.GetValue(); }
            set { _EthGetTxStatsApi.SetValue(value); }
        }

        [Category("EthGeneral")]
        [Description("Enables/Disables the GlobalTime APIs used amongst others by Global Time Synchronization over Ethernet.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGlobalTimeSupport")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.Bool)]
        [PropertyType(EnumPropertyType.Variant)]
        public Boolean EthGlobalTimeSupport
        {
            get { return _EthGlobalTimeSupport.GetValue(); }
            set { _EthGlobalTimeSupport.SetValue(value); }
        }

        [Category("EthGeneral")]
        [Description("Defines the Autosar Version of the EthIf module above this Eth Driver Module")]
        [DefaultValue("AR4_3")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthIfARVersion")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Variant)]
        public EnumEthIfARVersion EthIfARVersion
        {
            get { return _EthIfARVersion.GetValue(); }
            set { _EthIfARVersion.SetValue(value); }
        }

        [Category("EthGeneral")]
        [Description("Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthIndex")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Variant)]
        public Int64 EthIndex
        {
            get { return _EthIndex.GetValue(); }
            set { _EthIndex.SetValue(value); }
        }

        [Category("EthGeneral")]
        [Description("Specifies the period of main function Eth_MainFunction in seconds. Ethernet driver does not require this information but the BSW scheduler.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthMainFunctionPeriod")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.Float)]
        [PropertyType(EnumPropertyType.Variant)]
        public System.Double EthMainFunctionPeriod
        {
            get { return _EthMainFunctionPeriod.GetValue(); }
            set { _EthMainFunctionPeriod.SetValue(value); }
        }

        [Category("EthGeneral")]
        [Description("Limits the total number of supported controllers.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthMaxCtrlsSupported")]
        [MinValueAttribute("1")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Variant)]
        public Int64 EthMaxCtrlsSupported
        {
            get { return _EthMaxCtrlsSupported.GetValue(); }
            set { _EthMaxCtrlsSupported.SetValue(value); }
        }

        [Category("EthGeneral")]
        [Description("Enables/Disables optional API Eth_UpdatePhysAddrFilter.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthUpdatePhysAddrFilter")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.Bool)]
        [PropertyType(EnumPropertyType.Variant)]
        public Boolean EthUpdatePhysAddrFilter
        {
            get { return _EthUpdatePhysAddrFilter.GetValue(); }
            set { _EthUpdatePhysAddrFilter.SetValue(value); }
        }

        [Category("EthGeneral")]
        [Description("Enables / Disables version info API")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthVersionInfoApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.Bool)]
        [PropertyType(EnumPropertyType.Variant)]
        public Boolean EthVersionInfoApi
        {
            get { return _EthVersionInfoApi.GetValue(); }
            set { _EthVersionInfoApi.SetValue(value); }
        }

        [Category("EthCtrlOffloading")]
        [Description("Configuration of hardware offloading features.")]
        [UUIDAttribute("DSECUC:c2ee35a8-dab4-4e7c-ad13-1918e5ee2a44")]
        [ShortNameAttribute("EthCtrlOffloading")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading")]
        [PropertyType(EnumPropertyType.ContainerRef)]
        [Browsable(false)]
        public IEthCtrlOffloading EthCtrlOffloading
        {
            get { return _EthCtrlOffloading.Item; }
        }

        private void _init()
        {
            _EthDevErrorDetect = new Parameter<bool>(this, "EthDevErrorDetect");
            _EthDevErrorDetect.SetValue(false);
            _EthGetDropCountApi = new Parameter<bool>(this, "EthGetDropCountApi");
            _EthGetEtherStatsApi = new Parameter<bool>(this, "EthGetEtherStatsApi");
            _EthGetTxErrorCounterValuesApi = new Parameter<bool>(this, "EthGetTxErrorCounterValuesApi");
            _EthGetTxErrorCounterValuesApi.SetValue(false);
            _EthGetTxStatsApi = new Parameter<bool>(this, "EthGetTxStatsApi");
            _EthGetTxStatsApi.SetValue(false);
            _EthGlobalTimeSupport = new Parameter<bool>(this, "EthGlobalTimeSupport");
            _EthIfARVersion = new Parameter<EnumEthIfARVersion>(this, "EthIfARVersion");
            _EthIfARVersion.SetValue(EnumEthIfARVersion.AR4_3);
            _EthIndex = new Parameter<Int64>(this, "EthIndex");
            _EthMainFunctionPeriod = new Parameter<System.Double>(this, "EthMainFunctionPeriod");
            _EthMaxCtrlsSupported = new Parameter<Int64>(this, "EthMaxCtrlsSupported");
            _EthUpdatePhysAddrFilter = new Parameter<bool>(this, "EthUpdatePhysAddrFilter");
            _EthUpdatePhysAddrFilter.SetValue(false);
            _EthVersionInfoApi = new Parameter<bool>(this, "EthVersionInfoApi");
            _EthVersionInfoApi.SetValue(false);
            _EthCtrlOffloading = new Container<EthCtrlOffloading>(this);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
            { 
                new ContainerPropertyInformation("EthDevErrorDetect", EnumPropertyType.Variant, new String[] { "/torneTec_Sim/Eth/EthGeneral/EthDevErrorDetect" }),
                new ContainerPropertyInformation("EthGetDropCountApi", EnumPropertyType.Variant, new String[] { "/torneTec_Sim/Eth/EthGeneral/EthGetDropCountApi" }),
                new ContainerPropertyInformation("EthGetEtherStatsApi", EnumPropertyType.Variant, new String[] { "/torneTec_Sim/Eth/EthGeneral/EthGetEtherStatsApi" }),
                new ContainerPropertyInformation("EthGetTxErrorCounterValuesApi", EnumPropertyType.Variant, new String[] { "/torneTec_Sim/Eth/EthGeneral/EthGetTxErrorCounterValuesApi" }),
                new ContainerPropertyInformation("EthGetTxStatsApi", EnumPropertyType.Variant, new String[] { "/torneTec_Sim/Eth/EthGeneral/EthGetTxStatsApi" }),
                new ContainerPropertyInformation("EthGlobalTimeSupport", EnumPropertyType.Variant, new String[] { "/torneTec_Sim/Eth/EthGeneral/EthGlobalTimeSupport" }),
                new ContainerPropertyInformation("EthIfARVersion", EnumPropertyType.Variant, new String[] { "/torneTec_Sim/Eth/EthGeneral/EthIfARVersion" }),
                new ContainerPropertyInformation("EthIndex", EnumPropertyType.Variant, new String[] { "/torneTec_Sim/Eth/EthGeneral/EthIndex" }),
                new ContainerPropertyInformation("EthMainFunctionPeriod", EnumPropertyType.Variant, new String[] { "/torneTec_Sim/Eth/EthGeneral/EthMainFunctionPeriod" }),
                new ContainerPropertyInformation("EthMaxCtrlsSupported", EnumPropertyType.Variant, new String[] { "/torneTec_Sim/Eth/EthGeneral/EthMaxCtrlsSupported" }),
                new ContainerPropertyInformation("EthUpdatePhysAddrFilter", EnumPropertyType.Variant, new String[] { "/torneTec_Sim/Eth/EthGeneral/EthUpdatePhysAddrFilter" }),
                new ContainerPropertyInformation("EthVersionInfoApi", EnumPropertyType.Variant, new String[] { "/torneTec_Sim/Eth/EthGeneral/EthVersionInfoApi" }),
                new ContainerPropertyInformation("EthCtrlOffloading", EnumPropertyType.ContainerRef, new String[] { "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading" }) 
            };

        #region IModuleContainer Member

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
    }
}
