namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
  using System.Collections;
  using System.Collections.Generic;
  using System.ComponentModel;
  using torneTec.CmnEcuConfigBaseServices;

  /// <summary>
  /// This container is present for external Flash drivers only. Internal Flash drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.<br />
  /// This class supports the interface <see cref="torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IFlsExternalDriver"/>.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("FlsExternalDriver")]
  [Description("This container is present for external Flash drivers only. Internal Flash drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.")]
  [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver")]
  [UUID("DSECUC:dd8a0eac-86f5-4d41-8d69-2db8561f7d42")]
  [ShortName("FlsExternalDriver")]
  [LowerMultiplicity("0")]
  [UpperMultiplicity("1")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.Default)]
  public class FlsExternalDriver:
    ContainerBase,
    torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IFlsExternalDriver,
    torneTec.CmnEcuConfigBaseServices.IModuleContainer
  {
    #region ctor
    /// <summary>
    /// Constructs an instance of <see cref="FlsExternalDriver"/>.
    /// </summary>
    public FlsExternalDriver()
    {
      this._init();
    }

    /// <summary>
    /// Constructs an instance of <see cref="FlsExternalDriver"/>.
    /// </summary>
    /// <param name="parent">Container parent.</param>
    /// <param name="name">The name of the container.</param>
    public FlsExternalDriver(IContainerHome parent, string name)
      :base(parent, name)
    {
      this._init();
    }

    #endregion
    #region Childs

    #endregion
    #region Parameters
    private Parameters<string> _FlsSpiReference = null;
    /// <summary>
    /// Reference to SPI sequence (required for external Flash drivers).<br />
    /// 1..* references to /AUTOSAR/EcucDefs/Spi/SpiDriver/SpiSequence.
    /// </summary>
    [Category("FlsExternalDriver")]
    [Description("Reference to SPI sequence (required for external Flash drivers).")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver/FlsSpiReference")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [DisplayName("FlsSpiReference [1...inf]")]
    [DestinationRef("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiSequence", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    [ParameterType(EnumParameterType.ConfigReference)]
    [PropertyType(EnumPropertyType.Variable)]
    public torneTec.CmnEcuConfigBaseServices.IParameters<string> FlsSpiReference
    {
      get { return this._FlsSpiReference; }
    }

    #endregion

    #region Pragmas
    private void _init()
    {
#region Container
#endregion
#region Parameters
      this._FlsSpiReference = new Parameters<string>(this, "FlsSpiReference", false);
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
      new ContainerPropertyInformation("FlsSpiReference", EnumPropertyType.Variable, new string[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver/FlsSpiReference" })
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
