using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OcuConfigurationOfOptionalApis")]
    [DescriptionAttribute("Configuration of optional APIs.")]
    [UUIDAttribute("DSECUC:32bbea91-5c5e-4697-8851-3535c8d11be0")]
    [ShortNameAttribute("OcuConfigurationOfOptionalApis")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.MODULE_CONFIGURATION)]
    public class OcuConfigurationOfOptionalApis : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOcuConfigurationOfOptionalApis, torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        private Parameter<bool> _OcuDeInitApi;
        
        private Parameter<bool> _OcuGetCounterApi;
        
        private Parameter<bool> _OcuNotificationSupported;
        
        private Parameter<bool> _OcuSetAbsoluteThresholdApi;
        
        private Parameter<bool> _OcuSetPinActionApi;
        
        private Parameter<bool> _OcuSetPinStateApi;
        
        private Parameter<bool> _OcuSetRelativeThresholdApi;
        
        private Parameter<bool> _OcuVersionInfoApi;
        
        public OcuConfigurationOfOptionalApis()
        {
            _init();
        }
        
        public OcuConfigurationOfOptionalApis(IContainerHome parent, String name)
            : base(parent, name)
        {
            _init();
        }
        
        [CategoryAttribute("OcuConfigurationOfOptionalApis")]
        [DescriptionAttribute("Adds / removes the service Ocu_DeInit() from the code.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuDeInitApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.CLASS_PARAMETER)]
        public bool OcuDeInitApi
        {
            get
            {
                return _OcuDeInitApi.GetValue();
            }
            
            set
            {
                _OcuDeInitApi.SetValue(value);
            }
        }
        
        [CategoryAttribute("OcuConfigurationOfOptionalApis")]
        [DescriptionAttribute("Adds / removes the service Ocu_GetCounter() from the code.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuGetCounterApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.CLASS_PARAMETER)]
        public bool OcuGetCounterApi
        {
            get
            {
                return _OcuGetCounterApi.GetValue();
            }
            
            set
            {
                _OcuGetCounterApi.SetValue(value);
            }
        }
        
        [CategoryAttribute("OcuConfigurationOfOptionalApis")]
        [DescriptionAttribute("Adds / removes the services Ocu_EnableNotification() and Ocu_DisableNotification() from the code.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuNotificationSupported")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.CLASS_PARAMETER)]
        public bool OcuNotificationSupported
        {
            get
            {
                return _OcuNotificationSupported.GetValue();
            }
            
            set
            {
                _OcuNotificationSupported.SetValue(value);
            }
        }
        
        [CategoryAttribute("OcuConfigurationOfOptionalApis")]
        [DescriptionAttribute("Adds / removes the service Ocu_SetAbsoluteThreshold() from the code.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetAbsoluteThresholdApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.CLASS_PARAMETER)]
        public bool OcuSetAbsoluteThresholdApi
        {
            get
            {
                return _OcuSetAbsoluteThresholdApi.GetValue();
            }
            
            set
            {
                _OcuSetAbsoluteThresholdApi.SetValue(value);
            }
        }
        
        [CategoryAttribute("OcuConfigurationOfOptionalApis")]
        [DescriptionAttribute("Adds / removes the service Ocu_SetPinAction() from the code.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetPinActionApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.CLASS_PARAMETER)]
        public bool OcuSetPinActionApi
        {
            get
            {
                return _OcuSetPinActionApi.GetValue();
            }
            
            set
            {
                _OcuSetPinActionApi.SetValue(value);
            }
        }
        
        [CategoryAttribute("OcuConfigurationOfOptionalApis")]
        [DescriptionAttribute("Adds / removes the service Ocu_SetPinState() from the code.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetPinStateApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.CLASS_PARAMETER)]
        public bool OcuSetPinStateApi
        {
            get
            {
                return _OcuSetPinStateApi.GetValue();
            }
            
            set
            {
                _OcuSetPinStateApi.SetValue(value);
            }
        }
        
        [CategoryAttribute("OcuConfigurationOfOptionalApis")]
        [DescriptionAttribute("Adds / removes the service Ocu_SetRelativeThreshold() from the code.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetRelativeThresholdApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.CLASS_PARAMETER)]
        public bool OcuSetRelativeThresholdApi
        {
            get
            {
                return _OcuSetRelativeThresholdApi.GetValue();
            }
            
            set
            {
                _OcuSetRelativeThresholdApi.SetValue(value);
            }
        }
        
        [CategoryAttribute("OcuConfigurationOfOptionalApis")]
        [DescriptionAttribute("Switch to indicate that the Ocu_GetVersionInfo() is supported.")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuVersionInfoApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.CLASS_PARAMETER)]
        public bool OcuVersionInfoApi
        {
            get
            {
                return _OcuVersionInfoApi.GetValue();
            }
            
            set
            {
                _OcuVersionInfoApi.SetValue(value);
            }
        }
        
        private void _init()
        {
            _OcuDeInitApi = new Parameter<bool>(this, "OcuDeInitApi");
            _OcuGetCounterApi = new Parameter<bool>(this, "OcuGetCounterApi");
            _OcuNotificationSupported = new Parameter<bool>(this, "OcuNotificationSupported");
            _OcuSetAbsoluteThresholdApi = new Parameter<bool>(this, "OcuSetAbsoluteThresholdApi");
            _OcuSetPinActionApi = new Parameter<bool>(this, "OcuSetPinActionApi");
            _OcuSetPinStateApi = new Parameter<bool>(this, "OcuSetPinStateApi");
            _OcuSetRelativeThresholdApi = new Parameter<bool>(this, "OcuSetRelativeThresholdApi");
            _OcuVersionInfoApi = new Parameter<bool>(this, "OcuVersionInfoApi");
            _OcuVersionInfoApi.SetValue(false);
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OcuDeInitApi", EnumPropertyType.CLASS_PARAMETER, new string[] {
                        "/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuDeInitApi"}),
                new ContainerPropertyInformation("OcuGetCounterApi", EnumPropertyType.CLASS_PARAMETER, new string[] {
                        "/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuGetCounterApi"}),
                new ContainerPropertyInformation("OcuNotificationSupported", EnumPropertyType.CLASS_PARAMETER, new string[] {
                        "/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuNotificationSupported"}),
                new ContainerPropertyInformation("OcuSetAbsoluteThresholdApi", EnumPropertyType.CLASS_PARAMETER, new string[] {
                        "/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetAbsoluteThresholdApi"}),
                new ContainerPropertyInformation("OcuSetPinActionApi", EnumPropertyType.CLASS_PARAMETER, new string[] {
                        "/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetPinActionApi"}),
                new ContainerPropertyInformation("OcuSetPinStateApi", EnumPropertyType.CLASS_PARAMETER, new string[] {
                        "/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetPinStateApi"}),
                new ContainerPropertyInformation("OcuSetRelativeThresholdApi", EnumPropertyType.CLASS_PARAMETER, new string[] {
                        "/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetRelativeThresholdApi"}),
                new ContainerPropertyInformation("OcuVersionInfoApi", EnumPropertyType.CLASS_PARAMETER, new string[] {
                        "/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuVersionInfoApi"})};
        void IModuleContainer.SetName(String name)
        {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(String name)
        {
            return base.CheckSetName(name);
        }
        
        String IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        String IModuleContainer.Description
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
