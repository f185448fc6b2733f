namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
#pragma warning disable 1591

  using System;
  using System.Collections.Generic;
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using torneTec.CmnEcuConfigBaseServices;
  using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

#pragma warning restore 1591

  /// <summary>
  /// Configuration of the Mcu (Microcontroller Unit) module.
  /// </summary>
  [Category("Mcu")]
  [Description("Configuration of the Mcu (Microcontroller Unit) module.")]
  [UUIDAttribute("DSECUC:38eda73f-dd15-49ab-82e4-f5c679935bb2")]
  [ShortNameAttribute("Mcu")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute("/torneTec_Sim/Mcu")]
  [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
  [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
  [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  public class Mcu : Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IMcu
  {
    #region Mcu
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="Mcu"/> class.
    /// </summary>
    /// <param name="moduleManager">The responsible module manager object.</param>
    public Mcu(ModuleManager moduleManager)
      : base(moduleManager)
    {
      NamespaceURI = "http://autosar.org/schema/r4.0";
      SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
      RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Mcu";
      DefinitionReference = "/torneTec_Sim/Mcu";
        parameterDefinitionVersion = "3.3.0";
          _McuGeneralConfiguration = new Container<McuGeneralConfiguration>(this);
          _McuModuleConfiguration = new Container<McuModuleConfiguration>(this);
          _McuEcuMSleepMode = new Containers<McuEcuMSleepMode, Interfaces.IMcuEcuMSleepMode>(this, false);
          _McuPublishedInformation = new Container<McuPublishedInformation>(this);
    }

    #endregion Constructors

    #region Properties
    /// <summary>
    /// Gets the type (<see cref="Type"/>) of the defining interface of this module instance.
    /// </summary>
    /// <value>
    /// The type (<see cref="Type"/>) of the defining interface of this module instance.
    /// </value>
    public override Type ImplementedInterface
    {
      get { return typeof(Interfaces.IMcu); }
    }
    #endregion Properties

    #region private defintions

            Container<McuGeneralConfiguration> _McuGeneralConfiguration;
            Container<McuModuleConfiguration> _McuModuleConfiguration;
            Containers<McuEcuMSleepMode, Interfaces.IMcuEcuMSleepMode> _McuEcuMSleepMode;
            Container<McuPublishedInformation> _McuPublishedInformation;
    #endregion private defintions
    #endregion Mcu

    #region IMcu

          #region McuGeneralConfiguration
    /// <summary>Gets the instance object of the type <see cref="Interfaces.IMcuGeneralConfiguration"/>.</summary>
    [Category("McuGeneralConfiguration")]
    [Description("This container contains the configuration (parameters) of the MCU driver.")]
    [UUIDAttribute("DSECUC:298cd419-a18e-4a0d-b5b6-d2e4d8d749ed")]
    [ShortNameAttribute("McuGeneralConfiguration")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration")]
    [PropertyTypeAttribute(EnumPropertyType.container)]
    [Browsable(false)]
    public Interfaces.IMcuGeneralConfiguration McuGeneralConfiguration
    {
      get { return _McuGeneralConfiguration.Item; }
    }
          #endregion McuGeneralConfiguration
          #region McuModuleConfiguration
    /// <summary>Gets the instance object of the type <see cref="Interfaces.IMcuModuleConfiguration"/>.</summary>
    [Category("McuModuleConfiguration")]
    [Description("This container contains the configuration (parameters) of the MCU driver")]
    [UUIDAttribute("DSECUC:af3a1436-5b2c-4869-ba38-f7efef7e29c2")]
    [ShortNameAttribute("McuModuleConfiguration")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration")]
    [PropertyTypeAttribute(EnumPropertyType.container)]
    [Browsable(false)]
    public Interfaces.IMcuModuleConfiguration McuModuleConfiguration
    {
      get { return _McuModuleConfiguration.Item; }
    }
          #endregion McuModuleConfiguration
          #region McuEcuMSleepMode
    /// <summary>Gets the list of instance objects of type <see cref="Interfaces.IMcuEcuMSleepMode"/>.</summary>
    [Category("McuEcuMSleepMode")]
    [Description("These containers describe the configured sleep modes. It can be used to model EcuMSleepModeSuspend without an EcuM.")]
    [UUIDAttribute("DSECUC:976fd166-89d4-4f08-a309-c596ade293d3")]
    [ShortNameAttribute("McuEcuMSleepMode")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("256")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuEcuMSleepMode")]
    [PropertyTypeAttribute(EnumPropertyType.container)]
    [Browsable(false)]
    public IContainers<Interfaces.IMcuEcuMSleepMode> McuEcuMSleepMode
    {
      get { return _McuEcuMSleepMode; }
    }
          #endregion McuEcuMSleepMode
          #region McuPublishedInformation
    /// <summary>Gets the instance object of the type <see cref="Interfaces.IMcuPublishedInformation"/>.</summary>
    [Category("McuPublishedInformation")]
    [Description("Container holding all MCU specific published information parameters")]
    [UUIDAttribute("DSECUC:f04df6ce-8261-4427-8d97-49e444ea13e9")]
    [ShortNameAttribute("McuPublishedInformation")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuPublishedInformation")]
    [PropertyTypeAttribute(EnumPropertyType.container)]
    [Browsable(false)]
    public Interfaces.IMcuPublishedInformation McuPublishedInformation
    {
      get { return _McuPublishedInformation.Item; }
    }
          #endregion McuPublishedInformation
    #endregion IMcu

    #region Operations
    /// <summary>
    /// Returns the <see cref="ContainerPropertyInformation"/> values for all Properties (and Containers).
    /// </summary>
    /// <returns>
    /// The <see cref="ContainerPropertyInformation"/> values for all Properties (and Containers).
    /// </returns>
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = {
      new ContainerPropertyInformation(@"McuGeneralConfiguration", EnumPropertyType.container,
        new string[] {@"/torneTec_Sim/Mcu/McuGeneralConfiguration"}),
      new ContainerPropertyInformation(@"McuModuleConfiguration", EnumPropertyType.container,
        new string[] {@"/torneTec_Sim/Mcu/McuModuleConfiguration"}),
      new ContainerPropertyInformation(@"McuEcuMSleepMode", EnumPropertyType.container,
        new string[] {@"/torneTec_Sim/Mcu/McuEcuMSleepMode"}),
      new ContainerPropertyInformation(@"McuPublishedInformation", EnumPropertyType.container,
        new string[] {@"/torneTec_Sim/Mcu/McuPublishedInformation"})};
    #endregion Operations
  }

  /// <summary>
  /// This container contains the configuration (parameters) of the MCU driver.
  /// </summary>
  [Category("McuGeneralConfiguration")]
  [Description("This container contains the configuration (parameters) of the MCU driver.")]
  [UUIDAttribute("DSECUC:298cd419-a18e-4a0d-b5b6-d2e4d8d749ed")]
  [ShortNameAttribute("McuGeneralConfiguration")]
  [LowerMultiplicityAttribute("1")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration")]
  [BrowsableAttribute(false)]
  [ContainerTypeAttribute(EnumContainerType.IdenticalRepetitive)]
  [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  public class McuGeneralConfiguration : ContainerBase, Interfaces.IMcuGeneralConfiguration
  {
    #region McuGeneralConfiguration
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="McuGeneralConfiguration"/> class.
    /// </summary>
    public McuGeneralConfiguration()
    {
      _init();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="McuGeneralConfiguration"/> class.
    /// </summary>
    /// <param name="parent">The parent container where this instance is saved.</param>
    /// <param name="name">
    /// The name of that container within the parent container.
    /// </param>
    public McuGeneralConfiguration(IContainerHome parent, string name)
      : base(parent, name)
    {
      _init();
    }

    #endregion Constructors

                      #region private defintions

    Parameter<bool> _McuDevErrorDetect;
    Parameter<bool> _McuGetRamStateApi;
    Parameter<bool> _McuInitClock;
    Parameter<bool> _McuNoPll;
    Parameter<bool> _McuPerformResetApi;
    Parameter<bool> _McuVersionInfoApi;
    #endregion private defintions

    #region Properties
    /// <summary>Gets or sets the value of <see cref="McuDevErrorDetect"/>.</summary>
    [Category("McuGeneralConfiguration")]
    [Description("Switches the development error detection and notification on or off.")]
    [DefaultValue("false")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuDevErrorDetect")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.booleanValue)]
    [PropertyTypeAttribute(EnumPropertyType.parameter)]
    public bool McuDevErrorDetect
    {
      get { return _McuDevErrorDetect.GetValue(); }
      set { _McuDevErrorDetect.SetValue(value); }
    }

    /// <summary>Gets or sets the value of <see cref="McuGetRamStateApi"/>.</summary>
    [Category("McuGeneralConfiguration")]
    [Description("Pre-processor switch to enable/disable the API Mcu_GetRamState.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuGetRamStateApi")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.booleanValue)]
    [PropertyTypeAttribute(EnumPropertyType.parameter)]
    public bool McuGetRamStateApi
    {
      get { return _McuGetRamStateApi.GetValue(); }
      set { _McuGetRamStateApi.SetValue(value); }
    }

    /// <summary>Gets or sets the value of <see cref="McuInitClock"/>.</summary>
    [Category("McuGeneralConfiguration")]
    [Description("If this parameter is set to FALSE, the clock initialization has to be disabled from the MCU driver. This concept applies when there are some write once clock registers and a bootloader is present. If this parameter is set to TRUE, the MCU driver is responsible of the clock initialization.")]
    [DefaultValue("true")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuInitClock")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.booleanValue)]
    [PropertyTypeAttribute(EnumPropertyType.parameter)]
    public bool McuInitClock
    {
      get { return _McuInitClock.GetValue(); }
      set { _McuInitClock.SetValue(value); }
    }

    /// <summary>Gets or sets the value of <see cref="McuNoPll"/>.</summary>
    [Category("McuGeneralConfiguration")]
    [Description("This parameter shall be set True, if the H/W does not have a PLL or the PLL circuitry is enabled after the power on without S/W intervention. In this case MCU_DistributePllClock has to be disabled and  MCU_GetPllStatus has to return MCU_PLL_STATUS_UNDEFINED. Otherwise this parameters has to be set False")]
    [DefaultValue("true")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuNoPll")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.booleanValue)]
    [PropertyTypeAttribute(EnumPropertyType.parameter)]
    public bool McuNoPll
    {
      get { return _McuNoPll.GetValue(); }
      set { _McuNoPll.SetValue(value); }
    }

    /// <summary>Gets or sets the value of <see cref="McuPerformResetApi"/>.</summary>
    [Category("McuGeneralConfiguration")]
    [Description("Pre-processor switch to enable / disable the use of the function Mcu_PerformReset()")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuPerformResetApi")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.booleanValue)]
    [PropertyTypeAttribute(EnumPropertyType.parameter)]
    public bool McuPerformResetApi
    {
      get { return _McuPerformResetApi.GetValue(); }
      set { _McuPerformResetApi.SetValue(value); }
    }

    /// <summary>Gets or sets the value of <see cref="McuVersionInfoApi"/>.</summary>
    [Category("McuGeneralConfiguration")]
    [Description("Pre-processor switch to enable / disable the API to read out the modules version information.")]
    [DefaultValue("false")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuVersionInfoApi")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.booleanValue)]
    [PropertyTypeAttribute(EnumPropertyType.parameter)]
    public bool McuVersionInfoApi
    {
      get { return _McuVersionInfoApi.GetValue(); }
      set { _McuVersionInfoApi.SetValue(value); }
    }
    #endregion Properties

    #region Auxiliary methods
    void _init()
    {
        _McuDevErrorDetect = new Parameter<bool>(this, "McuDevErrorDetect");
        _McuDevErrorDetect.SetValue(false);
        _McuGetRamStateApi = new Parameter<bool>(this, "McuGetRamStateApi");
        _McuInitClock = new Parameter<bool>(this, "McuInitClock");
        _McuInitClock.SetValue(true);
        _McuNoPll = new Parameter<bool>(this, "McuNoPll");
        _McuNoPll.SetValue(true);
        _McuPerformResetApi = new Parameter<bool>(this, "McuPerformResetApi");
        _McuVersionInfoApi = new Parameter<bool>(this, "McuVersionInfoApi");
        _McuVersionInfoApi.SetValue(false);
    }

    /// <summary>
    /// Returns the <see cref="ContainerPropertyInformation"/> values for all Properties (and Containers).
    /// </summary>
    /// <returns>
    /// The <see cref="ContainerPropertyInformation"/> values for all Properties (and Containers).
    /// </returns>
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = {
      new ContainerPropertyInformation(@"McuDevErrorDetect", EnumPropertyType.parameter,
        new string[] {@"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuDevErrorDetect"}),
      new ContainerPropertyInformation(@"McuGetRamStateApi", EnumPropertyType.parameter,
        new string[] {@"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuGetRamStateApi"}),
      new ContainerPropertyInformation(@"McuInitClock", EnumPropertyType.parameter,
        new string[] {@"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuInitClock"}),
      new ContainerPropertyInformation(@"McuNoPll", EnumPropertyType.parameter,
        new string[] {@"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuNoPll"}),
      new ContainerPropertyInformation(@"McuPerformResetApi", EnumPropertyType.parameter,
        new string[] {@"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuPerformResetApi"}),
      new ContainerPropertyInformation(@"McuVersionInfoApi", EnumPropertyType.parameter,
        new string[] {@"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuVersionInfoApi"})};
    #endregion Auxiliary methods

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
    #endregion IModuleContainer
    #endregion McuGeneralConfiguration
  }
}
