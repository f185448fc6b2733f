/*
 * Defines configuration containers for a sample-and-hold module definition. The Shu module class
 * owns exactly one ShuConfigSet holder and one ShuGeneral holder. ShuConfigSet in turn keeps a
 * list of ShuChannel containers. Two further standalone containers each hold a module-name
 * enumeration and an optional revision string, and their descriptions mark them as kept only for
 * backward compatibility. Values live in Parameter, Container or Containers objects bound to their
 * owning instance rather than in plain fields, and each class reports its properties through a
 * static table returned by GetPropertyInformation.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
  /// <summary>
  /// Container recording one module the implementation relies on. The multiplicity attributes allow
  /// zero instances, and the upper bound is an empty string. Browsable(false) keeps the class
  /// itself out of property grids, while its two properties still carry Category and Description
  /// for editors.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [global::System.ComponentModel.Category("SabDependencyOnModule")]
  [global::System.ComponentModel.Description("[Deprecated] Describes a module which must be provided by the simulation platform. For example, the V-ECU implementation might need the DsCAN API. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
  [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:0CF48ACF-5777-433B-AA23-5C1E4DA9E064")]
  [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SabDependencyOnModule")]
  [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
  [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
  [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule")]
  [global::System.ComponentModel.Browsable(false)]
  [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Abstract)]
  public class SabDependencyOnModule : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ISabDependencyOnModule
  {
    #region Constructors

    /// <summary>
    /// Parameterless constructor. It still runs _init, because both property accessors dereference
    /// the Parameter fields without a null check and would throw on a container built without them.
    /// </summary>
    public SabDependencyOnModule()
    {
      _init();
    }

    /// <summary>
    /// Attaches the container to a parent under the given name. The base constructor runs first, so
    /// _init binds the parameters to an instance that already has its parent and name.
    /// </summary>
    public SabDependencyOnModule(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
    {
      _init();
    }

    #endregion
    
    /// <summary>
    /// Required enumeration value, with lower and upper multiplicity both 1. DefaultValue is an
    /// empty string even though the property type is an enumeration, so designers comparing against
    /// it will not treat any enum value as the default.
    /// </summary>
    [global::System.ComponentModel.Category("SabDependencyOnModule")]
    [global::System.ComponentModel.Description("[Deprecated] The name of the module the V-ECU implementation relies on. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
    [global::System.ComponentModel.DefaultValue("")]
    [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule/SabDependencyOnModuleName")]
    [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ENUMERATION)]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DESCENDANT_CHANGEABLE)]
    public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumSabDependencyOnModuleName SabDependencyOnModuleName
    {
      // Reads go through the Parameter object created in _init, so whatever it holds, including a
      // value loaded from elsewhere, is what callers see.
      get
      {
        return _SabDependencyOnModuleName.GetValue();
      }
      // Writes are handed to the Parameter object; this setter adds no checks of its own.
      set
      {
        _SabDependencyOnModuleName.SetValue(value);
      }
    }

    /// <summary>
    /// Optional revision text (multiplicity 0 to 1) stored as a STRING parameter. Unlike the name,
    /// its Origin attribute is empty.
    /// </summary>
    [global::System.ComponentModel.Category("SabDependencyOnModule")]
    [global::System.ComponentModel.Description("[Deprecated] Describes the revision number of the dependent module. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
    [global::System.ComponentModel.DefaultValue("")]
    [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule/SabDependencyOnModuleRevision")]
    [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.STRING)]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DESCENDANT_CHANGEABLE)]
    public string SabDependencyOnModuleRevision
    {
      get
      {
        return _SabDependencyOnModuleRevision.GetValue();
      }
      set
      {
        _SabDependencyOnModuleRevision.SetValue(value);
      }
    }

    #region private

    /// <summary>
    /// Backing parameter objects, null until _init runs. Each is keyed by the same string as its
    /// public property and its propertyInformation entry.
    /// </summary>
    private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumSabDependencyOnModuleName> _SabDependencyOnModuleName;
    private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _SabDependencyOnModuleRevision;

    /// <summary>
    /// Creates both parameters with this container as owner and the property name as key. A new
    /// constructor that skips this call leaves every accessor throwing NullReferenceException.
    /// </summary>
    private void _init()
    {
      _SabDependencyOnModuleName = new torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumSabDependencyOnModuleName>(this, "SabDependencyOnModuleName");
      _SabDependencyOnModuleRevision = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "SabDependencyOnModuleRevision");
    }

    /// <summary>
    /// One static array shared by all instances, with one entry per public property: its name, its
    /// change type and its definition path. The names repeat the keys given in _init, and the paths
    /// repeat the DefinitionRef attributes, so renaming a property means updating all three places
    /// together.
    /// </summary>
    private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = {
      new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SabDependencyOnModuleName", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DESCENDANT_CHANGEABLE, new string[]{ "/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule/SabDependencyOnModuleName" }),
      new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SabDependencyOnModuleRevision", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DESCENDANT_CHANGEABLE, new string[]{ "/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule/SabDependencyOnModuleRevision" })
    };

    /// <summary>
    /// Returns the shared static array itself, not a copy, so any caller that casts it back and
    /// writes to it changes the result for every instance.
    /// </summary>
    public override global::System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    #endregion

    #region IModule

    /// <summary>
    /// Explicit IModuleContainer members only forward to the base class. Callers holding the
    /// interface therefore get exactly the base behavior, while the class's own public surface
    /// stays limited to the two parameters.
    /// </summary>
    void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
    {
      base.SetName(name);
    }

    /// <summary>
    /// Passes the base class's verdict on the proposed name through unchanged; no extra naming rule
    /// is added here.
    /// </summary>
    bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
    {
      return base.CheckSetName(name);
    }

    /// <summary>
    /// Exposed read-only through the interface. The definition path can be read here but not set
    /// through this member.
    /// </summary>
    string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    {
      get
      {
        return base.DefinitionReference;
      }
    }

    /// <summary>
    /// Both directions go straight to the base Description, so text set through the interface is
    /// the same text read from the base.
    /// </summary>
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
  }
} //namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
  /// <summary>
  /// Container recording one module already present in the implementation code. It mirrors
  /// SabDependencyOnModule member for member: a required name enumeration, an optional revision
  /// string, the same multiplicities, and hidden from property grids.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [global::System.ComponentModel.Category("SabContainedModule")]
  [global::System.ComponentModel.Description("[Deprecated] Describes a module which is contained in the V-ECU implementation code. These modules must not be provided by the simulation platform. For example, it does not add an own XCP service, if the Xcp module is listed here. Only the modules which are relevant for the interface to the simulation platform need to be described here. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
  [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:2C17243F-7C8B-4E70-9BE6-0B6EE4781BBC")]
  [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SabContainedModule")]
  [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
  [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
  [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents/SabContainedModule")]
  [global::System.ComponentModel.Browsable(false)]
  [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Abstract)]
  public class SabContainedModule : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ISabContainedModule
  {
    #region Constructors

    // As in the dependency container, _init must run here, or the accessors meet null Parameter
    // fields.
    public SabContainedModule()
    {
      _init();
    }

    // The base constructor sets parent and name before _init binds the two parameters to this
    // instance.
    public SabContainedModule(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
    {
      _init();
    }

    #endregion
    
    // Required enumeration (1 to 1) naming the contained module. It uses its own enum type,
    // separate from the one used for dependencies, so values are not interchangeable between the
    // two containers.
    [global::System.ComponentModel.Category("SabContainedModule")]
    [global::System.ComponentModel.Description("[Deprecated] Name of the contained module. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
    [global::System.ComponentModel.DefaultValue("")]
    [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents/SabContainedModule/SabContainedModuleName")]
    [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ENUMERATION)]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DESCENDANT_CHANGEABLE)]
    public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumSabContainedModuleName SabContainedModuleName
    {
      get
      {
        return _SabContainedModuleName.GetValue();
      }
      set
      {
        _SabContainedModuleName.SetValue(value);
      }
    }

    // Optional revision string (0 to 1). Its Description text contains a double space, which
    // appears verbatim wherever that text is shown.
    [global::System.ComponentModel.Category("SabContainedModule")]
    [global::System.ComponentModel.Description("[Deprecated] Describes the revision number of the contained module.  This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
    [global::System.ComponentModel.DefaultValue("")]
    [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents/SabContainedModule/SabContainedModuleRevision")]
    [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.STRING)]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DESCENDANT_CHANGEABLE)]
    public string SabContainedModuleRevision
    {
      get
      {
        return _SabContainedModuleRevision.GetValue();
      }
      set
      {
        _SabContainedModuleRevision.SetValue(value);
      }
    }

    #region private

    // Backing parameters, assigned only in _init; their keys match the property names and the
    // propertyInformation entries.
    private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumSabContainedModuleName> _SabContainedModuleName;
    private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _SabContainedModuleRevision;

    // Binds both parameters to this container under their property names; every constructor relies
    // on it.
    private void _init()
    {
      _SabContainedModuleName = new torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumSabContainedModuleName>(this, "SabContainedModuleName");
      _SabContainedModuleRevision = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "SabContainedModuleRevision");
    }

    // Static table shared by all instances. Entry names and paths must match the parameter keys
    // and the DefinitionRef attributes above.
    private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = {
      new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SabContainedModuleName", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DESCENDANT_CHANGEABLE, new string[]{ "/torneTec_Sim/Sab/SabContainerContents/SabContainedModule/SabContainedModuleName" }),
      new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SabContainedModuleRevision", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DESCENDANT_CHANGEABLE, new string[]{ "/torneTec_Sim/Sab/SabContainerContents/SabContainedModule/SabContainedModuleRevision" })
    };

    // Hands out the shared static array by reference, not a fresh copy.
    public override global::System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    #endregion

    #region IModule

    // Forwards renaming to the base class unchanged.
    void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
    {
      base.SetName(name);
    }

    // The name check is the base class's; nothing is added or relaxed here.
    bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
    {
      return base.CheckSetName(name);
    }

    // Read-only view of the base definition path through the interface.
    string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    {
      get
      {
        return base.DefinitionReference;
      }
    }

    // Reads and writes the base Description directly.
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
  }
} //namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
  /// <summary>
  /// Module root rather than a container: it derives from Module and implements IShu together with
  /// the config-set and general interfaces. It allows 0 or 1 instance and declares both a
  /// post-build and a pre-compile configuration variant. Its UUID attribute is empty, unlike those
  /// on its child containers.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [global::System.ComponentModel.Category("Shu")]
  [global::System.ComponentModel.Description("Configuration of the Sample and Hold Unit module.")]
  [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
  [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Shu")]
  [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
  [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
  [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Shu")]
  [global::torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
  [global::torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
  public class Shu : global::torneTec.CmnEcuConfigBaseServices.Module, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IShu, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IShu_ShuConfigSet, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IShu_ShuGeneral
  {
    #region Constructors

    /// <summary>
    /// Hands the module manager to the base constructor, then fills in the base's schema and
    /// definition settings. The refined definition is set to an empty string. The two child holders
    /// are created last, each owned by this module.
    /// </summary>
    public Shu(global::torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : base(moduleManager)
    {
      base.NamespaceURI = "http://autosar.org/schema/r4.0";
      base.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
      base.RefinedModuleDefinition = "";
      base.DefinitionReference = "/torneTec_Sim/Shu";
      // The parameter definition version is the same 3.1.0 as the Revision_3_1_0 namespace these
      // classes live in.
      parameterDefinitionVersion = "3.1.0";
      // Created eagerly, so the ShuConfigSet and ShuGeneral getters never see a null holder on any
      // constructed Shu.
      _ShuConfigSet = new torneTec.CmnEcuConfigBaseServices.Container<ShuConfigSet>(this);
      _ShuGeneral = new torneTec.CmnEcuConfigBaseServices.Container<ShuGeneral>(this);
    }

    #endregion

    #region IModule

    /// <summary>
    /// Reports only IShu, even though the class also implements the config-set and general
    /// interfaces.
    /// </summary>
    public override global::System.Type ImplementedInterface
    {
      get
      {
        return typeof(global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IShu);
      }
    }

    #endregion

    /// <summary>
    /// Required child (1 to 1) returned through the holder's Item. It has no setter, so callers
    /// change the contents of the child rather than replacing it. ALL_CHANGEABLE here differs from
    /// the DESCENDANT_CHANGEABLE used on the parameters of the containers above.
    /// </summary>
    [global::System.ComponentModel.Category("ShuConfigSet")]
    [global::System.ComponentModel.Description("This container includes the configuration parameters and sub containers of the torneTec Shu module.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:0ac9ff7b-bf5f-425c-91c1-3c28be705150")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("ShuConfigSet")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Shu/ShuConfigSet")]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ALL_CHANGEABLE)]
    [global::System.ComponentModel.Browsable(false)]
    public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IShuConfigSet ShuConfigSet
    {
      get
      {
        return _ShuConfigSet.Item;
      }
    }

    /// <summary>
    /// Second required child, read the same way as ShuConfigSet. Its Description and UUID
    /// attributes are empty strings.
    /// </summary>
    [global::System.ComponentModel.Category("ShuGeneral")]
    [global::System.ComponentModel.Description("")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("ShuGeneral")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Shu/ShuGeneral")]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ALL_CHANGEABLE)]
    [global::System.ComponentModel.Browsable(false)]
    public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IShuGeneral ShuGeneral
    {
      get
      {
        return _ShuGeneral.Item;
      }
    }

    /// <summary>
    /// Holders assigned once in the constructor and never reassigned in this class.
    /// </summary>
    private torneTec.CmnEcuConfigBaseServices.Container<ShuConfigSet> _ShuConfigSet;
    private torneTec.CmnEcuConfigBaseServices.Container<ShuGeneral> _ShuGeneral;

    /// <summary>
    /// Static table for the two child properties, using the same names, change type and paths as
    /// their attributes.
    /// </summary>
    private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = {
      new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("ShuConfigSet", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ALL_CHANGEABLE, new string[]{ "/torneTec_Sim/Shu/ShuConfigSet" }),
      new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("ShuGeneral", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ALL_CHANGEABLE, new string[]{ "/torneTec_Sim/Shu/ShuGeneral" })
    };

    /// <summary>
    /// Returns the shared static array, the same object for every Shu instance.
    /// </summary>
    public override global::System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }
    }
} //namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
  /// <summary>
  /// Container for the per-channel configuration, required exactly once under the module and hidden
  /// from property grids. It holds a list of channels rather than direct parameters.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [global::System.ComponentModel.Category("ShuConfigSet")]
  [global::System.ComponentModel.Description("This container includes the configuration parameters and sub containers of the torneTec Shu module.")]
  [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:0ac9ff7b-bf5f-425c-91c1-3c28be705150")]
  [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("ShuConfigSet")]
  [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
  [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
  [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Shu/ShuConfigSet")]
  [global::System.ComponentModel.Browsable(false)]
  [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Abstract)]
  public class ShuConfigSet : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IShuConfigSet
  {
    #region Constructors

    /// <summary>
    /// Builds the channel list through _init; without it, ShuChannel would return null.
    /// </summary>
    public ShuConfigSet()
    {
      _init();
    }

    /// <summary>
    /// The base constructor attaches the container to its parent and name before _init creates the
    /// channel list owned by it.
    /// </summary>
    public ShuConfigSet(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
    {
      _init();
    }

    #endregion
    
    /// <summary>
    /// Zero or more channels, with an empty upper multiplicity. The getter returns the stored
    /// collection object itself, typed as IContainers of IShuChannel, so callers work through the
    /// interface while the storage is typed with the concrete channel class.
    /// </summary>
    [global::System.ComponentModel.Category("ShuChannel")]
    [global::System.ComponentModel.Description("Configuration of an individual Shu channel.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:2c704f3d-97cc-48d6-8d1d-dcaec08ab9bf")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("ShuChannel")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel")]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ALL_CHANGEABLE)]
    [global::System.ComponentModel.Browsable(false)]
    public global::torneTec.CmnEcuConfigBaseServices.IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IShuChannel> ShuChannel
    {
      get
      {
        return _ShuChannel;
      }
    }

    #region private

    /// <summary>
    /// Collection typed on both the concrete ShuChannel class and its interface; assigned only in
    /// _init.
    /// </summary>
    private torneTec.CmnEcuConfigBaseServices.Containers<ShuChannel, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IShuChannel> _ShuChannel;

    /// <summary>
    /// Creates the channel collection with this container as owner; both constructors depend on it.
    /// </summary>
    private void _init()
    {
      _ShuChannel = new torneTec.CmnEcuConfigBaseServices.Containers<ShuChannel, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IShuChannel>(this, false);
    }

    /// <summary>
    /// Single static entry for the channel list, whose path matches the DefinitionRef on the
    /// ShuChannel property.
    /// </summary>
    private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = {
      new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("ShuChannel", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ALL_CHANGEABLE, new string[]{ "/torneTec_Sim/Shu/ShuConfigSet/ShuChannel" })
    };

    /// <summary>
    /// Returns the shared static array rather than a per-instance copy.
    /// </summary>
    public override global::System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    #endregion

    #region IModule

    /// <summary>
    /// Renaming is handled entirely by the base class.
    /// </summary>
    void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
    {
      base.SetName(name);
    }

    /// <summary>
    /// Returns the base class's verdict on the name unchanged.
    /// </summary>
    bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
    {
      return base.CheckSetName(name);
    }

    /// <summary>
    /// Definition path exposed read-only through the interface.
    /// </summary>
    string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    {
      get
      {
        return base.DefinitionReference;
      }
    }

    /// <summary>
    /// Reads and writes the base Description with no extra handling.
    /// </summary>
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
  }
} //namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
