using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    /// <summary>
    /// General configuration of Ethernet Driver module
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("EthGeneral")]
    [Description("General configuration of Ethernet Driver module")]
    [ShortName("EthGeneral")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Eth/EthGeneral")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Normal)]
    [UUID("DSECUC:b30ed603-577f-40c8-803c-574ad1671025")]
    public class EthGeneral : ContainerBase, IEthGeneral
    {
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
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthDevErrorDetect")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Direct)]
        public bool EthDevErrorDetect
        {
            get
            { return _EthDevErrorDetect.GetValue(); }

            set
            { _EthDevErrorDetect.SetValue(value); }

        }
        [Category("EthGeneral")]
        [Description("Enables / Disables Eth_GetCounterValues API.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthGetDropCountApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Direct)]
        public bool EthGetDropCountApi
        {
            get
            { return _EthGetDropCountApi.GetValue(); }

            set
            { _EthGetDropCountApi.SetValue(value); }

        }
        [Category("EthGeneral")]
        [Description("Enables / Disables Eth_GetEtherStats API.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthGetEtherStatsApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Direct)]
        public bool EthGetEtherStatsApi
        {
            get
            { return _EthGetEtherStatsApi.GetValue(); }

            set
            { _EthGetEtherStatsApi.SetValue(value); }

        }
        [Category("EthGeneral")]
        [Description("Enables/Disables Eth_GetTxErrorCounterValues API.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthGetTxErrorCounterValuesApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Direct)]
        public bool EthGetTxErrorCounterValuesApi
        {
            get
            { return _EthGetTxErrorCounterValuesApi.GetValue(); }

            set
            { _EthGetTxErrorCounterValuesApi.SetValue(value); }

        }
        [Category("EthGeneral")]
        [Description("Enables/Disables Eth_GetTxStats API.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthGetTxStatsApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Direct)]
        public bool EthGetTxStatsApi
        {
            get
            { return _EthGetTxStatsApi.GetValue(); }

            set
            { _EthGetTxStatsApi.SetValue(value); }

        }
        [Category("EthGeneral")]
        [Description("Enables/Disables the GlobalTime APIs used amongst others by Global Time Synchronization over Ethernet.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthGlobalTimeSupport")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Direct)]
        public bool EthGlobalTimeSupport
        {
            get
            { return _EthGlobalTimeSupport.GetValue(); }

            set
            { _EthGlobalTimeSupport.SetValue(value); }

        }
        [Category("EthGeneral")]
        [Description("Defines the Autosar Version of the EthIf module above this Eth Driver Module")]
        [DefaultValue("AR4_3")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthIfARVersion")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EnumerationParameter)]
        [PropertyType(EnumPropertyType.Direct)]
        public EnumEthIfARVersion EthIfARVersion
        {
            get
            { return _EthIfARVersion.GetValue(); }

            set
            { _EthIfARVersion.SetValue(value); }

        }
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
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Direct)]
        public long EthIndex
        {
            get
            { return _EthIndex.GetValue(); }

            set
            { _EthIndex.SetValue(value); }

        }
        [Category("EthGeneral")]
        [Description("Specifies the period of main function Eth_MainFunction in seconds. Ethernet driver does not require this information but the BSW scheduler.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthMainFunctionPeriod")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Float)]
        [PropertyType(EnumPropertyType.Direct)]
        public double EthMainFunctionPeriod
        {
            get
            { return _EthMainFunctionPeriod.GetValue(); }

            set
            { _EthMainFunctionPeriod.SetValue(value); }

        }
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
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Direct)]
        public long EthMaxCtrlsSupported
        {
            get
            { return _EthMaxCtrlsSupported.GetValue(); }

            set
            { _EthMaxCtrlsSupported.SetValue(value); }

        }
        [Category("EthGeneral")]
        [Description("Enables/Disables optional API Eth_UpdatePhysAddrFilter.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthUpdatePhysAddrFilter")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Direct)]
        public bool EthUpdatePhysAddrFilter
        {
            get
            { return _EthUpdatePhysAddrFilter.GetValue(); }

            set
            { _EthUpdatePhysAddrFilter.SetValue(value); }

        }
        [Category("EthGeneral")]
        [Description("Enables / Disables version info API")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthVersionInfoApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Direct)]
        public bool EthVersionInfoApi
        {
            get
            { return _EthVersionInfoApi.GetValue(); }

            set
            { _EthVersionInfoApi.SetValue(value); }

        }
        [Category("EthCtrlOffloading")]
        [Description("Configuration of hardware offloading features.")]
        [UUID("DSECUC:c2ee35a8-dab4-4e7c-ad13-1918e5ee2a44")]
        [ShortName("EthCtrlOffloading")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading")]
        [PropertyType(EnumPropertyType.Indirect)]
        [Browsable(false)]
        public IEthCtrlOffloading EthCtrlOffloading
        {
            get
            { return _EthCtrlOffloading.Item; }

        }


        #region Attributes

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

            _EthIndex = new Parameter<long>(this, "EthIndex");

            _EthMainFunctionPeriod = new Parameter<double>(this, "EthMainFunctionPeriod");

            _EthMaxCtrlsSupported = new Parameter<long>(this, "EthMaxCtrlsSupported");

            _EthUpdatePhysAddrFilter = new Parameter<bool>(this, "EthUpdatePhysAddrFilter");
            _EthUpdatePhysAddrFilter.SetValue(false);

            _EthVersionInfoApi = new Parameter<bool>(this, "EthVersionInfoApi");
            _EthVersionInfoApi.SetValue(false);

            _EthCtrlOffloading = new Container<EthCtrlOffloading>(this);

        }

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

        #endregion

        #region Methods

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("EthDevErrorDetect", EnumPropertyType.Direct, new string[] {
                    "/torneTec_Sim/Eth/EthGeneral/EthDevErrorDetect",
            }),
            new ContainerPropertyInformation("EthGetDropCountApi", EnumPropertyType.Direct, new string[] {
                    "/torneTec_Sim/Eth/EthGeneral/EthGetDropCountApi",
            }),
            new ContainerPropertyInformation("EthGetEtherStatsApi", EnumPropertyType.Direct, new string[] {
                    "/torneTec_Sim/Eth/EthGeneral/EthGetEtherStatsApi",
            }),
            new ContainerPropertyInformation("EthGetTxErrorCounterValuesApi", EnumPropertyType.Direct, new string[] {
                    "/torneTec_Sim/Eth/EthGeneral/EthGetTxErrorCounterValuesApi",
            }),
            new ContainerPropertyInformation("EthGetTxStatsApi", EnumPropertyType.Direct, new string[] {
                    "/torneTec_Sim/Eth/EthGeneral/EthGetTxStatsApi",
            }),
            new ContainerPropertyInformation("EthGlobalTimeSupport", EnumPropertyType.Direct, new string[] {
                    "/torneTec_Sim/Eth/EthGeneral/EthGlobalTimeSupport",
            }),
            new ContainerPropertyInformation("EthIfARVersion", EnumPropertyType.Direct, new string[] {
                    "/torneTec_Sim/Eth/EthGeneral/EthIfARVersion",
            }),
            new ContainerPropertyInformation("EthIndex", EnumPropertyType.Direct, new string[] {
                    "/torneTec_Sim/Eth/EthGeneral/EthIndex",
            }),
            new ContainerPropertyInformation("EthMainFunctionPeriod", EnumPropertyType.Direct, new string[] {
                    "/torneTec_Sim/Eth/EthGeneral/EthMainFunctionPeriod",
            }),
            new ContainerPropertyInformation("EthMaxCtrlsSupported", EnumPropertyType.Direct, new string[] {
                    "/torneTec_Sim/Eth/EthGeneral/EthMaxCtrlsSupported",
            }),
            new ContainerPropertyInformation("EthUpdatePhysAddrFilter", EnumPropertyType.Direct, new string[] {
                    "/torneTec_Sim/Eth/EthGeneral/EthUpdatePhysAddrFilter",
            }),
            new ContainerPropertyInformation("EthVersionInfoApi", EnumPropertyType.Direct, new string[] {
                    "/torneTec_Sim/Eth/EthGeneral/EthVersionInfoApi",
            }),
            new ContainerPropertyInformation("EthCtrlOffloading", EnumPropertyType.Indirect, new string[] {
                    "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading",
            }),
        };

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
