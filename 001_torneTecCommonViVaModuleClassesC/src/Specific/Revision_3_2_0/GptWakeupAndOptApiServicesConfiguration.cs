using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    /// <summary>
    /// The configuration for wakeup notification.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("GptWakeupConfiguration")]
    [Description("Function pointer to callback function (for wakeup notification).")]
    [UUIDAttribute("DSECUC:8a3f8e8e-6c02-46d3-9214-4df56cc8c192")]
    [ShortNameAttribute("GptWakeupConfiguration")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.ContainerNonDeletable)]
    public class GptWakeupConfiguration : ContainerBase, IGptWakeupConfiguration, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        private Parameter<bool> _GptWakeupSourcePolling;
        private Parameter<string> _GptWakeupSourceRef;
        /// <summary>
        /// Initializes a new instance of the GptWakeupConfiguration class.
        /// </summary>
        public GptWakeupConfiguration()
        : base()
        {
            _init();
        }
        /// <summary>
        /// Initializes a new instance of the GptWakeupConfiguration class.
        /// </summary>
        public GptWakeupConfiguration(IContainerHome parent, string name)
        :
        base(parent, name)
        {
            _init();
        }
        #region Parameters and References
        /// <summary>
        /// Specifies if the wakeup source need polling the wakeup status or not.
        /// </summary>
        [Category("GptWakeupConfiguration")]
        [Description("This parameter describes if the wakeup source needs polling.")]
        [DefaultValue("")]
        [OriginAttribute("TORNETEC_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration/GptWakeupSourcePolling")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.Property)]
        public bool GptWakeupSourcePolling
        {
            get
            {
                return this._GptWakeupSourcePolling.GetValue();
            }
            set
            {
                this._GptWakeupSourcePolling.SetValue(value);
            }
        }
        /// <summary>
        /// Reference to a Wakeup source Defined in EcuM module where Gpt Channel is available.
        /// </summary>
        [Category("GptWakeupConfiguration")]
        [Description("In case the wakeup-capability is true this value is transmitted to the Ecu State Manager.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration/GptWakeupSourceRef")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuM/EcuMConfiguration/EcuMCommonConfiguration/EcuMWakeupSource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string GptWakeupSourceRef
        {
            get
            {
                return this._GptWakeupSourceRef.GetValue();
            }
            set
            {
                this._GptWakeupSourceRef.SetValue(value);
            }
        }
        /// <summary>
        /// Initializes the fields based on the definitions of the pre-configuration (if it
        /// exists) or the MetaModel.
        /// </summary>
        private void _init()
        {
            _GptWakeupSourcePolling = new Parameter<bool>(this, "GptWakeupSourcePolling");
            _GptWakeupSourceRef = new Parameter<string>(this, "GptWakeupSourceRef");
        }
        #endregion
        #region IContainerSource implementation
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return GptWakeupConfiguration.propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { new ContainerPropertyInformation("GptWakeupSourcePolling", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration/GptWakeupSourcePolling" }), new ContainerPropertyInformation("GptWakeupSourceRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration/GptWakeupSourceRef" }) };
        #endregion
        #region IModuleContainer implementation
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
    }
    /// <summary>
    /// Selects the optional APIs to be included or removed from the code.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("GptConfigurationOfOptApiServices")]
    [Description("This container contains all configuration switches for configuring optional API services of the GPT driver.")]
    [UUIDAttribute("DSECUC:72c0e9f9-42a4-4e1c-9a7a-822a821f18b0")]
    [ShortNameAttribute("GptConfigurationOfOptApiServices")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.ContainerNonDeletable)]
    public class GptConfigurationOfOptApiServices : ContainerBase, IGptConfigurationOfOptApiServices, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        private Parameter<bool> _GptDeinitApi;
        private Parameter<bool> _GptEnableDisableNotificationApi;
        private Parameter<bool> _GptTimeElapsedApi;
        private Parameter<bool> _GptTimeRemainingApi;
        private Parameter<bool> _GptVersionInfoApi;
        private Parameter<bool> _GptWakeupFunctionalityApi;
        /// <summary>
        /// Initializes a new instance of the GptConfigurationOfOptApiServices class.
        /// </summary>
        public GptConfigurationOfOptApiServices()
        : base()
        {
            _init();
        }
        /// <summary>
        /// Initializes a new instance of the GptConfigurationOfOptApiServices class.
        /// </summary>
        public GptConfigurationOfOptApiServices(IContainerHome parent, string name)
        :
        base(parent, name)
        {
            _init();
        }
        #region Parameters and References
        /// <summary>
        /// Adds / removes the service Gpt_DeInit() from the code.
        /// </summary>
        [Category("GptConfigurationOfOptApiServices")]
        [Description("Adds / removes the service Gpt_DeInit() from the code.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptDeinitApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.Property)]
        public bool GptDeinitApi
        {
            get
            {
                return this._GptDeinitApi.GetValue();
            }
            set
            {
                this._GptDeinitApi.SetValue(value);
            }
        }
        /// <summary>
        /// Adds / removes the service Gpt_DisableNotification() and
        /// Gpt_EnableNotification() from the code.
        /// </summary>
        [Category("GptConfigurationOfOptApiServices")]
        [Description("Adds / removes the services Gpt_EnableNotification() and Gpt_DisableNotification from the code.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptEnableDisableNotificationApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.Property)]
        public bool GptEnableDisableNotificationApi
        {
            get
            {
                return this._GptEnableDisableNotificationApi.GetValue();
            }
            set
            {
                this._GptEnableDisableNotificationApi.SetValue(value);
            }
        }
        /// <summary>
        /// Adds / removes the service Gpt_GetTimeElapsed() from the code
        /// </summary>
        [Category("GptConfigurationOfOptApiServices")]
        [Description("Adds / removes the service Gpt_GetTimeElapsed() from the code")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptTimeElapsedApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.Property)]
        public bool GptTimeElapsedApi
        {
            get
            {
                return this._GptTimeElapsedApi.GetValue();
            }
            set
            {
                this._GptTimeElapsedApi.SetValue(value);
            }
        }
        /// <summary>
        /// Adds / removes the service Gpt_GetTimeRemaining() from the code.
        /// </summary>
        [Category("GptConfigurationOfOptApiServices")]
        [Description("Adds / removes the service Gpt_GetTimeRemaining() from the code.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptTimeRemainingApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.Property)]
        public bool GptTimeRemainingApi
        {
            get
            {
                return this._GptTimeRemainingApi.GetValue();
            }
            set
            {
                this._GptTimeRemainingApi.SetValue(value);
            }
        }
        /// <summary>
        /// Adds / removes the service Gpt_GetVersionInfo() from the code.
        /// </summary>
        [Category("GptConfigurationOfOptApiServices")]
        [Description("Adds / removes the service Gpt_GetVersionInfo() from the code.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptVersionInfoApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.Property)]
        public bool GptVersionInfoApi
        {
            get
            {
                return this._GptVersionInfoApi.GetValue();
            }
            set
            {
                this._GptVersionInfoApi.SetValue(value);
            }
        }
        /// <summary>
        /// Adds / removes the services Gpt_CheckWakeup(), Gpt_DisableWakeup(),
        /// Gpt_EnableWakeup() and Gpt_SetMode() from the code.
        /// </summary>
        [Category("GptConfigurationOfOptApiServices")]
        [Description("Adds / removes the services Gpt_SetMode(), Gpt_EnableWakeup() Gpt_DisableWakeup() and Gpt_CheckWakeup() from the code.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptWakeupFunctionalityApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.Property)]
        public bool GptWakeupFunctionalityApi
        {
            get
            {
                return this._GptWakeupFunctionalityApi.GetValue();
            }
            set
            {
                this._GptWakeupFunctionalityApi.SetValue(value);
            }
        }
        /// <summary>
        /// Initializes the fields based on the definitions of the pre-configuration (if it
        /// exists) or the MetaModel.
        /// </summary>
        private void _init()
        {
            _GptDeinitApi = new Parameter<bool>(this, "GptDeinitApi");
            _GptEnableDisableNotificationApi = new Parameter<bool>(this, "GptEnableDisableNotificationApi");
            _GptTimeElapsedApi = new Parameter<bool>(this, "GptTimeElapsedApi");
            _GptTimeRemainingApi = new Parameter<bool>(this, "GptTimeRemainingApi");
            _GptVersionInfoApi = new Parameter<bool>(this, "GptVersionInfoApi");
            this._GptVersionInfoApi.SetValue(false);
            _GptWakeupFunctionalityApi = new Parameter<bool>(this, "GptWakeupFunctionalityApi");
        }
        #endregion
        #region IContainerSource implementation
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return GptConfigurationOfOptApiServices.propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { new ContainerPropertyInformation("GptDeinitApi", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptDeinitApi" }), new ContainerPropertyInformation("GptEnableDisableNotificationApi", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptEnableDisableNotificationApi" }), new ContainerPropertyInformation("GptTimeElapsedApi", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptTimeElapsedApi" }), new ContainerPropertyInformation("GptTimeRemainingApi", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptTimeRemainingApi" }), new ContainerPropertyInformation("GptVersionInfoApi", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptVersionInfoApi" }), new ContainerPropertyInformation("GptWakeupFunctionalityApi", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptWakeupFunctionalityApi" }) };
        #endregion
        #region IModuleContainer implementation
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
    }
}
