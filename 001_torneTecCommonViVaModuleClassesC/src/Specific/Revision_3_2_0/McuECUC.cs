using System;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
  /// <summary>Configuration information for the counters that belong to the OsApplication.</summary>
  [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [System.ComponentModel.Category("OsCounter")]
  [System.ComponentModel.Description(@"Configuration information for the counters that belong to the OsApplication.")]
  [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:17fbcbd3-3686-4b97-915a-309c8dfe78dc")]
  [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsCounter")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter")]
  [System.ComponentModel.Browsable(false)] // default for a container which is not derived from TopLevelContainerBase.	
  [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.UNKNOWN)]
  #pragma warning disable 108
  public class OsCounter : torneTec.CmnEcuConfigBaseServices.ContainerBase, 
      torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsCounter
    #pragma warning restore 108
  {
    #region Constructors
    /// <summary>Initialization of one container or container choice object instance.</summary>
    public OsCounter()
    {   
      _init();      
    }
    
    /// <summary>Initialization of one contained container or container choice object instance.</summary>
    public OsCounter(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
    {   
      _init();      
    }
    #endregion // Constructors
    
    #region Parameter handling
    #region Parameter OsCounterMaxAllowedValue
    /// <summary>Maximum possible allowed value of the system counter in ticks.</summary>
    [System.ComponentModel.Category("OsCounter")]
    [System.ComponentModel.Description(@"Maximum possible allowed value of the system counter in ticks.")]
    [System.ComponentModel.DefaultValue(@"0")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsCounterMaxAllowedValue")]
    [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
    [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.OBLIGATORY)]
    public System.Int64 OsCounterMaxAllowedValue
    {
      get { return _OsCounterMaxAllowedValue.GetValue(); }
      set { _OsCounterMaxAllowedValue.SetValue(value); }
    }
    #endregion // Parameter OsCounterMaxAllowedValue
    
    #region Parameter OsCounterMinCycle
    /// <summary>The MINCYCLE attribute specifies the minimum allowed number of counter ticks for a cyclic alarm linked to the counter.</summary>
    [System.ComponentModel.Category("OsCounter")]
    [System.ComponentModel.Description(@"The MINCYCLE attribute specifies the minimum allowed number of counter ticks for a cyclic alarm linked to the counter.")]
    [System.ComponentModel.DefaultValue(@"0")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsCounterMinCycle")]
    [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
    [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.OBLIGATORY)]
    public System.Int64 OsCounterMinCycle
    {
      get { return _OsCounterMinCycle.GetValue(); }
      set { _OsCounterMinCycle.SetValue(value); }
    }
    #endregion // Parameter OsCounterMinCycle
    
    #region Parameter OsCounterTicksPerBase
    /// <summary>The TICKSPERBASE attribute specifies the number of ticks required to reach a counterspecific unit. The interpretation is implementation-specific.</summary>
    [System.ComponentModel.Category("OsCounter")]
    [System.ComponentModel.Description(@"The TICKSPERBASE attribute specifies the number of ticks required to reach a counterspecific unit. The interpretation is implementation-specific.")]
    [System.ComponentModel.DefaultValue(@"0")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsCounterTicksPerBase")]
    [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
    [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.OBLIGATORY)]
    public System.Int64 OsCounterTicksPerBase
    {
      get { return _OsCounterTicksPerBase.GetValue(); }
      set { _OsCounterTicksPerBase.SetValue(value); }
    }
    #endregion // Parameter OsCounterTicksPerBase
    
    #region Parameter OsCounterType
    /// <summary>This parameter contains the natural type or unit of the counter.</summary>
    [System.ComponentModel.Category("OsCounter")]
    [System.ComponentModel.Description(@"This parameter contains the natural type or unit of the counter.")]
    [System.ComponentModel.DefaultValue(@"")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsCounterType")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ENUMERATION)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.OBLIGATORY)]
    public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumOsCounterType OsCounterType
    {
      get { return _OsCounterType.GetValue(); }
      set { _OsCounterType.SetValue(value); }
    }
    #endregion // Parameter OsCounterType
    
    #region Parameter OsSecondsPerTick
    /// <summary>Time of one hardware tick in seconds.</summary>
    [System.ComponentModel.Category("OsCounter")]
    [System.ComponentModel.Description(@"Time of one hardware tick in seconds.")]
    [System.ComponentModel.DefaultValue(@"0")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsSecondsPerTick")]
    [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
    [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.FLOAT)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.OBLIGATORY)]
    public System.Nullable<System.Double> OsSecondsPerTick
    {
      get { return _OsSecondsPerTick.GetValue(); }
      set { _OsSecondsPerTick.SetValue(value); }
    }
    #endregion // Parameter OsSecondsPerTick
    #endregion // Parameter handling
    
    #region Parameters handling
    #region Parameters OsCounterAccessingApplication
    /// <summary>Reference to applications which have an access to this object.</summary>
    [System.ComponentModel.Category("OsCounter")]
    [System.ComponentModel.Description(@"Reference to applications which have an access to this object.")]
    [System.ComponentModel.DefaultValue(@"")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsCounterAccessingApplication")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.ComponentModel.DisplayName("OsCounterAccessingApplication [0...inf]")]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.REFERENCE)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ALTERABLE)]
    [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public torneTec.CmnEcuConfigBaseServices.IParameters<string> OsCounterAccessingApplication
    {
      get { return _OsCounterAccessingApplication; } 
    }
    #endregion // Parameters OsCounterAccessingApplication
    #endregion // Parameters handling
    
    #region Containers handling
    #region Container OsDriver
    /// <summary>This Container contains the information who will drive the counter.</summary>
    [System.ComponentModel.Category("OsDriver")]
    [System.ComponentModel.Description(@"This Container contains the information who will drive the counter.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:8d265487-b949-45ab-a78f-603a5abb104a")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsDriver")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsDriver")]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.OPTIONAL)]
    [System.ComponentModel.Browsable(false)]
    public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsDriver> OsDriver 
    {
      get
      {
        return _OsDriver; 
      }
    }
    #endregion // end of container OsDriver
    
    #region Container OsTimeConstant
    /// <summary>Allows the user to define constants which can be e.g. used to compare time values with timer tick values.
    ///
    ///                                 A time value will be converted to a timer tick value during generation and can later on accessed via the OsConstName. The conversation is done by rounding time values to the nearest fitting tick value.</summary>
    [System.ComponentModel.Category("OsTimeConstant")]
    [System.ComponentModel.Description("Allows the user to define constants which can be e.g. used to compare time values with timer tick values.\r\n\r\n                                 A time value will be converted to a timer tick value during generation and can later on accessed via the OsConstName. The conversation is done by rounding time values to the nearest fitting tick value.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:00f1d049-b6ce-40a7-bc55-9a62734f3c5d")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsTimeConstant")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsTimeConstant")]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.OPTIONAL)]
    [System.ComponentModel.Browsable(false)]
    public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsTimeConstant> OsTimeConstant 
    {
      get
      {
        return _OsTimeConstant; 
      }
    }
    #endregion // end of container OsTimeConstant
    
    #endregion // Containers handling
    
    #region Instance data members
    private torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsCounterMaxAllowedValue;
    private torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsCounterMinCycle;
    private torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsCounterTicksPerBase;
    private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumOsCounterType> _OsCounterType;
    private torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<double>> _OsSecondsPerTick;
    private torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsCounterAccessingApplication;
    private torneTec.CmnEcuConfigBaseServices.Containers<OsDriver, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsDriver> _OsDriver;
    private torneTec.CmnEcuConfigBaseServices.Containers<OsTimeConstant, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsTimeConstant> _OsTimeConstant;
    #endregion

    #region Private functions
    private void _init()
    {
      _OsCounterMaxAllowedValue = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, @"OsCounterMaxAllowedValue");
      {
#pragma warning disable 162
          this._OsCounterMaxAllowedValue.SetValue(0L); // default value
#pragma warning restore 162
      }
      _OsCounterMinCycle = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, @"OsCounterMinCycle");
      {
#pragma warning disable 162
          this._OsCounterMinCycle.SetValue(0L); // default value
#pragma warning restore 162
      }
      _OsCounterTicksPerBase = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, @"OsCounterTicksPerBase");
      {
#pragma warning disable 162
          this._OsCounterTicksPerBase.SetValue(0L); // default value
#pragma warning restore 162
      }
      _OsCounterType = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumOsCounterType>(this, @"OsCounterType");
      _OsSecondsPerTick = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<double>>(this, @"OsSecondsPerTick");
      _OsCounterAccessingApplication = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, @"OsCounterAccessingApplication", false);
      _OsDriver = new torneTec.CmnEcuConfigBaseServices.Containers<OsDriver, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsDriver>(
          this,
          false);
      _OsTimeConstant = new torneTec.CmnEcuConfigBaseServices.Containers<OsTimeConstant, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsTimeConstant>(
          this,
          false);
    }
    #endregion // Private functions
    
    #region Property information array
    public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = {
      #pragma warning disable 1591
          new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
              @"OsCounterMaxAllowedValue", 
              torneTec.CmnEcuConfigBaseServices.EnumPropertyType.OBLIGATORY,
              new string[]
              {
                  @"/torneTec_Sim/Os/OsCounter/OsCounterMaxAllowedValue",
              }),
          new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
              @"OsCounterMinCycle", 
              torneTec.CmnEcuConfigBaseServices.EnumPropertyType.OBLIGATORY,
              new string[]
              {
                  @"/torneTec_Sim/Os/OsCounter/OsCounterMinCycle",
              }),
          new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
              @"OsCounterTicksPerBase", 
              torneTec.CmnEcuConfigBaseServices.EnumPropertyType.OBLIGATORY,
              new string[]
              {
                  @"/torneTec_Sim/Os/OsCounter/OsCounterTicksPerBase",
              }),
          new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
              @"OsCounterType", 
              torneTec.CmnEcuConfigBaseServices.EnumPropertyType.OBLIGATORY,
              new string[]
              {
                  @"/torneTec_Sim/Os/OsCounter/OsCounterType",
              }),
          new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
              @"OsSecondsPerTick", 
              torneTec.CmnEcuConfigBaseServices.EnumPropertyType.OBLIGATORY,
              new string[]
              {
                  @"/torneTec_Sim/Os/OsCounter/OsSecondsPerTick",
              }),
          new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
              @"OsCounterAccessingApplication", 
              torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ALTERABLE,
              new string[]
              {
                  @"/torneTec_Sim/Os/OsCounter/OsCounterAccessingApplication",
              }),
          // Container properties.
          new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
              @"OsDriver", 
              torneTec.CmnEcuConfigBaseServices.EnumPropertyType.OPTIONAL,
              new string[]
              {
                  @"/torneTec_Sim/Os/OsCounter/OsDriver",
              }),
          new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
              @"OsTimeConstant", 
              torneTec.CmnEcuConfigBaseServices.EnumPropertyType.OPTIONAL,
              new string[]
              {
                  @"/torneTec_Sim/Os/OsCounter/OsTimeConstant",
              }),
      #pragma warning restore 1591
    }; // propertyInformation
    #endregion // Property information array
    
    #region ModuleContainer implementation
