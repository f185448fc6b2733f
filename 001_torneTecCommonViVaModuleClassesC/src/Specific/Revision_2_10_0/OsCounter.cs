namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

  using System;
  using System.Collections.Generic;

  [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [System.ComponentModel.CategoryAttribute("OsCounter")]
  [System.ComponentModel.DescriptionAttribute("Configuration information for the counters that belong to the OsApplication.")]
  [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:17fbcbd3-3686-4b97-915a-309c8dfe78dc")]
  [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsCounter")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter")]
  [System.ComponentModel.BrowsableAttribute(false)]
  [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Param)]
  public class OsCounter : torneTec.CmnEcuConfigBaseServices.ContainerBase, IOsCounter
  {
    private torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsCounterMaxAllowedValue;

    private torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsCounterMinCycle;

    private torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsCounterTicksPerBase;

    private torneTec.CmnEcuConfigBaseServices.Parameter<EnumOsCounterType> _OsCounterType;

    private torneTec.CmnEcuConfigBaseServices.Parameter<double?> _OsSecondsPerTick;

    private torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsCounterAccessingApplication;

    private torneTec.CmnEcuConfigBaseServices.Containers<OsDriver, IOsDriver> _OsDriver;

    private torneTec.CmnEcuConfigBaseServices.Containers<OsTimeConstant, IOsTimeConstant> _OsTimeConstant;

    /// <summary>
    /// Creates a new object of type OsCounter.
    /// </summary>
    public OsCounter()
    {
      _init();
    }

    /// <summary>
    /// Creates a new object of type OsCounter with given container home and name.
    /// </summary>
    /// <param name="parent">Home container.</param>
    /// <param name="name">Short name of the container.</param>
    public OsCounter(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base (parent, name)
    {
      _init();
    }

    /// <summary>Maximum possible allowed value of the system counter in ticks.</summary>
    [global::System.ComponentModel.CategoryAttribute("OsCounter")]
    [global::System.ComponentModel.DescriptionAttribute("Maximum possible allowed value of the system counter in ticks.")]
    [global::System.ComponentModel.DefaultValueAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsCounterMaxAllowedValue")]
    [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
    [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Individual)]
    public long OsCounterMaxAllowedValue
    {
      get
      {
        return _OsCounterMaxAllowedValue.GetValue();
      }
      set
      {
        _OsCounterMaxAllowedValue.SetValue(value);
      }
    }

    /// <summary>The MINCYCLE attribute specifies the minimum allowed number of counter ticks for a cyclic alarm linked to the counter.</summary>
    [global::System.ComponentModel.CategoryAttribute("OsCounter")]
    [global::System.ComponentModel.DescriptionAttribute("The MINCYCLE attribute specifies the minimum allowed number of counter ticks for a cyclic alarm linked to the counter.")]
    [global::System.ComponentModel.DefaultValueAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsCounterMinCycle")]
    [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
    [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Individual)]
    public long OsCounterMinCycle
    {
      get
      {
        return _OsCounterMinCycle.GetValue();
      }
      set
      {
        _OsCounterMinCycle.SetValue(value);
      }
    }

    /// <summary>The TICKSPERBASE attribute specifies the number of ticks required to reach a counterspecific unit. The interpretation is implementation-specific.</summary>
    [global::System.ComponentModel.CategoryAttribute("OsCounter")]
    [global::System.ComponentModel.DescriptionAttribute("The TICKSPERBASE attribute specifies the number of ticks required to reach a counterspecific unit. The interpretation is implementation-specific.")]
    [global::System.ComponentModel.DefaultValueAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsCounterTicksPerBase")]
    [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
    [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Individual)]
    public long OsCounterTicksPerBase
    {
      get
      {
        return _OsCounterTicksPerBase.GetValue();
      }
      set
      {
        _OsCounterTicksPerBase.SetValue(value);
      }
    }

    /// <summary>This parameter contains the natural type or unit of the counter.</summary>
    [global::System.ComponentModel.CategoryAttribute("OsCounter")]
    [global::System.ComponentModel.DescriptionAttribute("This parameter contains the natural type or unit of the counter.")]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsCounterType")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Individual)]
    public EnumOsCounterType OsCounterType
    {
      get
      {
        return _OsCounterType.GetValue();
      }
      set
      {
        _OsCounterType.SetValue(value);
      }
    }

    /// <summary>Time of one hardware tick in seconds.</summary>
    [global::System.ComponentModel.CategoryAttribute("OsCounter")]
    [global::System.ComponentModel.DescriptionAttribute("Time of one hardware tick in seconds.")]
    [global::System.ComponentModel.DefaultValueAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsSecondsPerTick")]
    [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
    [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Float)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Individual)]
    public Nullable<double> OsSecondsPerTick
    {
      get
      {
        return _OsSecondsPerTick.GetValue();
      }
      set
      {
        _OsSecondsPerTick.SetValue(value);
      }
    }

    /// <summary>Reference to applications which have an access to this object.</summary>
    [global::System.ComponentModel.CategoryAttribute("OsCounter")]
    [global::System.ComponentModel.DescriptionAttribute("Reference to applications which have an access to this object.")]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsCounterAccessingApplication")]
    [global::System.ComponentModel.TypeConverterAttribute(typeof(global::System.ComponentModel.ExpandableObjectConverter))]
    [global::System.ComponentModel.DisplayNameAttribute("OsCounterAccessingApplication [0...inf]")]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Referring)]
    [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public torneTec.CmnEcuConfigBaseServices.IParameters<string> OsCounterAccessingApplication
    {
      get
      {
        return _OsCounterAccessingApplication;
      }
    }

    /// <summary>This Container contains the information who will drive the counter.</summary>
    [global::System.ComponentModel.CategoryAttribute("OsDriver")]
    [global::System.ComponentModel.DescriptionAttribute("This Container contains the information who will drive the counter.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:8d265487-b949-45ab-a78f-603a5abb104a")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsDriver")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsDriver")]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
    [System.ComponentModel.BrowsableAttribute(false)]
    public torneTec.CmnEcuConfigBaseServices.IContainers<IOsDriver> OsDriver
    {
      get
      {
        return _OsDriver;
      }
    }

    /// <summary>Allows the user to define constants which can be e.g. used to compare time values with timer tick values.
    ///                                                            
    ///                                 A time value will be converted to a timer tick value during generation and can later on accessed via the OsConstName. The conversation is done by rounding time values to the nearest fitting tick value.</summary>
    [global::System.ComponentModel.CategoryAttribute("OsTimeConstant")]
    [global::System.ComponentModel.DescriptionAttribute("Allows the user to define constants which can be e.g. used to compare time values with timer tick values.\r\n\r\n                                 A time value will be converted to a timer tick value during generation and can later on accessed via the OsConstName. The conversation is done by rounding time values to the nearest fitting tick value.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:00f1d049-b6ce-40a7-bc55-9a62734f3c5d")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsTimeConstant")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsTimeConstant")]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
    [System.ComponentModel.BrowsableAttribute(false)]
    public torneTec.CmnEcuConfigBaseServices.IContainers<IOsTimeConstant> OsTimeConstant
    {
      get
      {
        return _OsTimeConstant;
      }
    }

    /// <summary>
    /// Initialize next level containers
    /// </summary>
    private void _init()
    {
      _OsCounterMaxAllowedValue = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "OsCounterMaxAllowedValue");
      _OsCounterMaxAllowedValue.SetValue(global::System.Convert.ToInt64("0", global::System.Globalization.CultureInfo.InvariantCulture));
      _OsCounterMinCycle = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "OsCounterMinCycle");
      _OsCounterMinCycle.SetValue(global::System.Convert.ToInt64("0", global::System.Globalization.CultureInfo.InvariantCulture));
      _OsCounterTicksPerBase = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "OsCounterTicksPerBase");
      _OsCounterTicksPerBase.SetValue(global::System.Convert.ToInt64("0", global::System.Globalization.CultureInfo.InvariantCulture));
      _OsCounterType = new torneTec.CmnEcuConfigBaseServices.Parameter<EnumOsCounterType>(this, "OsCounterType");
      _OsSecondsPerTick = new torneTec.CmnEcuConfigBaseServices.Parameter<double?>(this, "OsSecondsPerTick");
      _OsCounterAccessingApplication = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsCounterAccessingApplication", false);
      _OsDriver = new torneTec.CmnEcuConfigBaseServices.Containers<OsDriver, IOsDriver>(this, false);
      _OsTimeConstant = new torneTec.CmnEcuConfigBaseServices.Containers<OsTimeConstant, IOsTimeConstant>(this, false);
    }
    private static ContainerPropertyInformation[] propertyInformation = {
      new ContainerPropertyInformation(
        "OsCounterMaxAllowedValue",
        EnumPropertyType.Individual,
        new string[] { "/torneTec_Sim/Os/OsCounter/OsCounterMaxAllowedValue" } ),
      new ContainerPropertyInformation(
        "OsCounterMinCycle",
        EnumPropertyType.Individual,
        new string[] { "/torneTec_Sim/Os/OsCounter/OsCounterMinCycle" } ),
      new ContainerPropertyInformation(
        "OsCounterTicksPerBase",
        EnumPropertyType.Individual,
        new string[] { "/torneTec_Sim/Os/OsCounter/OsCounterTicksPerBase" } ),
      new ContainerPropertyInformation(
        "OsCounterType",
        EnumPropertyType.Individual,
        new string[] { "/torneTec_Sim/Os/OsCounter/OsCounterType" } ),
      new ContainerPropertyInformation(
        "OsSecondsPerTick",
        EnumPropertyType.Individual,
        new string[] { "/torneTec_Sim/Os/OsCounter/OsSecondsPerTick" } ),
      new ContainerPropertyInformation(
        "OsCounterAccessingApplication",
        EnumPropertyType.Referring,
        new string[] { "/torneTec_Sim/Os/OsCounter/OsCounterAccessingApplication" } ),
      new ContainerPropertyInformation(
        "OsDriver",
        EnumPropertyType.Container,
        new string[] { "/torneTec_Sim/Os/OsCounter/OsDriver" } ),
      new ContainerPropertyInformation(
        "OsTimeConstant",
        EnumPropertyType.Container,
        new string[] { "/torneTec_Sim/Os/OsCounter/OsTimeConstant" } ),
      };
    /// <summary>
    /// Get property information
    /// </summary>
    /// <returns>Property information.</returns>
    public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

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
