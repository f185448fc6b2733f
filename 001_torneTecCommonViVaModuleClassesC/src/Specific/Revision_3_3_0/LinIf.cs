/*
 * Describes the LinIf module at the top of its configuration tree, deriving from Module and
 * holding two single child containers, LinIfGeneral and LinIfGlobalConfig. The constructor records
 * the schema namespace strings, the refined and own definition references and the parameter
 * definition version. It then creates one Container holder for each child, with the module as
 * owner. The public properties return each holder's Item typed by its interface, and
 * ImplementedInterface reports ILinIf. The static propertyInformation table lists both children as
 * OPTIONAL entries for GetPropertyInformation.
 */
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
  // Generated from definition /torneTec_Sim/LinIf
  [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [global::System.ComponentModel.Category("LinIf")]
  [global::System.ComponentModel.Description("Configuration of the LinIf (LIN Interface) module.")]
  [UUID("DSECUC:a87f0156-dcc2-4c92-908f-a39dbf23c511")]
  [ShortName("LinIf")]
  [LowerMultiplicity("0")]
  [UpperMultiplicity("1")]
  [DefinitionRef("/torneTec_Sim/LinIf")]
  [SupportedConfigVariant("VARIANT-LINK-TIME")]
  [SupportedConfigVariant("VARIANT-POST-BUILD")]
  [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
  public class LinIf : Module, ILinIf, ILinIf_LinIfGeneral, ILinIf_LinIfGlobalConfig
  {
    /// <summary>
    /// Each field is a single-item holder. The class implements ILinIf_LinIfGeneral and
    /// ILinIf_LinIfGlobalConfig alongside ILinIf.
    /// </summary>
    private Container<LinIfGeneral> _LinIfGeneral;
    private Container<LinIfGlobalConfig> _LinIfGlobalConfig;

    #region Construction
    /// <summary>
    ///   LinIf Constructor
    /// </summary>
    /// <param name="moduleManager">Module manager for the created module</param>
    public LinIf(ModuleManager moduleManager) :
      base(moduleManager)
    {
      // These values are assigned after the Module base constructor and before the child holders
      // are created. Any Container constructor that consults its owner therefore already sees
      // them.
      NamespaceURI = "http://autosar.org/schema/r4.0";
      SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
      RefinedModuleDefinition = "/AUTOSAR/EcucDefs/LinIf";

      DefinitionReference = "/torneTec_Sim/LinIf";

      // Records the parameter definition revision this class models, which matches the
      // Revision_3_3_0 namespace.
      parameterDefinitionVersion = "3.3.0";

      // Both holders are created once here, take the module as owner, and are never replaced.
      _LinIfGeneral = new Container<LinIfGeneral>(this);
      _LinIfGlobalConfig = new Container<LinIfGlobalConfig>(this);
    }

    /// <summary>
    ///   Interface implemented by this module
    /// </summary>
    public override global::System.Type ImplementedInterface
    {
      // Reports ILinIf, not the runtime class or the other two interfaces this class also
      // implements.
      get { return typeof(ILinIf); }
    }

    #endregion
    #region Parameter Management

    #endregion
    #region Container Management
    // Definition: /LinIfGeneral
    /// <summary>
    ///   This container contains the general parameters of LIN Interface module.    /// </summary>
    [global::System.ComponentModel.Category("LinIfGeneral")]
    [global::System.ComponentModel.Description("This container contains the general parameters of LIN Interface module.")]
    [UUID("DSECUC:9dee1467-2ab2-47be-93ce-91ba0d4b1253")]
    [ShortName("LinIfGeneral")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral")]
    [PropertyType(EnumPropertyType.OPTIONAL)]
    [global::System.ComponentModel.Browsable(false)]
    public ILinIfGeneral LinIfGeneral
    {
      get
      {
        // Returns the holder's current Item as ILinIfGeneral; the holder, not this property,
        // determines what Item is.
        return _LinIfGeneral.Item;
      }
    }


    // Definition: LinIfGlobalConfig
    /// <summary>
    ///   This container contains the global configuration parameters of the LinIf.    /// </summary>
    [global::System.ComponentModel.Category("LinIfGlobalConfig")]
    [global::System.ComponentModel.Description("This container contains the global configuration parameters of the LinIf.")]
    [UUID("DSECUC:3410cf47-20f7-4bcf-9f49-623058dc98ec")]
    [ShortName("LinIfGlobalConfig")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig")]
    [PropertyType(EnumPropertyType.OPTIONAL)]
    [global::System.ComponentModel.Browsable(false)]
    public ILinIfGlobalConfig LinIfGlobalConfig
    {
      get
      {
        // Same pattern as LinIfGeneral: the getter only exposes the holder's Item through its
        // interface type.
        return _LinIfGlobalConfig.Item;
      }
    }

    #endregion
    #region PropertyInformation
    /// <summary>
    ///   Enumrates PropertyInformation of properties and containers of LinIf
    /// </summary>
    /// <returns>Enumerator for property information for LinIf</returns>
    public override global::System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    /// <summary>
    /// Shared by all LinIf instances. The two entries follow the order of the container properties
    /// above.
    /// </summary>
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
      new ContainerPropertyInformation("LinIfGeneral", EnumPropertyType.OPTIONAL, new string[] { "/torneTec_Sim/LinIf/LinIfGeneral" }),
      new ContainerPropertyInformation("LinIfGlobalConfig", EnumPropertyType.OPTIONAL, new string[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig" }),
    };
    #endregion
  } // LinIf
} // Revision_3_3_0
