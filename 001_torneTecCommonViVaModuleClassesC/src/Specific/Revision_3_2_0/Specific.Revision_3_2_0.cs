namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

/// <summary>
/// Top-level container of the MCU module configuration, with exactly one instance per module. It
/// holds four scalar settings and four child lists. Clock settings and mode settings need at least
/// one entry each. Error-event refs allow at most one entry, and RAM sector settings allow zero or
/// more.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
[global::System.ComponentModel.Category(@"McuModuleConfiguration")]
[global::System.ComponentModel.Description(@"This container contains the configuration (parameters) of the MCU driver")]
[UUIDAttribute(@"DSECUC:af3a1436-5b2c-4869-ba38-f7efef7e29c2")]
[ShortNameAttribute(@"McuModuleConfiguration")]

[ContainerTypeAttribute(EnumContainerType.Choice_parameter_and_references)]
[LowerMultiplicityAttribute(@"1")]
[UpperMultiplicityAttribute(@"1")]
[DefinitionRefAttribute(@"/torneTec_Sim/Mcu/McuModuleConfiguration")]

[global::System.ComponentModel.BrowsableAttribute(false)]
public class McuModuleConfiguration : ContainerBase, IMcuModuleConfiguration, IModuleContainer
{
    
   private Parameter<EnumMcuClockSrcFailureNotification> _McuClockSrcFailureNotification;

    
   private Parameter<long> _McuNumberOfMcuModes;

    
   private Parameter<long> _McuRamSectors;

    
   /// <summary>
   /// Nullable because McuResetSetting has LowerMultiplicity 0. Null stands for the setting being
   /// absent, which a plain long could not express.
   /// </summary>
   private Parameter<long?> _McuResetSetting;

    
   private Containers<McuClockSettingConfig, IMcuClockSettingConfig> _McuClockSettingConfig;

    
   /// <summary>
   /// The error-event references allow at most one entry, which fits a single container that may be
   /// extended with vendor-specific errors.
   /// </summary>
   private Containers<McuDemEventParameterRefs, IMcuDemEventParameterRefs> _McuDemEventParameterRefs;

    
   private Containers<McuModeSettingConf, IMcuModeSettingConf> _McuModeSettingConf;

    
   private Containers<McuRamSectorSettingConf, IMcuRamSectorSettingConf> _McuRamSectorSettingConf;

    
   /// <summary>
   /// Parameterless constructor with no parent or name. It still runs _init, so the properties can
   /// be read and written at once.
   /// </summary>
   public McuModuleConfiguration() 
   {
      _init();
   }
    
   /// <summary>
   /// Constructor attached to a parent under a name given by the caller. The base class receives
   /// the parent and name first, and only then are the parameters created against this instance.
   /// </summary>
   public McuModuleConfiguration(IContainerHome parent, string name) : base(parent, name)
   {
      _init();
   }

    /// <summary>
    /// Enables/Disables clock failure notification. In case this feature is not supported by HW the setting should be disabled.
    /// </summary>
    /// <value>DefaultValue is "". LowerMultiplicity is 1, UpperMultiplicity is 1. Origin is AUTOSAR_ECUC.</value>
   [global::System.ComponentModel.Category(@"McuModuleConfiguration")]
   [global::System.ComponentModel.Description(@"Enables/Disables clock failure notification. In case this feature is not supported by HW the setting should be disabled.")]
   [global::System.ComponentModel.DefaultValueAttribute("")]
   [OriginAttribute("AUTOSAR_ECUC")]
   [LowerMultiplicityAttribute(@"1")]
   [UpperMultiplicityAttribute(@"1")]
   [DefinitionRefAttribute(@"/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSrcFailureNotification")]
   [SymbolicNameValueAttribute(false)]

