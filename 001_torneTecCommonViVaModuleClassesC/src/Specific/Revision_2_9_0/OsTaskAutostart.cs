/*
 * Represents the optional autostart settings of a task as a small container whose only content is
 * a list of application-mode reference strings. The list object is built in _init, which both
 * constructors call, and the public getter returns that same object so callers edit it in place.
 * GetPropertyInformation reports the single property from a static array, and the explicit
 * IModuleContainer members pass through to the base container.
 */
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
  /// <summary>
  /// These class-level attributes repeat the metadata on the OsTaskAutostart property of OsTask,
  /// including the same UUID, definition path and upper multiplicity of 1, so the two must change
  /// together.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [global::System.ComponentModel.CategoryAttribute("OsTaskAutostart")]
  [global::System.ComponentModel.DescriptionAttribute("This container determines whether the task is activated during the system start-up procedure or not for some specific application modes.\r\n\r\n                                If the task shall be activated during the system start-up, this container is present and holds the references to the application modes in which the task is auto-started.")]
  [UUIDAttribute("DSECUC:2075e2b0-3088-4fb1-9fc0-55c5cee1d143")]
  [ShortNameAttribute("OsTaskAutostart")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskAutostart")]
  [global::System.ComponentModel.BrowsableAttribute(false)]
  [ContainerTypeAttribute(EnumContainerType.DSECUC)]
  public class OsTaskAutostart : ContainerBase, IOsTaskAutostart
  {
    /// <summary>
    /// Created in _init and never reassigned, so it is non-null after construction.
    /// </summary>
    private Parameters<string> _OsTaskAppModeRef;
  
    
    /// <summary>
    /// Initializes a new instance of the OsTaskAutostart class.
    /// </summary>
    public OsTaskAutostart() 
    { 
       // The base default constructor runs without a parent or name; _init still builds the list.
       _init(); 
    }
  
    /// <summary>
    /// Initializes a new instance of the OsTaskAutostart class.
    /// </summary>
    /// <param name="parent">Parent by which this module item will be controlled and owned.</param>
    public OsTaskAutostart(IContainerHome parent, string name) 
          : base(parent, name) 
    { 
       // The base constructor runs first, then _init creates the list with this instance as its
       // owner.
       _init(); 
    }
    
    #region Parameters

    /// <summary>
    /// This associates the task autostart with a particular application mode. If this container is present, the task must be assigned at least to one specific application mode.
    /// </summary>
    [global::System.ComponentModel.CategoryAttribute("OsTaskAutostart")]
    [global::System.ComponentModel.DescriptionAttribute("Reference to application modes in which that task is activated on startup of the OS")]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskAutostart/OsTaskAppModeRef")]
    [global::System.ComponentModel.TypeConverter(typeof(global::System.ComponentModel.ExpandableObjectConverter))]
    [global::System.ComponentModel.DisplayName("OsTaskAppModeRef [1...inf]")]
    [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
    [PropertyTypeAttribute(EnumPropertyType.LINKED)]
    [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsAppMode", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public IParameters<string> OsTaskAppModeRef 
    { 
       get 
       { 
           // The attributes declare at least one reference whenever this container is present;
           // nothing in _init supplies one, so it is up to the caller to add it.
           return _OsTaskAppModeRef;
       } 
    }
    #endregion
    
    #region Containers
    #endregion
    
    private void _init()
    {
       // The name passed here matches both the property name and the propertyInformation entry.
       _OsTaskAppModeRef = new Parameters<string>(this, "OsTaskAppModeRef", false);
    }
    
    /// <inheritdoc />
    public override global::System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
       // Returns the shared static array with its single entry, not a copy.
       return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation =
       {
          new ContainerPropertyInformation("OsTaskAppModeRef", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.LINKED, new string[] { "/torneTec_Sim/Os/OsTask/OsTaskAutostart/OsTaskAppModeRef" }),
       };
    /// <summary>
    /// Forwards to the base container, as the matching members in OsTask do.
    /// </summary>
    void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
    {
       base.SetName(name);
    }
  
    bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
    {
       return base.CheckSetName(name);
    }
  
    string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    {
        get { return base.DefinitionReference; }
    }
  
    string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