#pragma warning disable 108
    void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
    {
      base.SetName(name);
    }

    bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
    {
      return base.CheckSetName(name);
    }
    
    string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    {
      get { return base.DefinitionReference; }
    }

    string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
    {
      get { return base.Description; }
      set { base.Description = value; }
    }
#pragma warning restore 108
    #endregion ModuleContainer implementation
  } // OsCounter

  /// <summary>This Container contains the information who will drive the counter.</summary>
  [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [System.ComponentModel.Category("OsDriver")]
  [System.ComponentModel.Description(@"This Container contains the information who will drive the counter.")]
  [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:8d265487-b949-45ab-a78f-603a5abb104a")]
  [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsDriver")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsDriver")]
  [System.ComponentModel.Browsable(false)] // default for a container which is not derived from TopLevelContainerBase.	
  [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.UNKNOWN)]
  #pragma warning disable 108
  public class OsDriver : torneTec.CmnEcuConfigBaseServices.ContainerBase, 
      torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsDriver
    #pragma warning restore 108
  {
    #region Constructors
    /// <summary>Initialization of one container or container choice object instance.</summary>
    public OsDriver()
    {   
      _init();      
    }
    
    /// <summary>Initialization of one contained container or container choice object instance.</summary>
    public OsDriver(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
    {   
      _init();      
    }
    #endregion // Constructors
    
    #region Parameter handling
    #region Parameter OsGptChannelRef
    /// <summary>Reference to the GPT channel.</summary>
    [System.ComponentModel.Category("OsDriver")]
    [System.ComponentModel.Description(@"Reference to the GPT channel.")]
    [System.ComponentModel.DefaultValue(@"")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsDriver/OsGptChannelRef")]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.REFERENCE_OPTIONAL)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ALTERABLE)]
    [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Gpt/GptChannelConfigSet/GptChannelConfiguration", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public System.String OsGptChannelRef
    {
      get { return _OsGptChannelRef.GetValue(); }
      set { _OsGptChannelRef.SetValue(value); }
    }
    #endregion // Parameter OsGptChannelRef
    #endregion // Parameter handling
    
    #region Instance data members
    private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsGptChannelRef;
    #endregion

    #region Private functions
    private void _init()
    {
      _OsGptChannelRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, @"OsGptChannelRef");
    }
    #endregion // Private functions
    
    #region Property information array
    public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = {
      #pragma warning disable 1591
          new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
              @"OsGptChannelRef", 
              torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ALTERABLE,
              new string[]
              {
                  @"/torneTec_Sim/Os/OsCounter/OsDriver/OsGptChannelRef",
              }),
      #pragma warning restore 1591
    }; // propertyInformation
    #endregion // Property information array
    
    #region ModuleContainer implementation
#pragma warning disable 108
    void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
    {
      base.SetName(name);
    }

    bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
    {
      return base.CheckSetName(name);
    }
    
    string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    {
      get { return base.DefinitionReference; }
    }

    string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
    {
      get { return base.Description; }
      set { base.Description = value; }
    }
#pragma warning restore 108
    #endregion ModuleContainer implementation
  } // OsDriver
} // torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
