namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

    /// <summary>
    /// Configuration of optional APIs.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OcuConfigurationOfOptionalApis")]
    [Description("Configuration of optional APIs.")]
    [UUID("DSECUC:32bbea91-5c5e-4697-8851-3535c8d11be0")]
    [ShortName("OcuConfigurationOfOptionalApis")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Container)]
    public class OcuConfigurationOfOptionalApis : ContainerBase, IOcuConfigurationOfOptionalApis
    {
        #region Fields

        private Parameter<bool> _OcuDeInitApi;
        private Parameter<bool> _OcuGetCounterApi;
        private Parameter<bool> _OcuNotificationSupported;
        private Parameter<bool> _OcuSetAbsoluteThresholdApi;
        private Parameter<bool> _OcuSetPinActionApi;
        private Parameter<bool> _OcuSetPinStateApi;
        private Parameter<bool> _OcuSetRelativeThresholdApi;
        private Parameter<bool> _OcuVersionInfoApi;
        #endregion
        #region Constructors

        public OcuConfigurationOfOptionalApis()
        {
            _init();
        }

        public OcuConfigurationOfOptionalApis(IContainerHome parent, string name)
          : base(parent, name)
        {
            _init();
        }

        #endregion
        #region AutomatedProperties

        [Category("OcuConfigurationOfOptionalApis")]
        [Description("Adds / removes the service Ocu_DeInit() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuDeInitApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.FrameCreator)]
        public bool OcuDeInitApi { get { return _OcuDeInitApi.GetValue(); } set { _OcuDeInitApi.SetValue(value); } }

        [Category("OcuConfigurationOfOptionalApis")]
        [Description("Adds / removes the service Ocu_GetCounter() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuGetCounterApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.FrameCreator)]
        public bool OcuGetCounterApi { get { return _OcuGetCounterApi.GetValue(); } set { _OcuGetCounterApi.SetValue(value); } }

        [Category("OcuConfigurationOfOptionalApis")]
        [Description("Adds / removes the services Ocu_EnableNotification() and Ocu_DisableNotification() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuNotificationSupported")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.FrameCreator)]
        public bool OcuNotificationSupported { get { return _OcuNotificationSupported.GetValue(); } set { _OcuNotificationSupported.SetValue(value); } }

        [Category("OcuConfigurationOfOptionalApis")]
        [Description("Adds / removes the service Ocu_SetAbsoluteThreshold() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetAbsoluteThresholdApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.FrameCreator)]
        public bool OcuSetAbsoluteThresholdApi { get { return _OcuSetAbsoluteThresholdApi.GetValue(); } set { _OcuSetAbsoluteThresholdApi.SetValue(value); } }

        [Category("OcuConfigurationOfOptionalApis")]
        [Description("Adds / removes the service Ocu_SetPinAction() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetPinActionApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.FrameCreator)]
        public bool OcuSetPinActionApi { get { return _OcuSetPinActionApi.GetValue(); } set { _OcuSetPinActionApi.SetValue(value); } }

        [Category("OcuConfigurationOfOptionalApis")]
        [Description("Adds / removes the service Ocu_SetPinState() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetPinStateApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.FrameCreator)]
        public bool OcuSetPinStateApi { get { return _OcuSetPinStateApi.GetValue(); } set { _OcuSetPinStateApi.SetValue(value); } }

        [Category("OcuConfigurationOfOptionalApis")]
        [Description("Adds / removes the service Ocu_SetRelativeThreshold() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetRelativeThresholdApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.FrameCreator)]
        public bool OcuSetRelativeThresholdApi { get { return _OcuSetRelativeThresholdApi.GetValue(); } set { _OcuSetRelativeThresholdApi.SetValue(value); } }

        [Category("OcuConfigurationOfOptionalApis")]
        [Description("Switch to indicate that the Ocu_GetVersionInfo() is supported.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuVersionInfoApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.FrameCreator)]
        public bool OcuVersionInfoApi { get { return _OcuVersionInfoApi.GetValue(); } set { _OcuVersionInfoApi.SetValue(value); } }
        #endregion
        #region Methods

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

        private static ContainerPropertyInformation[] propertyInformation =
        {
        new ContainerPropertyInformation(
            /* Name */          nameof(OcuDeInitApi),
            /* Type */          EnumPropertyType.FrameCreator,
            /* DefinitionRef */ new[] { "/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuDeInitApi" }
        )
        ,new ContainerPropertyInformation(
            /* Name */          nameof(OcuGetCounterApi),
            /* Type */          EnumPropertyType.FrameCreator,
            /* DefinitionRef */ new[] { "/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuGetCounterApi" }
        )
        ,new ContainerPropertyInformation(
            /* Name */          nameof(OcuNotificationSupported),
            /* Type */          EnumPropertyType.FrameCreator,
            /* DefinitionRef */ new[] { "/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuNotificationSupported" }
        )
        ,new ContainerPropertyInformation(
            /* Name */          nameof(OcuSetAbsoluteThresholdApi),
            /* Type */          EnumPropertyType.FrameCreator,
            /* DefinitionRef */ new[] { "/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetAbsoluteThresholdApi" }
        )
        ,new ContainerPropertyInformation(
            /* Name */          nameof(OcuSetPinActionApi),
            /* Type */          EnumPropertyType.FrameCreator,
            /* DefinitionRef */ new[] { "/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetPinActionApi" }
        )
        ,new ContainerPropertyInformation(
            /* Name */          nameof(OcuSetPinStateApi),
            /* Type */          EnumPropertyType.FrameCreator,
            /* DefinitionRef */ new[] { "/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetPinStateApi" }
        )
        ,new ContainerPropertyInformation(
            /* Name */          nameof(OcuSetRelativeThresholdApi),
            /* Type */          EnumPropertyType.FrameCreator,
            /* DefinitionRef */ new[] { "/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetRelativeThresholdApi" }
        )
        ,new ContainerPropertyInformation(
            /* Name */          nameof(OcuVersionInfoApi),
            /* Type */          EnumPropertyType.FrameCreator,
            /* DefinitionRef */ new[] { "/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuVersionInfoApi" }
        )
      };

        void IModuleContainer.SetName(string name) { base.SetName(name); }

        bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }

        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }

        string IModuleContainer.Description { get => base.Description; set => base.Description = value; }
        #endregion


    }

}
