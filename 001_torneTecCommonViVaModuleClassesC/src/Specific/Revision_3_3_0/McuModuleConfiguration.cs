namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
  using System;
  using System.Collections.Generic;
  using System.Runtime;

  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

  /// <summary>
  /// This container contains the configuration (parameters) of the MCU driver
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [System.ComponentModel.Category("McuModuleConfiguration")]
  [System.ComponentModel.Description("This container contains the configuration (parameters) of the MCU driver")]
  [UUIDAttribute("DSECUC:af3a1436-5b2c-4869-ba38-f7efef7e29c2")]
  [ShortNameAttribute("McuModuleConfiguration")]
  [LowerMultiplicityAttribute("1")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration")]
  [System.ComponentModel.Browsable(false)]
  [ContainerTypeAttribute(EnumContainerType.PARAM_CONF_CONTAINER_DEF)]
  [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
  public class McuModuleConfiguration : ContainerBase, IMcuModuleConfiguration
  {
    #region constructors
    public McuModuleConfiguration()
    {
      _init();
    }

    public McuModuleConfiguration(IContainerHome parent, string name)
      : base(parent, name)
    {
      _init();
    }
    #endregion
    
    /// <summary>
    /// Enables/Disables clock failure notification. In case this feature is not supported by HW the setting should be disabled.
    /// </summary>
    [System.ComponentModel.Category("McuModuleConfiguration")]
    [System.ComponentModel.Description("Enables/Disables clock failure notification. In case this feature is not supported by HW the setting should be disabled.")]
    [System.ComponentModel.DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSrcFailureNotification")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.ENUMERATION_PARAM_DECL)]
    [PropertyTypeAttribute(EnumPropertyType.VAR)]
    public EnumMcuClockSrcFailureNotification McuClockSrcFailureNotification
    {
      get { return this._McuClockSrcFailureNotification.GetValue(); }
      set { this._McuClockSrcFailureNotification.SetValue(value); }
    }
    /// <summary>
    /// This parameter shall represent the number of Modes available for the MCU.
    /// </summary>
    [System.ComponentModel.Category("McuModuleConfiguration")]
    [System.ComponentModel.Description("This parameter shall represent the number of Modes available for the MCU.")]
    [System.ComponentModel.DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuNumberOfMcuModes")]
    [MinValueAttribute("1")]
    [MaxValueAttribute("255")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.INTEGER_PARAM_DEF)]
    [PropertyTypeAttribute(EnumPropertyType.VAR)]
    public long McuNumberOfMcuModes
    {
      get { return this._McuNumberOfMcuModes.GetValue(); }
      set { this._McuNumberOfMcuModes.SetValue(value); }
    }
    /// <summary>
    /// This parameter shall represent the number of RAM sectors available for the MCU.
    /// </summary>
    [System.ComponentModel.Category("McuModuleConfiguration")]
    [System.ComponentModel.Description("This parameter shall represent the number of RAM sectors available for the MCU.")]
    [System.ComponentModel.DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectors")]
    [MinValueAttribute("0")]
    [MaxValueAttribute("4294967295")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.INTEGER_PARAM_DEF)]
    [PropertyTypeAttribute(EnumPropertyType.VAR)]
    public long McuRamSectors
    {
      get { return this._McuRamSectors.GetValue(); }
      set { this._McuRamSectors.SetValue(value); }
    }
    /// <summary>
    /// This parameter relates to the MCU specific reset configuration. This applies to the function Mcu_PerformReset, which performs a microcontroller reset using the hardware feature of the microcontroller.
    /// </summary>
    [System.ComponentModel.Category("McuModuleConfiguration")]
    [System.ComponentModel.Description("This parameter relates to the MCU specific reset configuration. This applies to the function Mcu_PerformReset, which performs a microcontroller reset using the hardware feature of the microcontroller.")]
    [System.ComponentModel.DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuResetSetting")]
    [MinValueAttribute("1")]
    [MaxValueAttribute("255")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.INTEGER_PARAM_DEF)]
    [PropertyTypeAttribute(EnumPropertyType.VAR)]
    public System.Nullable<long> McuResetSetting
    {
      get { return this._McuResetSetting.GetValue(); }
      set { this._McuResetSetting.SetValue(value); }
    }
    /// <summary>
    /// This container contains the configuration (parameters) for the Clock settings of the MCU.  Please see MCU031 for more information on the MCU clock settings.
    /// </summary>
    [System.ComponentModel.Category("McuClockSettingConfig")]
    [System.ComponentModel.Description("This container contains the configuration (parameters) for the Clock settings of the MCU.  Please see MCU031 for more information on the MCU clock settings.")]
    [UUIDAttribute("DSECUC:a1396b89-1475-4a2b-bff0-87bc9eba7c9c")]
    [ShortNameAttribute("McuClockSettingConfig")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig")]
    [PropertyTypeAttribute(EnumPropertyType.CONTAINER)]
    [System.ComponentModel.Browsable(false)]
    public IContainers<IMcuClockSettingConfig> McuClockSettingConfig
    { 
      get { return this._McuClockSettingConfig; }
    }

    /// <summary>
    /// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter&apos;s DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
    /// </summary>
    [System.ComponentModel.Category("McuDemEventParameterRefs")]
    [System.ComponentModel.Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
    [UUIDAttribute("DSECUC:7db31364-d0cd-44c6-9334-458d1ebdb89c")]
    [ShortNameAttribute("McuDemEventParameterRefs")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs")]
    [PropertyTypeAttribute(EnumPropertyType.CONTAINER)]
    [System.ComponentModel.Browsable(false)]
    public IContainers<IMcuDemEventParameterRefs> McuDemEventParameterRefs
    { 
      get { return this._McuDemEventParameterRefs; }
    }

    /// <summary>
    /// This container contains the configuration (parameters) for the Mode setting of the MCU.  Please see MCU035 for more information on the MCU mode settings.
    /// </summary>
    [System.ComponentModel.Category("McuModeSettingConf")]
    [System.ComponentModel.Description("This container contains the configuration (parameters) for the Mode setting of the MCU.  Please see MCU035 for more information on the MCU mode settings.")]
    [UUIDAttribute("DSECUC:5e1ab897-f9a7-45d4-b8f3-07a402bee6f5")]
    [ShortNameAttribute("McuModeSettingConf")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf")]
    [PropertyTypeAttribute(EnumPropertyType.CONTAINER)]
    [System.ComponentModel.Browsable(false)]
    public IContainers<IMcuModeSettingConf> McuModeSettingConf
    { 
      get { return this._McuModeSettingConf; }
    }

    /// <summary>
    /// This container contains the configuration (parameters) for the RAM Sector setting. Please see MCU030 for more information on RAM sec-tor settings.
    /// </summary>
    [System.ComponentModel.Category("McuRamSectorSettingConf")]
    [System.ComponentModel.Description("This container contains the configuration (parameters) for the RAM Sector setting. Please see MCU030 for more information on RAM sec-tor settings.")]
    [UUIDAttribute("DSECUC:e4d49e32-c661-4513-af6d-ba7019d5511e")]
    [ShortNameAttribute("McuRamSectorSettingConf")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf")]
    [PropertyTypeAttribute(EnumPropertyType.CONTAINER)]
    [System.ComponentModel.Browsable(false)]
    public IContainers<IMcuRamSectorSettingConf> McuRamSectorSettingConf
    { 
      get { return this._McuRamSectorSettingConf; }
    }

    private Parameter<EnumMcuClockSrcFailureNotification> _McuClockSrcFailureNotification;
    private Parameter<long> _McuNumberOfMcuModes;
    private Parameter<long> _McuRamSectors;
    private Parameter<System.Nullable<long>> _McuResetSetting;
    private Containers<McuClockSettingConfig, IMcuClockSettingConfig> _McuClockSettingConfig;
    private Containers<McuDemEventParameterRefs, IMcuDemEventParameterRefs> _McuDemEventParameterRefs;
    private Containers<McuModeSettingConf, IMcuModeSettingConf> _McuModeSettingConf;
    private Containers<McuRamSectorSettingConf, IMcuRamSectorSettingConf> _McuRamSectorSettingConf;

    private void _init()
    {
      this._McuClockSrcFailureNotification = new Parameter<EnumMcuClockSrcFailureNotification>(
        this,
        "McuClockSrcFailureNotification");
      this._McuNumberOfMcuModes = new Parameter<long>(
        this,
        "McuNumberOfMcuModes");
      this._McuRamSectors = new Parameter<long>(
        this,
        "McuRamSectors");
      this._McuResetSetting = new Parameter<System.Nullable<long>>(
        this,
        "McuResetSetting");
      this._McuClockSettingConfig = new Containers<McuClockSettingConfig, IMcuClockSettingConfig>(this, false);
      this._McuDemEventParameterRefs = new Containers<McuDemEventParameterRefs, IMcuDemEventParameterRefs>(this, false);
      this._McuModeSettingConf = new Containers<McuModeSettingConf, IMcuModeSettingConf>(this, false);
      this._McuRamSectorSettingConf = new Containers<McuRamSectorSettingConf, IMcuRamSectorSettingConf>(this, false);
    }

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }
    static ContainerPropertyInformation[] propertyInformation =
      new ContainerPropertyInformation[] {
        new ContainerPropertyInformation(
          "McuClockSrcFailureNotification",
          EnumPropertyType.VAR,
          new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSrcFailureNotification" }
          ),
        new ContainerPropertyInformation(
          "McuNumberOfMcuModes",
          EnumPropertyType.VAR,
          new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuNumberOfMcuModes" }
          ),
        new ContainerPropertyInformation(
          "McuRamSectors",
          EnumPropertyType.VAR,
          new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectors" }
          ),
        new ContainerPropertyInformation(
          "McuResetSetting",
          EnumPropertyType.VAR,
          new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuResetSetting" }
          ),
        new ContainerPropertyInformation(
          "McuClockSettingConfig",
          EnumPropertyType.CONTAINER,
          new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig" }
          ),
        new ContainerPropertyInformation(
          "McuDemEventParameterRefs",
          EnumPropertyType.CONTAINER,
          new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs" }
          ),
        new ContainerPropertyInformation(
          "McuModeSettingConf",
          EnumPropertyType.CONTAINER,
          new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf" }
          ),
        new ContainerPropertyInformation(
          "McuRamSectorSettingConf",
          EnumPropertyType.CONTAINER,
          new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf" }
          )};


    #region IModuleContainer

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
    #endregion // IModuleContainer
  }


  /// <summary>
  /// This container contains the configuration (parameters) for the Clock settings of the MCU.  Please see MCU031 for more information on the MCU clock settings.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [System.ComponentModel.Category("McuClockSettingConfig")]
  [System.ComponentModel.Description("This container contains the configuration (parameters) for the Clock settings of the MCU.  Please see MCU031 for more information on the MCU clock settings.")]
  [UUIDAttribute("DSECUC:a1396b89-1475-4a2b-bff0-87bc9eba7c9c")]
  [ShortNameAttribute("McuClockSettingConfig")]
  [LowerMultiplicityAttribute("1")]
  [UpperMultiplicityAttribute("")]
  [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig")]
  [System.ComponentModel.Browsable(false)]
  [ContainerTypeAttribute(EnumContainerType.PARAM_CONF_CONTAINER_DEF)]
  [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
  public class McuClockSettingConfig : ContainerBase, IMcuClockSettingConfig
  {
    #region constructors
    public McuClockSettingConfig()
    {
      _init();
    }

    public McuClockSettingConfig(IContainerHome parent, string name)
      : base(parent, name)
    {
      _init();
    }
    #endregion
    
    /// <summary>
    /// The Id of this McuClockSettingConfig to be used as argument for the API call Mcu_InitClock.
    /// </summary>
    [System.ComponentModel.Category("McuClockSettingConfig")]
    [System.ComponentModel.Description("The Id of this McuClockSettingConfig to be used as argument for the API call Mcu_InitClock.")]
    [System.ComponentModel.DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockSettingId")]
    [MinValueAttribute("0")]
    [MaxValueAttribute("255")]
    [SymbolicNameValueAttribute(true)]
    [ParameterTypeAttribute(EnumParameterType.INTEGER_PARAM_DEF)]
    [PropertyTypeAttribute(EnumPropertyType.VAR)]
    public long McuClockSettingId
    {
      get { return this._McuClockSettingId.GetValue(); }
      set { this._McuClockSettingId.SetValue(value); }
    }
    /// <summary>
    /// This container defines a reference point in the Mcu Clock tree. It defines the frequency which then can be used by other modules as an input value. Lower multiplicity is 1, as even in the simplest case (only one frequency is used), there is one frequency to be defined.
    /// </summary>
    [System.ComponentModel.Category("McuClockReferencePoint")]
    [System.ComponentModel.Description("This container defines a reference point in the Mcu Clock tree. It defines the frequency which then can be used by other modules as an input value. Lower multiplicity is 1, as even in the simplest case (only one frequency is used), there is one frequency to be defined.")]
    [UUIDAttribute("DSECUC:f2bae33a-8184-4f0c-8381-ae25fbf9331f")]
    [ShortNameAttribute("McuClockReferencePoint")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint")]
    [PropertyTypeAttribute(EnumPropertyType.CONTAINER)]
    [System.ComponentModel.Browsable(false)]
    public IContainers<IMcuClockReferencePoint> McuClockReferencePoint
    { 
      get { return this._McuClockReferencePoint; }
    }

    private Parameter<long> _McuClockSettingId;
    private Containers<McuClockReferencePoint, IMcuClockReferencePoint> _McuClockReferencePoint;

    private void _init()
    {
      this._McuClockSettingId = new Parameter<long>(
        this,
        "McuClockSettingId");
      this._McuClockReferencePoint = new Containers<McuClockReferencePoint, IMcuClockReferencePoint>(this, false);
    }

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }
    static ContainerPropertyInformation[] propertyInformation =
      new ContainerPropertyInformation[] {
        new ContainerPropertyInformation(
          "McuClockSettingId",
          EnumPropertyType.VAR,
          new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockSettingId" }
          ),
        new ContainerPropertyInformation(
          "McuClockReferencePoint",
          EnumPropertyType.CONTAINER,
          new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint" }
          )};


    #region IModuleContainer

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
    #endregion // IModuleContainer
  }
}
