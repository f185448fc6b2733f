namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

    /// <summary>Class representing a AUTOSAR container: 'GptConfigurationOfOptApiServices'. This container contains all configuration switches for configuring optional API services of the GPT driver.</summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("GptConfigurationOfOptApiServices")]
    [Description("This container contains all configuration switches for configuring optional API services of the GPT driver.")]
    [UUID("DSECUC:72c0e9f9-42a4-4e1c-9a7a-822a821f18b0")]
    [ShortName("GptConfigurationOfOptApiServices")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ContainerDef)]
    public class GptConfigurationOfOptApiServices : ContainerBase, IGptConfigurationOfOptApiServices
    {
        Parameter<bool> _GptDeinitApi;
        Parameter<bool> _GptEnableDisableNotificationApi;
        Parameter<bool> _GptTimeElapsedApi;
        Parameter<bool> _GptTimeRemainingApi;
        Parameter<bool> _GptVersionInfoApi;
        Parameter<bool> _GptWakeupFunctionalityApi;

      /// <summary>Constructor</summary>
        public GptConfigurationOfOptApiServices()
        {
            this._init();
        }

      /// <summary>Constructor</summary>
      /// <param name="parent"></param>
      /// <param name="name"></param>
        public GptConfigurationOfOptApiServices(IContainerHome parent, string name) :
            base(parent, name)
        {
            this._init();
        }

      /// <summary>Adds / removes the service Gpt_DeInit() from the code.
      /// </summary>
        [Category("GptConfigurationOfOptApiServices")]
        [Description("Adds / removes the service Gpt_DeInit() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptDeinitApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Fixed)]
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

      /// <summary>Adds / removes the services Gpt_EnableNotification() and Gpt_DisableNotification from the code.
      /// </summary>
        [Category("GptConfigurationOfOptApiServices")]
        [Description("Adds / removes the services Gpt_EnableNotification() and Gpt_DisableNotification from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptEnableDisableNotificationApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Fixed)]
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

      /// <summary>Adds / removes the service Gpt_GetTimeElapsed() from the code
      /// </summary>
        [Category("GptConfigurationOfOptApiServices")]
        [Description("Adds / removes the service Gpt_GetTimeElapsed() from the code")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptTimeElapsedApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Fixed)]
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

      /// <summary>Adds / removes the service Gpt_GetTimeRemaining() from the code.
      /// </summary>
        [Category("GptConfigurationOfOptApiServices")]
        [Description("Adds / removes the service Gpt_GetTimeRemaining() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptTimeRemainingApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Fixed)]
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

      /// <summary>Adds / removes the service Gpt_GetVersionInfo() from the code.
      /// </summary>
        [Category("GptConfigurationOfOptApiServices")]
        [Description("Adds / removes the service Gpt_GetVersionInfo() from the code.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptVersionInfoApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Fixed)]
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

      /// <summary>Adds / removes the services Gpt_SetMode(), Gpt_EnableWakeup() Gpt_DisableWakeup() and Gpt_CheckWakeup() from the code.
      /// </summary>
        [Category("GptConfigurationOfOptApiServices")]
        [Description("Adds / removes the services Gpt_SetMode(), Gpt_EnableWakeup() Gpt_DisableWakeup() and Gpt_CheckWakeup() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptWakeupFunctionalityApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Fixed)]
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

        private void _init()
        {
            this._GptDeinitApi = new Parameter<bool>(this, "GptDeinitApi");
            this._GptEnableDisableNotificationApi = new Parameter<bool>(this, "GptEnableDisableNotificationApi");
            this._GptTimeElapsedApi = new Parameter<bool>(this, "GptTimeElapsedApi");
            this._GptTimeRemainingApi = new Parameter<bool>(this, "GptTimeRemainingApi");
            this._GptVersionInfoApi = new Parameter<bool>(this, "GptVersionInfoApi");
            this._GptVersionInfoApi.SetValue(false);
            this._GptWakeupFunctionalityApi = new Parameter<bool>(this, "GptWakeupFunctionalityApi");
        }

      /// <summary>Get ContainerPropertyInformation</summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
          new ContainerPropertyInformation("GptDeinitApi", EnumPropertyType.Fixed, new string[] { @"/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptDeinitApi"}),
          new ContainerPropertyInformation("GptEnableDisableNotificationApi", EnumPropertyType.Fixed, new string[] { @"/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptEnableDisableNotificationApi"}),
          new ContainerPropertyInformation("GptTimeElapsedApi", EnumPropertyType.Fixed, new string[] { @"/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptTimeElapsedApi"}),
          new ContainerPropertyInformation("GptTimeRemainingApi", EnumPropertyType.Fixed, new string[] { @"/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptTimeRemainingApi"}),
          new ContainerPropertyInformation("GptVersionInfoApi", EnumPropertyType.Fixed, new string[] { @"/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptVersionInfoApi"}),
          new ContainerPropertyInformation("GptWakeupFunctionalityApi", EnumPropertyType.Fixed, new string[] { @"/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptWakeupFunctionalityApi"})};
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
    }
}