   [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
   [PropertyTypeAttribute(EnumPropertyType.Required)]
   public EnumMcuClockSrcFailureNotification McuClockSrcFailureNotification 
   {
      get 
      { 
         return _McuClockSrcFailureNotification.GetValue();
      }
      set
      {
         _McuClockSrcFailureNotification.SetValue(value);
      }
   }

    /// <summary>
    /// This parameter shall represent the number of Modes available for the MCU.
    /// </summary>
    /// <value>DefaultValue is "". LowerMultiplicity is 1, UpperMultiplicity is 1. Origin is AUTOSAR_ECUC. MinInclusive is 1, MaxInclusive is 255.</value>
   [global::System.ComponentModel.Category(@"McuModuleConfiguration")]
   [global::System.ComponentModel.Description(@"This parameter shall represent the number of Modes available for the MCU.")]
   [global::System.ComponentModel.DefaultValueAttribute("")]
   [OriginAttribute("AUTOSAR_ECUC")]
   [LowerMultiplicityAttribute(@"1")]
   [UpperMultiplicityAttribute(@"1")]
   [DefinitionRefAttribute(@"/torneTec_Sim/Mcu/McuModuleConfiguration/McuNumberOfMcuModes")]
   [MinValueAttribute("1")]
   [MaxValueAttribute("255")]
   [SymbolicNameValueAttribute(false)]

   [ParameterTypeAttribute(EnumParameterType.INTEGER)]
   [PropertyTypeAttribute(EnumPropertyType.Required)]
   public long McuNumberOfMcuModes 
   {
      get 
      { 
         return _McuNumberOfMcuModes.GetValue();
      }
      // The declared range is 1 to 255, but this setter forwards any long unchanged. A count of 0
      // is outside the declared range even though it fits the type.
      set
      {
         _McuNumberOfMcuModes.SetValue(value);
      }
   }

    /// <summary>
    /// This parameter shall represent the number of RAM sectors available for the MCU.
    /// </summary>
    /// <value>DefaultValue is "". LowerMultiplicity is 1, UpperMultiplicity is 1. Origin is AUTOSAR_ECUC. MinInclusive is 0, MaxInclusive is 4294967295.</value>
   [global::System.ComponentModel.Category(@"McuModuleConfiguration")]
   [global::System.ComponentModel.Description(@"This parameter shall represent the number of RAM sectors available for the MCU.")]
   [global::System.ComponentModel.DefaultValueAttribute("")]
   [OriginAttribute("AUTOSAR_ECUC")]
   [LowerMultiplicityAttribute(@"1")]
   [UpperMultiplicityAttribute(@"1")]
   [DefinitionRefAttribute(@"/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectors")]
   [MinValueAttribute("0")]
   [MaxValueAttribute("4294967295")]
   [SymbolicNameValueAttribute(false)]

   [ParameterTypeAttribute(EnumParameterType.INTEGER)]
   [PropertyTypeAttribute(EnumPropertyType.Required)]
   public long McuRamSectors 
   {
      get 
      { 
         return _McuRamSectors.GetValue();
      }
      // The declared range is 0 to 4294967295, the full unsigned 32-bit span. Stored as long so
      // the top of that range fits, since int would overflow above 2147483647. The setter itself
      // does not reject values outside the range.
      set
      {
         _McuRamSectors.SetValue(value);
      }
   }

    /// <summary>
    /// This parameter relates to the MCU specific reset configuration. This applies to the function Mcu_PerformReset, which performs a microcontroller reset using the hardware feature of the microcontroller.
    /// </summary>
    /// <value>DefaultValue is "". LowerMultiplicity is 0, UpperMultiplicity is 1. Origin is AUTOSAR_ECUC. MinInclusive is 1, MaxInclusive is 255.</value>
   [global::System.ComponentModel.Category(@"McuModuleConfiguration")]
   [global::System.ComponentModel.Description(@"This parameter relates to the MCU specific reset configuration. This applies to the function Mcu_PerformReset, which performs a microcontroller reset using the hardware feature of the microcontroller.")]
   [global::System.ComponentModel.DefaultValueAttribute("")]
   [OriginAttribute("AUTOSAR_ECUC")]
   [LowerMultiplicityAttribute(@"0")]
   [UpperMultiplicityAttribute(@"1")]
   [DefinitionRefAttribute(@"/torneTec_Sim/Mcu/McuModuleConfiguration/McuResetSetting")]
   [MinValueAttribute("1")]
   [MaxValueAttribute("255")]
   [SymbolicNameValueAttribute(false)]

   [ParameterTypeAttribute(EnumParameterType.INTEGER)]
   [PropertyTypeAttribute(EnumPropertyType.Required)]
   public long? McuResetSetting 
   {
      // Returns null when the optional reset setting is absent. Callers must handle null before
      // using the value as a number.
      get 
      { 
         return _McuResetSetting.GetValue();
      }
      // Null is passed through to the parameter unchanged. The declared range of 1 to 255 sits
      // only in the attributes and is not enforced by this setter.
      set
      {
         _McuResetSetting.SetValue(value);
      }
   }

    /// <summary>
    /// This container contains the configuration (parameters) for the Clock settings of the MCU.  Please see MCU031 for more information on the MCU clock settings.
    /// </summary>
    /// <value>The Containers member is a list of McuClockSettingConfig objects.</value>
    [global::System.ComponentModel.Category(@"McuClockSettingConfig")]
    [global::System.ComponentModel.Description(@"This container contains the configuration (parameters) for the Clock settings of the MCU.  Please see MCU031 for more information on the MCU clock settings.")]
    [UUIDAttribute(@"DSECUC:a1396b89-1475-4a2b-bff0-87bc9eba7c9c")]
    [ShortNameAttribute(@"McuClockSettingConfig")]

   [LowerMultiplicityAttribute(@"1")]
   [UpperMultiplicityAttribute(@"")]
   [DefinitionRefAttribute(@"/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig")]
   [PropertyType(EnumPropertyType.Multiple)]
   [global::System.ComponentModel.BrowsableAttribute(false)]
   public IContainers<IMcuClockSettingConfig> McuClockSettingConfig => _McuClockSettingConfig;
    /// <summary>
    /// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
    /// </summary>
    /// <value>The Containers member is a list of McuDemEventParameterRefs objects.</value>
    [global::System.ComponentModel.Category(@"McuDemEventParameterRefs")]
    [global::System.ComponentModel.Description(@"Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
    [UUIDAttribute(@"DSECUC:7db31364-d0cd-44c6-9334-458d1ebdb89c")]
    [ShortNameAttribute(@"McuDemEventParameterRefs")]

   [LowerMultiplicityAttribute(@"0")]
   [UpperMultiplicityAttribute(@"1")]
   [DefinitionRefAttribute(@"/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs")]
   [PropertyType(EnumPropertyType.Multiple)]
   [global::System.ComponentModel.BrowsableAttribute(false)]
   public IContainers<IMcuDemEventParameterRefs> McuDemEventParameterRefs => _McuDemEventParameterRefs;
    /// <summary>
    /// This container contains the configuration (parameters) for the Mode setting of the MCU.  Please see MCU035 for more information on the MCU mode settings.
    /// </summary>
    /// <value>The Containers member is a list of McuModeSettingConf objects.</value>
    [global::System.ComponentModel.Category(@"McuModeSettingConf")]
    [global::System.ComponentModel.Description(@"This container contains the configuration (parameters) for the Mode setting of the MCU.  Please see MCU035 for more information on the MCU mode settings.")]
    [UUIDAttribute(@"DSECUC:5e1ab897-f9a7-45d4-b8f3-07a402bee6f5")]
    [ShortNameAttribute(@"McuModeSettingConf")]

   [LowerMultiplicityAttribute(@"1")]
   [UpperMultiplicityAttribute(@"")]
   [DefinitionRefAttribute(@"/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf")]
   [PropertyType(EnumPropertyType.Multiple)]
   [global::System.ComponentModel.BrowsableAttribute(false)]
   public IContainers<IMcuModeSettingConf> McuModeSettingConf => _McuModeSettingConf;
    /// <summary>
    /// This container contains the configuration (parameters) for the RAM Sector setting. Please see MCU030 for more information on RAM sec-tor settings.
    /// </summary>
    /// <value>The Containers member is a list of McuRamSectorSettingConf objects.</value>
    [global::System.ComponentModel.Category(@"McuRamSectorSettingConf")]
    [global::System.ComponentModel.Description(@"This container contains the configuration (parameters) for the RAM Sector setting. Please see MCU030 for more information on RAM sec-tor settings.")]
    [UUIDAttribute(@"DSECUC:e4d49e32-c661-4513-af6d-ba7019d5511e")]
    [ShortNameAttribute(@"McuRamSectorSettingConf")]

   [LowerMultiplicityAttribute(@"0")]
   [UpperMultiplicityAttribute(@"")]
   [DefinitionRefAttribute(@"/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf")]
   [PropertyType(EnumPropertyType.Multiple)]
   [global::System.ComponentModel.BrowsableAttribute(false)]
   public IContainers<IMcuRamSectorSettingConf> McuRamSectorSettingConf => _McuRamSectorSettingConf;

   /// <summary>
   /// Creates every backing parameter and child list. Both constructors call this, so no property
   /// accessor meets a null field. The strings passed to Parameter must equal the property names
   /// and the names in the property table. The false passed to each Containers list is the same for
   /// all four lists.
   /// </summary>
   private void _init()
   {
      _McuClockSrcFailureNotification = new Parameter<EnumMcuClockSrcFailureNotification>(this, "McuClockSrcFailureNotification");
      _McuNumberOfMcuModes = new Parameter<long>(this, "McuNumberOfMcuModes");
      _McuRamSectors = new Parameter<long>(this, "McuRamSectors");
      _McuResetSetting = new Parameter<long?>(this, "McuResetSetting");
      _McuClockSettingConfig = new Containers<McuClockSettingConfig, IMcuClockSettingConfig>(this, false);
      _McuDemEventParameterRefs = new Containers<McuDemEventParameterRefs, IMcuDemEventParameterRefs>(this, false);
      _McuModeSettingConf = new Containers<McuModeSettingConf, IMcuModeSettingConf>(this, false);
      _McuRamSectorSettingConf = new Containers<McuRamSectorSettingConf, IMcuRamSectorSettingConf>(this, false);
   }
   /// <summary>
   /// Property table that GetPropertyInformation returns, one entry per setting or child container,
   /// in the same order as the fields created in _init. Each name must match the string passed to
   /// its Parameter and the property name. A property added without an entry here is absent from
   /// any enumeration of this table. McuResetSetting is listed as Required even though its
   /// LowerMultiplicity attribute is 0, so the only sign that it may be left unset is the nullable
   /// long type.
   /// </summary>
   private static ContainerPropertyInformation[] propertyInformation = {
      new ContainerPropertyInformation("McuClockSrcFailureNotification", EnumPropertyType.Required, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSrcFailureNotification"}),

      new ContainerPropertyInformation("McuNumberOfMcuModes", EnumPropertyType.Required, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuNumberOfMcuModes"}),

      new ContainerPropertyInformation("McuRamSectors", EnumPropertyType.Required, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectors"}),

      new ContainerPropertyInformation("McuResetSetting", EnumPropertyType.Required, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuResetSetting"}),

      new ContainerPropertyInformation("McuClockSettingConfig", EnumPropertyType.Multiple, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig"}),

      new ContainerPropertyInformation("McuDemEventParameterRefs", EnumPropertyType.Multiple, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs"}),

      new ContainerPropertyInformation("McuModeSettingConf", EnumPropertyType.Multiple, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf"}),

      new ContainerPropertyInformation("McuRamSectorSettingConf", EnumPropertyType.Multiple, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf"}),

}     ;
   public override global::System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() 
   {
      return propertyInformation;
   }
    /// <summary>
    /// Explicit interface members that forward to the base class. They let the module container
    /// interface reach the name and description without exposing them again on the class.
    /// </summary>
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
}
}
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

/// <summary>
/// One clock setting of the MCU. There must be at least one, with no upper limit. It holds an Id
/// and at least one clock reference point.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
[global::System.ComponentModel.Category(@"McuClockSettingConfig")]
[global::System.ComponentModel.Description(@"This container contains the configuration (parameters) for the Clock settings of the MCU.  Please see MCU031 for more information on the MCU clock settings.")]
[UUIDAttribute(@"DSECUC:a1396b89-1475-4a2b-bff0-87bc9eba7c9c")]
[ShortNameAttribute(@"McuClockSettingConfig")]

[ContainerTypeAttribute(EnumContainerType.Choice_parameter_and_references)]
[LowerMultiplicityAttribute(@"1")]
[UpperMultiplicityAttribute(@"")]
[DefinitionRefAttribute(@"/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig")]

[global::System.ComponentModel.BrowsableAttribute(false)]
public class McuClockSettingConfig : ContainerBase, IMcuClockSettingConfig, IModuleContainer
{
    
   private Parameter<long> _McuClockSettingId;

    
   private Containers<McuClockReferencePoint, IMcuClockReferencePoint> _McuClockReferencePoint;

    
   /// <summary>
   /// Parameterless constructor with no parent or name. It still runs _init so the fields are never
   /// null.
   /// </summary>
   public McuClockSettingConfig() 
   {
      _init();
   }
    
   /// <summary>
   /// Constructor attached to a parent under a name given by the caller. The base class is set up
   /// before _init runs.
   /// </summary>
   public McuClockSettingConfig(IContainerHome parent, string name) : base(parent, name)
   {
      _init();
   }

    /// <summary>
    /// The Id of this McuClockSettingConfig to be used as argument for the API call Mcu_InitClock.
    /// </summary>
    /// <value>DefaultValue is "". LowerMultiplicity is 1, UpperMultiplicity is 1. Origin is AUTOSAR_ECUC. MinInclusive is 0, MaxInclusive is 255.</value>
   [global::System.ComponentModel.Category(@"McuClockSettingConfig")]
   [global::System.ComponentModel.Description(@"The Id of this McuClockSettingConfig to be used as argument for the API call Mcu_InitClock.")]
   [global::System.ComponentModel.DefaultValueAttribute("")]
   [OriginAttribute("AUTOSAR_ECUC")]
   [LowerMultiplicityAttribute(@"1")]
   [UpperMultiplicityAttribute(@"1")]
   [DefinitionRefAttribute(@"/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockSettingId")]
   [MinValueAttribute("0")]
   [MaxValueAttribute("255")]
   [SymbolicNameValueAttribute(true)]

   [ParameterTypeAttribute(EnumParameterType.INTEGER)]
   [PropertyTypeAttribute(EnumPropertyType.Required)]
   public long McuClockSettingId 
   {
      get 
      { 
         return _McuClockSettingId.GetValue();
      }
      // The declared range is 0 to 255. SymbolicNameValue is true for this Id, unlike the other
      // parameters here, because the Id is passed as the argument of Mcu_InitClock.
      set
      {
         _McuClockSettingId.SetValue(value);
      }
   }

    /// <summary>
    /// This container defines a reference point in the Mcu Clock tree. It defines the frequency which then can be used by other modules as an input value. Lower multiplicity is 1, as even in the simplest case (only one frequency is used), there is one frequency to be defined.
    /// </summary>
    /// <value>The Containers member is a list of McuClockReferencePoint objects.</value>
    [global::System.ComponentModel.Category(@"McuClockReferencePoint")]
    [global::System.ComponentModel.Description(@"This container defines a reference point in the Mcu Clock tree. It defines the frequency which then can be used by other modules as an input value. Lower multiplicity is 1, as even in the simplest case (only one frequency is used), there is one frequency to be defined.")]
    [UUIDAttribute(@"DSECUC:f2bae33a-8184-4f0c-8381-ae25fbf9331f")]
    [ShortNameAttribute(@"McuClockReferencePoint")]

   [LowerMultiplicityAttribute(@"1")]
   [UpperMultiplicityAttribute(@"")]
   [DefinitionRefAttribute(@"/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint")]
   [PropertyType(EnumPropertyType.Multiple)]
   [global::System.ComponentModel.BrowsableAttribute(false)]
   public IContainers<IMcuClockReferencePoint> McuClockReferencePoint => _McuClockReferencePoint;

   /// <summary>
   /// Creates the Id parameter and the list of reference points. The name string must match the
   /// property name and the property table entry.
   /// </summary>
   private void _init()
   {
      _McuClockSettingId = new Parameter<long>(this, "McuClockSettingId");
      _McuClockReferencePoint = new Containers<McuClockReferencePoint, IMcuClockReferencePoint>(this, false);
   }
   /// <summary>
   /// Property table for this container, in the same order as _init. Each name must match its
   /// property.
   /// </summary>
   private static ContainerPropertyInformation[] propertyInformation = {
      new ContainerPropertyInformation("McuClockSettingId", EnumPropertyType.Required, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockSettingId"}),

      new ContainerPropertyInformation("McuClockReferencePoint", EnumPropertyType.Multiple, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint"}),

}     ;
   public override global::System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() 
   {
      return propertyInformation;
   }
    /// <summary>
    /// Explicit interface members that forward to the base class, the same as on the top-level
    /// container.
    /// </summary>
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
}
}
