namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;

    #region Class IcuOptionalApis

    /// <summary>
    /// <para><b>Definition reference: /torneTec_Sim/Icu/IcuOptionalApis</b></para>
    /// <para>This container contains all configuration switches for configuring optional API services of the ICU driver.</para>
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("IcuOptionalApis")]
    [Description("This container contains all configuration switches for configuring optional API services of the ICU driver.")]
    [UUID("DSECUC:0bb5bbab-a696-43c7-a716-144d7ade8fb0")]
    [ShortName("IcuOptionalApis")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ParamConfContainerDef)]
    public class IcuOptionalApis : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IIcuOptionalApis
    {
        #region Internal variables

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

        #endregion Internal variables

        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public IcuOptionalApis()
        {
            _init();
        }

        /// <summary>
        /// Constructor which allows to set the parent and the container name within the configuration tree.
        /// </summary>
        /// <param name="parent">The parent within the configuration tree.</param>
        /// <param name="name">The container name within the configuration tree.</param>
        public IcuOptionalApis(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        #endregion Constructors

        #region Parameter

        /// <summary>
        /// <para><b>Definition reference: /torneTec_Sim/Icu/IcuOptionalApis/IcuDeInitApi</b></para>
        /// <para>Adds / removes the service Icu_DeInit() from the code.</para>
        /// </summary>
        [Category("IcuOptionalApis")]
        [Description("Adds / removes the service Icu_DeInit() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuDeInitApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [PropertyType(EnumPropertyType.pre_compile)]
        public bool IcuDeInitApi
        {
            get { return _IcuDeInitApi.GetValue(); }
            set { _IcuDeInitApi.SetValue(value); }
        }

        /// <summary>
        /// <para><b>Definition reference: /torneTec_Sim/Icu/IcuOptionalApis/IcuDisableWakeupApi</b></para>
        /// <para>Adds / removes the service Icu_DisableWakeup() from the code.</para>
        /// </summary>
        [Category("IcuOptionalApis")]
        [Description("Adds / removes the service Icu_DisableWakeup() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuDisableWakeupApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [PropertyType(EnumPropertyType.pre_compile)]
        public bool IcuDisableWakeupApi
        {
            get { return _IcuDisableWakeupApi.GetValue(); }
            set { _IcuDisableWakeupApi.SetValue(value); }
        }

        /// <summary>
        /// <para><b>Definition reference: /torneTec_Sim/Icu/IcuOptionalApis/IcuEdgeCountApi</b></para>
        /// <para>Adds / removes all services related to the edge counting functionality as listed below, from the code:</para>
        /// <para>Icu_ResetEdgeCount(), Icu_EnableEdgeCount(), Icu_DisableEdgeCount(), Icu_GetEdgeNumbers().</para>
        /// </summary>
        [Category("IcuOptionalApis")]
        [Description("Adds / removes all services related to the edge counting functionality as listed below, from the code: Icu_ResetEdgeCount(), Icu_EnableEdgeCount(), Icu_DisableEdgeCount(), Icu_GetEdgeNumbers().")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuEdgeCountApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [PropertyType(EnumPropertyType.pre_compile)]
        public bool IcuEdgeCountApi
        {
            get { return _IcuEdgeCountApi.GetValue(); }
            set { _IcuEdgeCountApi.SetValue(value); }
        }

        /// <summary>
        /// <para><b>Definition reference: /torneTec_Sim/Icu/IcuOptionalApis/IcuEdgeDetectApi</b></para>
        /// <para>Adds / removes the services related to the edge detection functionality, from the code:</para>
        /// </summary>
        [Category("IcuOptionalApis")]
        [Description("Adds / removes the services related to the edge detection functionality, from the code:")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuEdgeDetectApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [PropertyType(EnumPropertyType.pre_compile)]
        public bool IcuEdgeDetectApi
        {
            get { return _IcuEdgeDetectApi.GetValue(); }
            set { _IcuEdgeDetectApi.SetValue(value); }
        }

        /// <summary>
        /// <para><b>Definition reference: /torneTec_Sim/Icu/IcuOptionalApis/IcuEnableWakeupApi</b></para>
        /// <para>Adds / removes the service Icu_EnableWakeup() from the code.</para>
        /// </summary>
        [Category("IcuOptionalApis")]
        [Description("Adds / removes the service Icu_EnableWakeup() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuEnableWakeupApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [PropertyType(EnumPropertyType.pre_compile)]
        public bool IcuEnableWakeupApi
        {
            get { return _IcuEnableWakeupApi.GetValue(); }
            set { _IcuEnableWakeupApi.SetValue(value); }
        }

        /// <summary>
        /// <para><b>Definition reference: /torneTec_Sim/Icu/IcuOptionalApis/IcuGetDutyCycleValuesApi</b></para>
        /// <para>Adds / removes the service Icu_GetDutyCycleValues() from the code.</para>
        /// </summary>
        [Category("IcuOptionalApis")]
        [Description("Adds / removes the service Icu_GetDutyCycleValues() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuGetDutyCycleValuesApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [PropertyType(EnumPropertyType.pre_compile)]
        public bool IcuGetDutyCycleValuesApi
        {
            get { return _IcuGetDutyCycleValuesApi.GetValue(); }
            set { _IcuGetDutyCycleValuesApi.SetValue(value); }
        }

        /// <summary>
        /// <para><b>Definition reference: /torneTec_Sim/Icu/IcuOptionalApis/IcuGetInputStateApi</b></para>
        /// <para>Adds / removes the service Icu_GetInputState() from the code.</para>
        /// </summary>
        [Category("IcuOptionalApis")]
        [Description("Adds / removes the service Icu_GetInputState() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuGetInputStateApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [PropertyType(EnumPropertyType.pre_compile)]
        public bool IcuGetInputStateApi
        {
            get { return _IcuGetInputStateApi.GetValue(); }
            set { _IcuGetInputStateApi.SetValue(value); }
        }

        /// <summary>
        /// <para><b>Definition reference: /torneTec_Sim/Icu/IcuOptionalApis/IcuGetTimeElapsedApi</b></para>
        /// <para>Adds / removes the service Icu_GetTimeElapsed() from the code.</para>
        /// </summary>
        [Category("IcuOptionalApis")]
        [Description("Adds / removes the service Icu_GetTimeElapsed() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuGetTimeElapsedApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [PropertyType(EnumPropertyType.pre_compile)]
        public bool IcuGetTimeElapsedApi
        {
            get { return _IcuGetTimeElapsedApi.GetValue(); }
            set { _IcuGetTimeElapsedApi.SetValue(value); }
        }

        /// <summary>
        /// <para><b>Definition reference: /torneTec_Sim/Icu/IcuOptionalApis/IcuGetVersionInfoApi</b></para>
        /// <para>Adds / removes the service Icu_GetVersionInfo() from the code.</para>
        /// </summary>
        [Category("IcuOptionalApis")]
        [Description("Adds / removes the service Icu_GetVersionInfo() from the code.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuGetVersionInfoApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [PropertyType(EnumPropertyType.pre_compile)]
        public bool IcuGetVersionInfoApi
        {
            get { return _IcuGetVersionInfoApi.GetValue(); }
            set { _IcuGetVersionInfoApi.SetValue(value); }
        }

        /// <summary>
        /// <para><b>Definition reference: /torneTec_Sim/Icu/IcuOptionalApis/IcuSetModeApi</b></para>
        /// <para>Adds / removes the service Icu_SetMode() from the code.</para>
        /// </summary>
        [Category("IcuOptionalApis")]
        [Description("Adds / removes the service Icu_SetMode() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuSetModeApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [PropertyType(EnumPropertyType.pre_compile)]
        public bool IcuSetModeApi
        {
            get { return _IcuSetModeApi.GetValue(); }
            set { _IcuSetModeApi.SetValue(value); }
        }

        /// <summary>
        /// <para><b>Definition reference: /torneTec_Sim/Icu/IcuOptionalApis/IcuSignalMeasurementApi</b></para>
        /// <para>Adds / removes the services Icu_StartSignalMeasurement() and Icu_StopSignalMeasurement() from the code.</para>
        /// </summary>
        [Category("IcuOptionalApis")]
        [Description("Adds / removes the services Icu_StartSignalMeasurement() and Icu_StopSignalMeasurement() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuSignalMeasurementApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [PropertyType(EnumPropertyType.pre_compile)]
        public bool IcuSignalMeasurementApi
        {
            get { return _IcuSignalMeasurementApi.GetValue(); }
            set { _IcuSignalMeasurementApi.SetValue(value); }
        }

        /// <summary>
        /// <para><b>Definition reference: /torneTec_Sim/Icu/IcuOptionalApis/IcuTimestampApi</b></para>
        /// <para>Adds / removes all services related to the timestamping functionality as listed below from the code: Icu_StartTimestamp(), Icu_StopTimestamp(), Icu_GetTimestampIndex().</para>
        /// </summary>
        [Category("IcuOptionalApis")]
        [Description("Adds / removes all services related to the timestamping functionality as listed below from the code: Icu_StartTimestamp(), Icu_StopTimestamp(), Icu_GetTimestampIndex().")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuTimestampApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [PropertyType(EnumPropertyType.pre_compile)]
        public bool IcuTimestampApi
        {
            get { return _IcuTimestampApi.GetValue(); }
            set { _IcuTimestampApi.SetValue(value); }
        }

        /// <summary>
        /// <para><b>Definition reference: /torneTec_Sim/Icu/IcuOptionalApis/IcuWakeupFunctionalityApi</b></para>
        /// <para>Adds / removes the service Icu_CheckWakeup() from the code.</para>
        /// </summary>
        [Category("IcuOptionalApis")]
        [Description("Adds / removes the service Icu_CheckWakeup() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuWakeupFunctionalityApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [PropertyType(EnumPropertyType.pre_compile)]
        public bool IcuWakeupFunctionalityApi
        {
            get { return _IcuWakeupFunctionalityApi.GetValue(); }
            set { _IcuWakeupFunctionalityApi.SetValue(value); }
        }

        #endregion Parameter

        #region Methods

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

        /// <summary>
        /// Returns a collection of <see cref="ContainerPropertyInformation"/>. Each element describes one property of this class
        /// and its <see cref="EnumPropertyType"/> in respect to the configuration purposes.
        /// </summary>
        /// <returns>IEnumerable&lt;ContainerPropertyInformation&gt;.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("IcuDeInitApi", EnumPropertyType.pre_compile, new string[] {"/torneTec_Sim/Icu/IcuOptionalApis/IcuDeInitApi"}),
            new ContainerPropertyInformation("IcuDisableWakeupApi", EnumPropertyType.pre_compile, new string[] {"/torneTec_Sim/Icu/IcuOptionalApis/IcuDisableWakeupApi"}),
            new ContainerPropertyInformation("IcuEdgeCountApi", EnumPropertyType.pre_compile, new string[] {"/torneTec_Sim/Icu/IcuOptionalApis/IcuEdgeCountApi"}),
            new ContainerPropertyInformation("IcuEdgeDetectApi", EnumPropertyType.pre_compile, new string[] {"/torneTec_Sim/Icu/IcuOptionalApis/IcuEdgeDetectApi"}),
            new ContainerPropertyInformation("IcuEnableWakeupApi", EnumPropertyType.pre_compile, new string[] {"/torneTec_Sim/Icu/IcuOptionalApis/IcuEnableWakeupApi"}),
            new ContainerPropertyInformation("IcuGetDutyCycleValuesApi", EnumPropertyType.pre_compile, new string[] {"/torneTec_Sim/Icu/IcuOptionalApis/IcuGetDutyCycleValuesApi"}),
            new ContainerPropertyInformation("IcuGetInputStateApi", EnumPropertyType.pre_compile, new string[] {"/torneTec_Sim/Icu/IcuOptionalApis/IcuGetInputStateApi"}),
            new ContainerPropertyInformation("IcuGetTimeElapsedApi", EnumPropertyType.pre_compile, new string[] {"/torneTec_Sim/Icu/IcuOptionalApis/IcuGetTimeElapsedApi"}),
            new ContainerPropertyInformation("IcuGetVersionInfoApi", EnumPropertyType.pre_compile, new string[] {"/torneTec_Sim/Icu/IcuOptionalApis/IcuGetVersionInfoApi"}),
            new ContainerPropertyInformation("IcuSetModeApi", EnumPropertyType.pre_compile, new string[] {"/torneTec_Sim/Icu/IcuOptionalApis/IcuSetModeApi"}),
            new ContainerPropertyInformation("IcuSignalMeasurementApi", EnumPropertyType.pre_compile, new string[] {"/torneTec_Sim/Icu/IcuOptionalApis/IcuSignalMeasurementApi"}),
            new ContainerPropertyInformation("IcuTimestampApi", EnumPropertyType.pre_compile, new string[] {"/torneTec_Sim/Icu/IcuOptionalApis/IcuTimestampApi"}),
            new ContainerPropertyInformation("IcuWakeupFunctionalityApi", EnumPropertyType.pre_compile, new string[] {"/torneTec_Sim/Icu/IcuOptionalApis/IcuWakeupFunctionalityApi"})
        };

        #endregion Methods
        
        #region Override to satisfy IModuleContainer

        void IModuleContainer.SetName(string name) => base.SetName(name);
        bool IModuleContainer.CheckSetName(string name) => base.CheckSetName(name);
        string IModuleContainer.DefinitionReference => base.DefinitionReference;
        string IModuleContainer.Description { get => base.Description; set => base.Description = value; }

        #endregion Override to satisfy IModuleContainer
    }

    #endregion Class IcuOptionalApis
}
