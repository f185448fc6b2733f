namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
  using System.Collections;
  using System.Collections.Generic;
  using System.ComponentModel;
  using torneTec.CmnEcuConfigBaseServices;

  /// <summary>
  /// List of flashable sectors and pages.<br />
  /// This class supports the interface <see cref="torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IFlsSectorList"/>.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("FlsSectorList")]
  [Description("List of flashable sectors and pages.")]
  [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList")]
  [UUID("DSECUC:d0ba5308-6ecb-4e01-9b3f-7477280b5b4c")]
  [ShortName("FlsSectorList")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("1")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.Default)]
  public class FlsSectorList:
    ContainerBase,
    torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IFlsSectorList,
    torneTec.CmnEcuConfigBaseServices.IModuleContainer
  {
    #region ctor
    /// <summary>
    /// Constructs an instance of <see cref="FlsSectorList"/>.
    /// </summary>
    public FlsSectorList()
    {
      this._init();
    }

    /// <summary>
    /// Constructs an instance of <see cref="FlsSectorList"/>.
    /// </summary>
    /// <param name="parent">Container parent.</param>
    /// <param name="name">The name of the container.</param>
    public FlsSectorList(IContainerHome parent, string name)
      :base(parent, name)
    {
      this._init();
    }

    #endregion
    #region Childs
    private Containers<FlsSector, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IFlsSector> _FlsSector = null;
    /// <summary>
    /// Configuration description of a flashable sector<br />
    /// 1..* of <see cref="torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IFlsSector"/>.
    /// </summary>
    [Category("FlsSector")]
    [Description("Configuration description of a flashable sector")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector")]
    [UUID("DSECUC:4f9f206d-6c60-4902-8230-c0c5fad29fd9")]
    [ShortName("FlsSector")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [PropertyType(EnumPropertyType.Collection)]
    [Browsable(false)]
    public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IFlsSector> FlsSector
    {
      get { return this._FlsSector; }
    }

    #endregion

    #region Pragmas
    private void _init()
    {
#region Container
      this._FlsSector = new Containers<FlsSector, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IFlsSector>(this, false);
#endregion
#region Parameters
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
      new ContainerPropertyInformation("FlsSector", EnumPropertyType.Collection, new string[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector" })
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
