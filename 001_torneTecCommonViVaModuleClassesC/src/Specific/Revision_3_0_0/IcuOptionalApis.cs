using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("IcuOptionalApis")]
    [Description("This container contains all configuration switches for configuring optional API services of the ICU driver.")]
    [UUID("DSECUC:0bb5bbab-a696-43c7-a716-144d7ade8fb0")]
    [ShortName("IcuOptionalApis")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis")]
    [Browsable(false)]
    [ContainerType(default(EnumContainerType))]
    public class IcuOptionalApis : ContainerBase, IIcuOptionalApis, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        private Parameter<bool> _IcuDeInitApi;
        private Parameter<bool> _IcuDisableWakeupApi;
        private Parameter<bool> _IcuEdgeCountApi;
        private Parameter<bool> _IcuEdgeDetectApi;
        private Parameter<bool> _IcuEnableWakeupApi;
        private Parameter<bool> _IcuGetDutyCycleValuesApi;
        private Parameter<bool> _IcuGetInputStateApi;
        private Parameter<bool> _IcuGetTimeElapsedApi;
        private Parameter<bool> _IcuGetVersionInfoApi;
        private Parameter<bool> _IcuSetModeApi;
        private Parameter<bool> _IcuSignalMeasurementApi;
        private Parameter<bool> _IcuTimestampApi;
        private Parameter<bool> _IcuWakeupFunctionalityApi;

        public IcuOptionalApis()
        {
            _init();
        }

        public IcuOptionalApis(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        [Category("IcuOptionalApis")]
        [Description("Adds / removes the service Icu_DeInit() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuDeInitApi")]
        [SymbolicNameValue(false)]
        [ParameterType(default(EnumParameterType))]
        [PropertyType(default(EnumPropertyType))]
        public bool IcuDeInitApi
        {
            get { return _IcuDeInitApi.GetValue(); }
            set { _IcuDeInitApi.SetValue(value); }
        }

        [Category("IcuOptionalApis")]
        [Description("Adds / removes the service Icu_DisableWakeup() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuDisableWakeupApi")]
        [SymbolicNameValue(false)]
        [ParameterType(default(EnumParameterType))]
        [PropertyType(default(EnumPropertyType))]
        public bool IcuDisableWakeupApi
        {
            get { return _IcuDisableWakeupApi.GetValue(); }
            set { _IcuDisableWakeupApi.SetValue(value); }
        }

        [Category("IcuOptionalApis")]
        [Description("Adds / removes all services related to the edge counting functionality as listed below, from the code: Icu_ResetEdgeCount(), Icu_EnableEdgeCount(), Icu_DisableEdgeCount(), Icu_GetEdgeNumbers().")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuEdgeCountApi")]
        [SymbolicNameValue(false)]
        [ParameterType(default(EnumParameterType))]
        [PropertyType(default(EnumPropertyType))]
        public bool IcuEdgeCountApi
        {
            get { return _IcuEdgeCountApi.GetValue(); }
            set { _IcuEdgeCountApi.SetValue(value); }
        }

        [Category("IcuOptionalApis")]
        [Description("Adds / removes the services related to the edge detection functionality, from the code:")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuEdgeDetectApi")]
        [SymbolicNameValue(false)]
        [ParameterType(default(EnumParameterType))]
        [PropertyType(default(EnumPropertyType))]
        public bool IcuEdgeDetectApi
        {
            get { return _IcuEdgeDetectApi.GetValue(); }
            set { _IcuEdgeDetectApi.SetValue(value); }
        }

        [Category("IcuOptionalApis")]
        [Description("Adds / removes the service Icu_EnableWakeup() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuEnableWakeupApi")]
        [SymbolicNameValue(false)]
        [ParameterType(default(EnumParameterType))]
        [PropertyType(default(EnumPropertyType))]
        public bool IcuEnableWakeupApi
        {
            get { return _IcuEnableWakeupApi.GetValue(); }
            set { _IcuEnableWakeupApi.SetValue(value); }
        }

        [Category("IcuOptionalApis")]
        [Description("Adds / removes the service Icu_GetDutyCycleValues() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuGetDutyCycleValuesApi")]
        [SymbolicNameValue(false)]
        [ParameterType(default(EnumParameterType))]
        [PropertyType(default(EnumPropertyType))]
        public bool IcuGetDutyCycleValuesApi
        {
            get { return _IcuGetDutyCycleValuesApi.GetValue(); }
            set { _IcuGetDutyCycleValuesApi.SetValue(value); }
        }

        [Category("IcuOptionalApis")]
        [Description("Adds / removes the service Icu_GetInputState() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuGetInputStateApi")]
        [SymbolicNameValue(false)]
        [ParameterType(default(EnumParameterType))]
        [PropertyType(default(EnumPropertyType))]
        public bool IcuGetInputStateApi
        {
            get { return _IcuGetInputStateApi.GetValue(); }
            set { _IcuGetInputStateApi.SetValue(value); }
        }

        [Category("IcuOptionalApis")]
        [Description("Adds / removes the service Icu_GetTimeElapsed() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuGetTimeElapsedApi")]
        [SymbolicNameValue(false)]
        [ParameterType(default(EnumParameterType))]
        [PropertyType(default(EnumPropertyType))]
        public bool IcuGetTimeElapsedApi
        {
            get { return _IcuGetTimeElapsedApi.GetValue(); }
            set { _IcuGetTimeElapsedApi.SetValue(value); }
        }

        [Category("IcuOptionalApis")]
        [Description("Adds / removes the service Icu_GetVersionInfo() from the code.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuGetVersionInfoApi")]
        [SymbolicNameValue(false)]
        [ParameterType(default(EnumParameterType))]
        [PropertyType(default(EnumPropertyType))]
        public bool IcuGetVersionInfoApi
        {
            get { return _IcuGetVersionInfoApi.GetValue(); }
            set { _IcuGetVersionInfoApi.SetValue(value); }
        }

        [Category("IcuOptionalApis")]
        [Description("Adds / removes the service Icu_SetMode() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuSetModeApi")]
        [SymbolicNameValue(false)]
        [ParameterType(default(EnumParameterType))]
        [PropertyType(default(EnumPropertyType))]
        public bool IcuSetModeApi
        {
            get { return _IcuSetModeApi.GetValue(); }
            set { _IcuSetModeApi.SetValue(value); }
        }

        [Category("IcuOptionalApis")]
        [Description("Adds / removes the services Icu_StartSignalMeasurement() and Icu_StopSignalMeasurement() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuSignalMeasurementApi")]
        [SymbolicNameValue(false)]
        [ParameterType(default(EnumParameterType))]
        [PropertyType(default(EnumPropertyType))]
        public bool IcuSignalMeasurementApi
        {
            get { return _IcuSignalMeasurementApi.GetValue(); }
            set { _IcuSignalMeasurementApi.SetValue(value); }
        }

        [Category("IcuOptionalApis")]
        [Description("Adds / removes all services related to the timestamping functionality as listed below from the code: Icu_StartTimestamp(), Icu_StopTimestamp(), Icu_GetTimestampIndex().")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuTimestampApi")]
        [SymbolicNameValue(false)]
        [ParameterType(default(EnumParameterType))]
        [PropertyType(default(EnumPropertyType))]
        public bool IcuTimestampApi
        {
            get { return _IcuTimestampApi.GetValue(); }
            set { _IcuTimestampApi.SetValue(value); }
        }

        [Category("IcuOptionalApis")]
        [Description("Adds / removes the service Icu_CheckWakeup() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuWakeupFunctionalityApi")]
        [SymbolicNameValue(false)]
        [ParameterType(default(EnumParameterType))]
        [PropertyType(default(EnumPropertyType))]
        public bool IcuWakeupFunctionalityApi
        {
            get { return _IcuWakeupFunctionalityApi.GetValue(); }
            set { _IcuWakeupFunctionalityApi.SetValue(value); }
        }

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

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("IcuDeInitApi", default(EnumPropertyType), new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuDeInitApi" }),
            new ContainerPropertyInformation("IcuDisableWakeupApi", default(EnumPropertyType), new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuDisableWakeupApi" }),
            new ContainerPropertyInformation("IcuEdgeCountApi", default(EnumPropertyType), new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuEdgeCountApi" }),
            new ContainerPropertyInformation("IcuEdgeDetectApi", default(EnumPropertyType), new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuEdgeDetectApi" }),
            new ContainerPropertyInformation("IcuEnableWakeupApi", default(EnumPropertyType), new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuEnableWakeupApi" }),
            new ContainerPropertyInformation("IcuGetDutyCycleValuesApi", default(EnumPropertyType), new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuGetDutyCycleValuesApi" }),
            new ContainerPropertyInformation("IcuGetInputStateApi", default(EnumPropertyType), new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuGetInputStateApi" }),
            new ContainerPropertyInformation("IcuGetTimeElapsedApi", default(EnumPropertyType), new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuGetTimeElapsedApi" }),
            new ContainerPropertyInformation("IcuGetVersionInfoApi", default(EnumPropertyType), new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuGetVersionInfoApi" }),
            new ContainerPropertyInformation("IcuSetModeApi", default(EnumPropertyType), new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuSetModeApi" }),
            new ContainerPropertyInformation("IcuSignalMeasurementApi", default(EnumPropertyType), new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuSignalMeasurementApi" }),
            new ContainerPropertyInformation("IcuTimestampApi", default(EnumPropertyType), new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuTimestampApi" }),
            new ContainerPropertyInformation("IcuWakeupFunctionalityApi", default(EnumPropertyType), new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuWakeupFunctionalityApi" })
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
    }
}
