using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("IcuOptionalApis")]
    [Description("This container contains all configuration switches for configuring optional API services of the ICU driver.")]
    [UUIDAttribute("DSECUC:0bb5bbab-a696-43c7-a716-144d7ade8fb0")]
    [ShortNameAttribute("IcuOptionalApis")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuOptionalApis")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.NONE)]
    public class IcuOptionalApis : ContainerBase, IIcuOptionalApis
    {
        private Parameter<bool> _IcuDeInitApi;                             // IcuDeInitApi
        private Parameter<bool> _IcuDisableWakeupApi;                      // IcuDisableWakeupApi
        private Parameter<bool> _IcuEdgeCountApi;                          // IcuEdgeCountApi
        private Parameter<bool> _IcuEdgeDetectApi;                         // IcuEdgeDetectApi
        private Parameter<bool> _IcuEnableWakeupApi;                       // IcuEnableWakeupApi
        private Parameter<bool> _IcuGetDutyCycleValuesApi;                 // IcuGetDutyCycleValuesApi
        private Parameter<bool> _IcuGetInputStateApi;                      // IcuGetInputStateApi
        private Parameter<bool> _IcuGetTimeElapsedApi;                     // IcuGetTimeElapsedApi
        private Parameter<bool> _IcuGetVersionInfoApi;                     // IcuGetVersionInfoApi
        private Parameter<bool> _IcuSetModeApi;                            // IcuSetModeApi
        private Parameter<bool> _IcuSignalMeasurementApi;                  // IcuSignalMeasurementApi
        private Parameter<bool> _IcuTimestampApi;                          // IcuTimestampApi
        private Parameter<bool> _IcuWakeupFunctionalityApi;                // IcuWakeupFunctionalityApi

        #region Constructors
        public IcuOptionalApis()
        {
            _init();
        }
        public IcuOptionalApis(IContainerHome parent, string name)
         : base(parent, name)
        {
            _init();
        }
        #endregion Constructors

        #region Properties

        [Category("IcuOptionalApis")]
        [Description("Adds / removes the service Icu_DeInit() from the code.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuOptionalApis/IcuDeInitApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.CONFIGURATION)]
        public bool IcuDeInitApi
        {
            get { return _IcuDeInitApi.GetValue(); }
            set { _IcuDeInitApi.SetValue(value); }
        }

        [Category("IcuOptionalApis")]
        [Description("Adds / removes the service Icu_DisableWakeup() from the code.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuOptionalApis/IcuDisableWakeupApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.CONFIGURATION)]
        public bool IcuDisableWakeupApi
        {
            get { return _IcuDisableWakeupApi.GetValue(); }
            set { _IcuDisableWakeupApi.SetValue(value); }
        }

        [Category("IcuOptionalApis")]
        [Description("Adds / removes all services related to the edge counting functionality as listed below, from the code: Icu_ResetEdgeCount(), Icu_EnableEdgeCount(), Icu_DisableEdgeCount(), Icu_GetEdgeNumbers().")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuOptionalApis/IcuEdgeCountApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.CONFIGURATION)]
        public bool IcuEdgeCountApi
        {
            get { return _IcuEdgeCountApi.GetValue(); }
            set { _IcuEdgeCountApi.SetValue(value); }
        }

        [Category("IcuOptionalApis")]
        [Description("Adds / removes the services related to the edge detection functionality, from the code:")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuOptionalApis/IcuEdgeDetectApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.CONFIGURATION)]
        public bool IcuEdgeDetectApi
        {
            get { return _IcuEdgeDetectApi.GetValue(); }
            set { _IcuEdgeDetectApi.SetValue(value); }
        }

        [Category("IcuOptionalApis")]
        [Description("Adds / removes the service Icu_EnableWakeup() from the code.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuOptionalApis/IcuEnableWakeupApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.CONFIGURATION)]
        public bool IcuEnableWakeupApi
        {
            get { return _IcuEnableWakeupApi.GetValue(); }
            set { _IcuEnableWakeupApi.SetValue(value); }
        }

        [Category("IcuOptionalApis")]
        [Description("Adds / removes the service Icu_GetDutyCycleValues() from the code.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuOptionalApis/IcuGetDutyCycleValuesApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.CONFIGURATION)]
        public bool IcuGetDutyCycleValuesApi
        {
            get { return _IcuGetDutyCycleValuesApi.GetValue(); }
            set { _IcuGetDutyCycleValuesApi.SetValue(value); }
        }

        [Category("IcuOptionalApis")]
        [Description("Adds / removes the service Icu_GetInputState() from the code.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuOptionalApis/IcuGetInputStateApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.CONFIGURATION)]
        public bool IcuGetInputStateApi
        {
            get { return _IcuGetInputStateApi.GetValue(); }
            set { _IcuGetInputStateApi.SetValue(value); }
        }

        [Category("IcuOptionalApis")]
        [Description("Adds / removes the service Icu_GetTimeElapsed() from the code.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuOptionalApis/IcuGetTimeElapsedApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.CONFIGURATION)]
        public bool IcuGetTimeElapsedApi
        {
            get { return _IcuGetTimeElapsedApi.GetValue(); }
            set { _IcuGetTimeElapsedApi.SetValue(value); }
        }

        [Category("IcuOptionalApis")]
        [Description("Adds / removes the service Icu_GetVersionInfo() from the code.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuOptionalApis/IcuGetVersionInfoApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.CONFIGURATION)]
        public bool IcuGetVersionInfoApi
        {
            get { return _IcuGetVersionInfoApi.GetValue(); }
            set { _IcuGetVersionInfoApi.SetValue(value); }
        }

        [Category("IcuOptionalApis")]
        [Description("Adds / removes the service Icu_SetMode() from the code.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuOptionalApis/IcuSetModeApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.CONFIGURATION)]
        public bool IcuSetModeApi
        {
            get { return _IcuSetModeApi.GetValue(); }
            set { _IcuSetModeApi.SetValue(value); }
        }

        [Category("IcuOptionalApis")]
        [Description("Adds / removes the services Icu_StartSignalMeasurement() and Icu_StopSignalMeasurement() from the code.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuOptionalApis/IcuSignalMeasurementApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.CONFIGURATION)]
        public bool IcuSignalMeasurementApi
        {
            get { return _IcuSignalMeasurementApi.GetValue(); }
            set { _IcuSignalMeasurementApi.SetValue(value); }
        }

        [Category("IcuOptionalApis")]
        [Description("Adds / removes all services related to the timestamping functionality as listed below from the code: Icu_StartTimestamp(), Icu_StopTimestamp(), Icu_GetTimestampIndex().")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuOptionalApis/IcuTimestampApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.CONFIGURATION)]
        public bool IcuTimestampApi
        {
            get { return _IcuTimestampApi.GetValue(); }
            set { _IcuTimestampApi.SetValue(value); }
        }

        [Category("IcuOptionalApis")]
        [Description("Adds / removes the service Icu_CheckWakeup() from the code.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuOptionalApis/IcuWakeupFunctionalityApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.CONFIGURATION)]
        public bool IcuWakeupFunctionalityApi
        {
            get { return _IcuWakeupFunctionalityApi.GetValue(); }
            set { _IcuWakeupFunctionalityApi.SetValue(value); }
        }
        #endregion Properties

        #region functions
        private void _init()
        {
            _IcuDeInitApi = new Parameter<bool>(this, "IcuDeInitApi");
            _IcuDisableWakeupApi = new Parameter<bool>(this, "IcuDisableWakeupApi");
            _IcuEdgeCountApi = new Parameter<bool>(this, "IcuEdgeCountApi");
            _IcuEdgeDetectApi = new Parameter<bool>(this, "IcuEdgeDetectApi");
            _IcuEnableWakeupApi = new Parameter<bool>(this, "IcuEnableWakeupApi");
            _IcuGetDutyCycleValuesApi = new Parameter<bool>(this, "IcuGetDutyCycleValuesApi");
            _IcuGetInputStateApi = new Parameter<bool>(this, "IcuGetInputStateApi");
            _IcuGetTimeElapsedApi = new Parameter<bool>(this, "IcuGetTimeElapsedApi");
            _IcuGetVersionInfoApi = new Parameter<bool>(this, "IcuGetVersionInfoApi");
            _IcuGetVersionInfoApi.SetValue(false);
            _IcuSetModeApi = new Parameter<bool>(this, "IcuSetModeApi");
            _IcuSignalMeasurementApi = new Parameter<bool>(this, "IcuSignalMeasurementApi");
            _IcuTimestampApi = new Parameter<bool>(this, "IcuTimestampApi");
            _IcuWakeupFunctionalityApi = new Parameter<bool>(this, "IcuWakeupFunctionalityApi");
        }

        // Provides information about the properties of the container.
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
            new ContainerPropertyInformation("IcuDeInitApi", EnumPropertyType.CONFIGURATION, 
				new string[]{"/torneTec_Sim/Icu/IcuOptionalApis/IcuDeInitApi"}),
            new ContainerPropertyInformation("IcuDisableWakeupApi", EnumPropertyType.CONFIGURATION, 
				new string[]{"/torneTec_Sim/Icu/IcuOptionalApis/IcuDisableWakeupApi"}),
            new ContainerPropertyInformation("IcuEdgeCountApi", EnumPropertyType.CONFIGURATION, 
				new string[]{"/torneTec_Sim/Icu/IcuOptionalApis/IcuEdgeCountApi"}),
            new ContainerPropertyInformation("IcuEdgeDetectApi", EnumPropertyType.CONFIGURATION, 
				new string[]{"/torneTec_Sim/Icu/IcuOptionalApis/IcuEdgeDetectApi"}),
            new ContainerPropertyInformation("IcuEnableWakeupApi", EnumPropertyType.CONFIGURATION, 
				new string[]{"/torneTec_Sim/Icu/IcuOptionalApis/IcuEnableWakeupApi"}),
            new ContainerPropertyInformation("IcuGetDutyCycleValuesApi", EnumPropertyType.CONFIGURATION, 
				new string[]{"/torneTec_Sim/Icu/IcuOptionalApis/IcuGetDutyCycleValuesApi"}),
            new ContainerPropertyInformation("IcuGetInputStateApi", EnumPropertyType.CONFIGURATION, 
				new string[]{"/torneTec_Sim/Icu/IcuOptionalApis/IcuGetInputStateApi"}),
            new ContainerPropertyInformation("IcuGetTimeElapsedApi", EnumPropertyType.CONFIGURATION, 
				new string[]{"/torneTec_Sim/Icu/IcuOptionalApis/IcuGetTimeElapsedApi"}),
            new ContainerPropertyInformation("IcuGetVersionInfoApi", EnumPropertyType.CONFIGURATION, 
				new string[]{"/torneTec_Sim/Icu/IcuOptionalApis/IcuGetVersionInfoApi"}),
            new ContainerPropertyInformation("IcuSetModeApi", EnumPropertyType.CONFIGURATION, 
				new string[]{"/torneTec_Sim/Icu/IcuOptionalApis/IcuSetModeApi"}),
            new ContainerPropertyInformation("IcuSignalMeasurementApi", EnumPropertyType.CONFIGURATION, 
				new string[]{"/torneTec_Sim/Icu/IcuOptionalApis/IcuSignalMeasurementApi"}),
            new ContainerPropertyInformation("IcuTimestampApi", EnumPropertyType.CONFIGURATION, 
				new string[]{"/torneTec_Sim/Icu/IcuOptionalApis/IcuTimestampApi"}),
            new ContainerPropertyInformation("IcuWakeupFunctionalityApi", EnumPropertyType.CONFIGURATION, 
				new string[]{"/torneTec_Sim/Icu/IcuOptionalApis/IcuWakeupFunctionalityApi"}) };

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #endregion functions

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
