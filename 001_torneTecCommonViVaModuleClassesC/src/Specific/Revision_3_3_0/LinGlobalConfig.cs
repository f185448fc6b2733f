/*
 * Represents the global configuration container of the LIN driver, whose only content is a
 * collection of LinChannel containers. The constructors run _init after ContainerBase; _init
 * creates that collection once and binds it to this instance. The LinChannel property hands the
 * collection out typed as IContainers<ILinChannel>. The static propertyInformation table describes
 * it as an OPTIONAL entry for GetPropertyInformation, and the explicit IModuleContainer members
 * forward to ContainerBase.
 */
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
  // Generated from definition /torneTec_Sim/Lin/LinGlobalConfig
  [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [global::System.ComponentModel.Category("LinGlobalConfig")]
  [global::System.ComponentModel.Description("This container contains the global configuration parameter of the Lin driver.")]
  [UUID("DSECUC:9ad30c2d-884f-4aa7-97c9-99b409f31bcf")]
  [ShortName("LinGlobalConfig")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("1")]
  [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig")]
  [global::System.ComponentModel.Browsable(false)]
  [ContainerType(EnumContainerType.ECUC_PARAM_CONF_CONTAINER_DEF)]
  public class LinGlobalConfig : ContainerBase, ILinGlobalConfig
  {
    #region Construction
    /// <summary>
    ///   LinGlobalConfig Constructor
    /// </summary>
    public LinGlobalConfig() :
      base()
    {
      // Without _init the collection field stays null, and the LinChannel getter would hand null
      // to callers.
      _init();
    }

    /// <summary>
    ///   LinGlobalConfig Constructor
    /// </summary>
    /// <param name="parent">Parent for the created instance</param>
    /// <param name="name">Name of the created container</param>
    public LinGlobalConfig(IContainerHome parent, string name) :
      base(parent, name)
    {
      _init();
    }
    #endregion
    #region Parameter Management
    #endregion
    #region Container Management
    // Definition: LinGlobalConfig/LinChannel
    /// <summary>
    ///   This container contains the configuration (parameters) of the LIN Controller(s).    /// </summary>
    [global::System.ComponentModel.Category("LinChannel")]
    [global::System.ComponentModel.Description("This container contains the configuration (parameters) of the LIN Controller(s).")]
    [UUID("DSECUC:a146fd4b-6a77-4fb4-a79d-44924157bd33")]
    [ShortName("LinChannel")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel")]
    [PropertyType(EnumPropertyType.OPTIONAL)]
    [global::System.ComponentModel.Browsable(false)]
    public IContainers<ILinChannel> LinChannel
    {
      get
      {
        // The property is getter-only, so callers receive the same collection object each time and
        // cannot replace it.
        return _LinChannel;
      }
    }

    #endregion
    #region Initialization
    /// <summary>
    /// The collection is parameterized by both the concrete LinChannel class and ILinChannel, and
    /// only the interface type reaches callers through the property.
    /// </summary>
    private Containers<LinChannel, ILinChannel> _LinChannel;

    private void _init()
    {
      // Created once, with this container passed as its parent.
      _LinChannel = new Containers<LinChannel, ILinChannel>(this, false);
    }

    #endregion
    #region PropertyInformation
    /// <summary>
    ///   Enumrates PropertyInformation of properties of LinGlobalConfig
    /// </summary>
    /// <returns>Enumerator for property information for LinGlobalConfig</returns>
    public override global::System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      // All instances share one static array holding a single entry.
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
      new ContainerPropertyInformation("LinChannel", EnumPropertyType.OPTIONAL, new string[] { "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel" }),
    };
    #endregion
    #region Explicit Interface Implementations
    /// <summary>
    /// Calls made through IModuleContainer for SetName, CheckSetName, DefinitionReference and
    /// Description reach the ContainerBase members unchanged.
    /// </summary>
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
      get
      {
        return base.DefinitionReference;
      }
    }

    string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
  } // LinGlobalConfig
} // Revision_3_3_0
