namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
  using System.Collections;
  using System.Collections.Generic;
  using System.ComponentModel;
  using torneTec.CmnEcuConfigBaseServices;

  /// <summary>
  /// Configuration description of a flashable sector<br />
  /// This class supports the interface <see cref="torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IFlsSector"/>.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("FlsSector")]
  [Description("Configuration description of a flashable sector")]
  [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector")]
  [UUID("DSECUC:4f9f206d-6c60-4902-8230-c0c5fad29fd9")]
  [ShortName("FlsSector")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.Default)]
  public class FlsSector:
    ContainerBase,
    torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IFlsSector,
    torneTec.CmnEcuConfigBaseServices.IModuleContainer
  {
    #region ctor
    /// <summary>
    /// Constructs an instance of <see cref="FlsSector"/>.
    /// </summary>
    public FlsSector()
    {
      this._init();
    }

    /// <summary>
    /// Constructs an instance of <see cref="FlsSector"/>.
    /// </summary>
    /// <param name="parent">Container parent.</param>
    /// <param name="name">The name of the container.</param>
    public FlsSector(IContainerHome parent, string name)
      :base(parent, name)
    {
      this._init();
    }

    #endregion
    #region Childs

    #endregion
    #region Parameters
    private Parameter<long> _FlsNumberOfSectors = null;
    /// <summary>
    /// Number of continuous sectors with identical values for FlsSectorSize and<br />
    /// Value between 0..65535.
    /// </summary>
    [Category("FlsSector")]
    [Description("Number of continuous sectors with identical values for FlsSectorSize and")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsNumberOfSectors")]
    [MinValue("0")]
    [MaxValue("65535")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.IntegerValue)]
    [PropertyType(EnumPropertyType.Fix)]
    public long FlsNumberOfSectors
    {
      get { return this._FlsNumberOfSectors.GetValue(); }
      set
      {
        this._FlsNumberOfSectors.SetValue(value);
      }
    }

    private Parameter<long> _FlsPageSize = null;
    /// <summary>
    /// Size of one page of this sector.<br />
    /// Value between 0..4294967295.
    /// </summary>
    [Category("FlsSector")]
    [Description("Size of one page of this sector.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsPageSize")]
    [MinValue("0")]
    [MaxValue("4294967295")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.IntegerValue)]
    [PropertyType(EnumPropertyType.Fix)]
    public long FlsPageSize
    {
      get { return this._FlsPageSize.GetValue(); }
      set
      {
        this._FlsPageSize.SetValue(value);
      }
    }

    private Parameter<long> _FlsSectorSize = null;
    /// <summary>
    /// Size of this sector.<br />
    /// Value between 0..4294967295.
    /// </summary>
    [Category("FlsSector")]
    [Description("Size of this sector.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorSize")]
    [MinValue("0")]
    [MaxValue("4294967295")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.IntegerValue)]
    [PropertyType(EnumPropertyType.Fix)]
    public long FlsSectorSize
    {
      get { return this._FlsSectorSize.GetValue(); }
      set
      {
        this._FlsSectorSize.SetValue(value);
      }
    }

    private Parameter<long> _FlsSectorStartaddress = null;
    /// <summary>
    /// Start address of this sector.<br />
    /// Value between 0..4294967295.
    /// </summary>
    [Category("FlsSector")]
    [Description("Start address of this sector.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorStartaddress")]
    [MinValue("0")]
    [MaxValue("4294967295")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.IntegerValue)]
    [PropertyType(EnumPropertyType.Fix)]
    public long FlsSectorStartaddress
    {
      get { return this._FlsSectorStartaddress.GetValue(); }
      set
      {
        this._FlsSectorStartaddress.SetValue(value);
      }
    }

    #endregion

    #region Pragmas
    private void _init()
    {
#region Container
#endregion
#region Parameters
      this._FlsNumberOfSectors = new Parameter<long>(this, "FlsNumberOfSectors");
      this._FlsPageSize = new Parameter<long>(this, "FlsPageSize");
      this._FlsSectorSize = new Parameter<long>(this, "FlsSectorSize");
      this._FlsSectorStartaddress = new Parameter<long>(this, "FlsSectorStartaddress");
#endregion
#region Pragmas
#endregion
    }
    #endregion
    #region Methods
    #region properties
    /// <summary>
    /// Get all available properties of this node.<br />
    /// </summary>
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation =
    {
      new ContainerPropertyInformation("FlsNumberOfSectors", EnumPropertyType.Fix, new string[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsNumberOfSectors" }),
      new ContainerPropertyInformation("FlsPageSize", EnumPropertyType.Fix, new string[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsPageSize" }),
      new ContainerPropertyInformation("FlsSectorSize", EnumPropertyType.Fix, new string[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorSize" }),
      new ContainerPropertyInformation("FlsSectorStartaddress", EnumPropertyType.Fix, new string[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorStartaddress" })
    };

    #endregion

    #region IModuleContainer Members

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

#endregion
  }
}
