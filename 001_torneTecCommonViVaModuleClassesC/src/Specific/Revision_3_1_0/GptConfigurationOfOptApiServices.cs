namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
  using System;
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.ComponentModel;
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Not necessary.")]
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("GptConfigurationOfOptApiServices")]
  [Description("This container contains all configuration switches for configuring optional API services of the GPT driver.")]
  [UUIDAttribute("DSECUC:72c0e9f9-42a4-4e1c-9a7a-822a821f18b0")]
  [ShortNameAttribute("GptConfigurationOfOptApiServices")]
  [LowerMultiplicityAttribute("1")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices")]
  [Browsable(false)]
  [ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ParameterContainer)]
  public class GptConfigurationOfOptApiServices : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IGptConfigurationOfOptApiServices
  {
    public GptConfigurationOfOptApiServices()
    {
      _init();
    }

    public GptConfigurationOfOptApiServices(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
    {
      _init();
    }

    // Begin of: GptDeinitApi
    private Parameter<bool> _GptDeinitApi;
    [Category("GptConfigurationOfOptApiServices")]
    [Description("Adds / removes the service Gpt_DeInit() from the code.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptDeinitApi")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
    [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable)]
    public bool GptDeinitApi
    {
      get {
        return _GptDeinitApi.GetValue();
      }
      set {
        _GptDeinitApi.SetValue(value);
      }
    }
    // End of: GptDeinitApi

    // Begin of: GptEnableDisableNotificationApi
    private Parameter<bool> _GptEnableDisableNotificationApi;
    [Category("GptConfigurationOfOptApiServices")]
    [Description("Adds / removes the services Gpt_EnableNotification() and Gpt_DisableNotification from the code.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptEnableDisableNotificationApi")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
    [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable)]
    public bool GptEnableDisableNotificationApi
    {
      get {
        return _GptEnableDisableNotificationApi.GetValue();
      }
      set {
        _GptEnableDisableNotificationApi.SetValue(value);
      }
    }
    // End of: GptEnableDisableNotificationApi
    // Begin of: GptTimeElapsedApi
    private Parameter<bool> _GptTimeElapsedApi;
    [Category("GptConfigurationOfOptApiServices")]
    [Description("Adds / removes the service Gpt_GetTimeElapsed() from the code")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptTimeElapsedApi")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
    [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable)]
    public bool GptTimeElapsedApi
    {
      get {
        return _GptTimeElapsedApi.GetValue();
      }
      set {
        _GptTimeElapsedApi.SetValue(value);
      }
    }
    // End of: GptTimeElapsedApi
    // Begin of: GptTimeRemainingApi
    private Parameter<bool> _GptTimeRemainingApi;
    [Category("GptConfigurationOfOptApiServices")]
    [Description("Adds / removes the service Gpt_GetTimeRemaining() from the code.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptTimeRemainingApi")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
    [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable)]
    public bool GptTimeRemainingApi
    {
      get {
        return _GptTimeRemainingApi.GetValue();
      }
      set {
        _GptTimeRemainingApi.SetValue(value);
      }
    }
    // End of: GptTimeRemainingApi
    // Begin of: GptVersionInfoApi
    private Parameter<bool> _GptVersionInfoApi;
    [Category("GptConfigurationOfOptApiServices")]
    [Description("Adds / removes the service Gpt_GetVersionInfo() from the code.")]
    [DefaultValue("false")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptVersionInfoApi")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
    [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable)]
    public bool GptVersionInfoApi
    {
      get {
        return _GptVersionInfoApi.GetValue();
      }
      set {
        _GptVersionInfoApi.SetValue(value);
      }
    }
    // End of: GptVersionInfoApi
    // Begin of: GptWakeupFunctionalityApi
    private Parameter<bool> _GptWakeupFunctionalityApi;
    [Category("GptConfigurationOfOptApiServices")]
    [Description("Adds / removes the services Gpt_SetMode(), Gpt_EnableWakeup() Gpt_DisableWakeup() and Gpt_CheckWakeup() from the code.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptWakeupFunctionalityApi")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
    [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable)]
    public bool GptWakeupFunctionalityApi
    {
      get {
        return _GptWakeupFunctionalityApi.GetValue();
      }
      set {
        _GptWakeupFunctionalityApi.SetValue(value);
      }
    }
    // End of: GptWakeupFunctionalityApi

    private void _init()
    {
      // Begin of: GptDeinitApi
      this._GptDeinitApi = new Parameter<bool>(this, "GptDeinitApi");
      // End of: GptDeinitApi
      // Begin of: GptEnableDisableNotificationApi
      this._GptEnableDisableNotificationApi = new Parameter<bool>(this, "GptEnableDisableNotificationApi");
      // End of: GptEnableDisableNotificationApi
      // Begin of: GptTimeElapsedApi
      this._GptTimeElapsedApi = new Parameter<bool>(this, "GptTimeElapsedApi");
      // End of: GptTimeElapsedApi
      // Begin of: GptTimeRemainingApi
      this._GptTimeRemainingApi = new Parameter<bool>(this, "GptTimeRemainingApi");
      // End of: GptTimeRemainingApi
      // Begin of: GptVersionInfoApi
      this._GptVersionInfoApi = new Parameter<bool>(this, "GptVersionInfoApi");
      this._GptVersionInfoApi.SetValue(false);
      // End of: GptVersionInfoApi
      // Begin of: GptWakeupFunctionalityApi
      this._GptWakeupFunctionalityApi = new Parameter<bool>(this, "GptWakeupFunctionalityApi");
      // End of: GptWakeupFunctionalityApi
    }

    public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
      new ContainerPropertyInformation("GptDeinitApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable, new string[] { "/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptDeinitApi" })
      , new ContainerPropertyInformation("GptEnableDisableNotificationApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable, new string[] { "/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptEnableDisableNotificationApi" })
      , new ContainerPropertyInformation("GptTimeElapsedApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable, new string[] { "/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptTimeElapsedApi" })
      , new ContainerPropertyInformation("GptTimeRemainingApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable, new string[] { "/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptTimeRemainingApi" })
      , new ContainerPropertyInformation("GptVersionInfoApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable, new string[] { "/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptVersionInfoApi" })
      , new ContainerPropertyInformation("GptWakeupFunctionalityApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable, new string[] { "/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptWakeupFunctionalityApi" })
    };

    //
    // === IModuleContainer start
    //

    void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
    {
      this.SetName(name);
    }

    bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
    {
      return CheckSetName(name);
    }

    string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    {
      get {
        return DefinitionReference;
      }
    }

    string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
    {
      get {
        return Description;
      }
      set {
        Description = value;
      }
    }
    //
    // === IModuleContainer end
    //
  }
}
