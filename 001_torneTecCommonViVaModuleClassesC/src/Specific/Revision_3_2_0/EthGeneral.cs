#pragma warning disable

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Linq.Expressions;

using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
#region Class EthGeneral

    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("EthGeneral")]
    [System.ComponentModel.Description("General configuration of Ethernet Driver module")]
    [UUIDAttribute("DSECUC:b30ed603-577f-40c8-803c-574ad1671025")]
    [ShortNameAttribute("EthGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral")]
    [System.ComponentModel.Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Default)]
    public class EthGeneral: torneTec.CmnEcuConfigBaseServices.ContainerBase, IEthGeneral
    {
        #region Members

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _EthDevErrorDetect;
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _EthGetDropCountApi;
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _EthGetEtherStatsApi;
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _EthGetTxErrorCounterValuesApi;
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _EthGetTxStatsApi;
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _EthGlobalTimeSupport;
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumEthIfARVersion> _EthIfARVersion;
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _EthIndex;
        private torneTec.CmnEcuConfigBaseServices.Parameter<double> _EthMainFunctionPeriod;
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _EthMaxCtrlsSupported;
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _EthUpdatePhysAddrFilter;
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _EthVersionInfoApi;
        private torneTec.CmnEcuConfigBaseServices.Container<EthCtrlOffloading> _EthCtrlOffloading;

        #endregion

        #region Construction

        public EthGeneral()
        {
            _init();
        }

        public EthGeneral(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        #endregion

        #region Public Properties

        [System.ComponentModel.CategoryAttribute("EthGeneral")]
        [System.ComponentModel.Description("Switches the development error detection and notification on or off.")]
        [System.ComponentModel.DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.BooleanLiteralDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.None)]
        public bool EthDevErrorDetect
        {
            set { _EthDevErrorDetect.SetValue(value);}
            get { return _EthDevErrorDetect.GetValue(); }
        }

        [System.ComponentModel.CategoryAttribute("EthGeneral")]
        [System.ComponentModel.Description("Enables / Disables Eth_GetCounterValues API.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGetDropCountApi")]
        [SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.BooleanLiteralDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.None)]
        public bool EthGetDropCountApi
        {
            set { _EthGetDropCountApi.SetValue(value);}
            get { return _EthGetDropCountApi.GetValue(); }
        }

        [System.ComponentModel.CategoryAttribute("EthGeneral")]
        [System.ComponentModel.Description("Enables / Disables Eth_GetEtherStats API.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGetEtherStatsApi")]
        [SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.BooleanLiteralDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.None)]
        public bool EthGetEtherStatsApi
        {
            set { _EthGetEtherStatsApi.SetValue(value);}
            get { return _EthGetEtherStatsApi.GetValue(); }
        }

        [System.ComponentModel.CategoryAttribute("EthGeneral")]
        [System.ComponentModel.Description("Enables/Disables Eth_GetTxErrorCounterValues API.")]
        [System.ComponentModel.DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGetTxErrorCounterValuesApi")]
        [SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.BooleanLiteralDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.None)]
        public bool EthGetTxErrorCounterValuesApi
        {
            set { _EthGetTxErrorCounterValuesApi.SetValue(value);}
            get { return _EthGetTxErrorCounterValuesApi.GetValue(); }
        }

        [System.ComponentModel.CategoryAttribute("EthGeneral")]
        [System.ComponentModel.Description("Enables/Disables Eth_GetTxStats API.")]
        [System.ComponentModel.DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGetTxStatsApi")]
        [SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.BooleanLiteralDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.None)]
        public bool EthGetTxStatsApi
        {
            set { _EthGetTxStatsApi.SetValue(value);}
            get { return _EthGetTxStatsApi.GetValue(); }
        }

        [System.ComponentModel.CategoryAttribute("EthGeneral")]
        [System.ComponentModel.Description("Enables/Disables the GlobalTime APIs used amongst others by Global Time Synchronization over Ethernet.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGlobalTimeSupport")]
        [SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.BooleanLiteralDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.None)]
        public bool EthGlobalTimeSupport
        {
            set { _EthGlobalTimeSupport.SetValue(value);}
            get { return _EthGlobalTimeSupport.GetValue(); }
        }

        [System.ComponentModel.CategoryAttribute("EthGeneral")]
        [System.ComponentModel.Description("Defines the Autosar Version of the EthIf module above this Eth Driver Module")]
        [System.ComponentModel.DefaultValue("AR4_3")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthIfARVersion")]
        [SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.EnumerationParamDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.None)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumEthIfARVersion EthIfARVersion
        {
            set { _EthIfARVersion.SetValue(value);}
            get { return _EthIfARVersion.GetValue(); }
        }

        [System.ComponentModel.CategoryAttribute("EthGeneral")]
        [System.ComponentModel.Description("Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthIndex")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.IntegerParamDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.None)]
        public long EthIndex
        {
            set { _EthIndex.SetValue(value);}
            get { return _EthIndex.GetValue(); }
        }

        [System.ComponentModel.CategoryAttribute("EthGeneral")]
        [System.ComponentModel.Description("Specifies the period of main function Eth_MainFunction in seconds. Ethernet driver does not require this information but the BSW scheduler.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthMainFunctionPeriod")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.FloatParamDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.None)]
        public double EthMainFunctionPeriod
        {
            set { _EthMainFunctionPeriod.SetValue(value);}
            get { return _EthMainFunctionPeriod.GetValue(); }
        }

        [System.ComponentModel.CategoryAttribute("EthGeneral")]
        [System.ComponentModel.Description("Limits the total number of supported controllers.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthMaxCtrlsSupported")]
        [MinValueAttribute("1")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.IntegerParamDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.None)]
        public long EthMaxCtrlsSupported
        {
            set { _EthMaxCtrlsSupported.SetValue(value);}
            get { return _EthMaxCtrlsSupported.GetValue(); }
        }

        [System.ComponentModel.CategoryAttribute("EthGeneral")]
        [System.ComponentModel.Description("Enables/Disables optional API Eth_UpdatePhysAddrFilter.")]
        [System.ComponentModel.DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthUpdatePhysAddrFilter")]
        [SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.BooleanLiteralDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.None)]
        public bool EthUpdatePhysAddrFilter
        {
            set { _EthUpdatePhysAddrFilter.SetValue(value);}
            get { return _EthUpdatePhysAddrFilter.GetValue(); }
        }

        [System.ComponentModel.CategoryAttribute("EthGeneral")]
        [System.ComponentModel.Description("Enables / Disables version info API")]
        [System.ComponentModel.DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthVersionInfoApi")]
        [SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.BooleanLiteralDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.None)]
        public bool EthVersionInfoApi
        {
            set { _EthVersionInfoApi.SetValue(value);}
            get { return _EthVersionInfoApi.GetValue(); }
        }

        [System.ComponentModel.CategoryAttribute("EthCtrlOffloading")]
        [System.ComponentModel.Description("Configuration of hardware offloading features.")]
        [UUIDAttribute("DSECUC:c2ee35a8-dab4-4e7c-ad13-1918e5ee2a44")]
        [ShortNameAttribute("EthCtrlOffloading")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Selected)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IEthCtrlOffloading EthCtrlOffloading
        {
            
            get { return _EthCtrlOffloading.Item; }
        }

        #endregion

        #region Help functions

        #region _init
        private void _init()
        {
            _EthDevErrorDetect = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "EthDevErrorDetect");
            _EthDevErrorDetect.SetValue(false);
            _EthGetDropCountApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "EthGetDropCountApi");
            _EthGetEtherStatsApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "EthGetEtherStatsApi");
            _EthGetTxErrorCounterValuesApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "EthGetTxErrorCounterValuesApi");
            _EthGetTxErrorCounterValuesApi.SetValue(false);
            _EthGetTxStatsApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "EthGetTxStatsApi");
            _EthGetTxStatsApi.SetValue(false);
            _EthGlobalTimeSupport = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "EthGlobalTimeSupport");
            _EthIfARVersion = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumEthIfARVersion>(this, "EthIfARVersion");
            _EthIfARVersion.SetValue(EnumEthIfARVersion.AR4_3);
            _EthIndex = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EthIndex");
            _EthMainFunctionPeriod = new torneTec.CmnEcuConfigBaseServices.Parameter<double>(this, "EthMainFunctionPeriod");
            _EthMaxCtrlsSupported = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EthMaxCtrlsSupported");
            _EthUpdatePhysAddrFilter = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "EthUpdatePhysAddrFilter");
            _EthUpdatePhysAddrFilter.SetValue(false);
            _EthVersionInfoApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "EthVersionInfoApi");
            _EthVersionInfoApi.SetValue(false);
            _EthCtrlOffloading = new torneTec.CmnEcuConfigBaseServices.Container<EthCtrlOffloading>(this);
        }
        #endregion

        #region GetPropertyInformation
        public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = {
            
            new ContainerPropertyInformation("EthDevErrorDetect", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None, 
            new string[] { "/torneTec_Sim/Eth/EthGeneral/EthDevErrorDetect" }),
            new ContainerPropertyInformation("EthGetDropCountApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None, 
            new string[] { "/torneTec_Sim/Eth/EthGeneral/EthGetDropCountApi" }),
            new ContainerPropertyInformation("EthGetEtherStatsApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None, 
            new string[] { "/torneTec_Sim/Eth/EthGeneral/EthGetEtherStatsApi" }),
            new ContainerPropertyInformation("EthGetTxErrorCounterValuesApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None, 
            new string[] { "/torneTec_Sim/Eth/EthGeneral/EthGetTxErrorCounterValuesApi" }),
            new ContainerPropertyInformation("EthGetTxStatsApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None, 
            new string[] { "/torneTec_Sim/Eth/EthGeneral/EthGetTxStatsApi" }),
            new ContainerPropertyInformation("EthGlobalTimeSupport", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None, 
            new string[] { "/torneTec_Sim/Eth/EthGeneral/EthGlobalTimeSupport" }),
            new ContainerPropertyInformation("EthIfARVersion", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None, 
            new string[] { "/torneTec_Sim/Eth/EthGeneral/EthIfARVersion" }),
            new ContainerPropertyInformation("EthIndex", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None, 
            new string[] { "/torneTec_Sim/Eth/EthGeneral/EthIndex" }),
            new ContainerPropertyInformation("EthMainFunctionPeriod", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None, 
            new string[] { "/torneTec_Sim/Eth/EthGeneral/EthMainFunctionPeriod" }),
            new ContainerPropertyInformation("EthMaxCtrlsSupported", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None, 
            new string[] { "/torneTec_Sim/Eth/EthGeneral/EthMaxCtrlsSupported" }),
            new ContainerPropertyInformation("EthUpdatePhysAddrFilter", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None, 
            new string[] { "/torneTec_Sim/Eth/EthGeneral/EthUpdatePhysAddrFilter" }),
            new ContainerPropertyInformation("EthVersionInfoApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None, 
            new string[] { "/torneTec_Sim/Eth/EthGeneral/EthVersionInfoApi" }),
            new ContainerPropertyInformation("EthCtrlOffloading", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Selected, 
            new string[] { "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading" })
        };
        #endregion

        #endregion

        #region explicit interface declarations

        #region IModuleContainer
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName( name );
        }
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName( name );
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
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
        #endregion

        #endregion
    }
#endregion
}
