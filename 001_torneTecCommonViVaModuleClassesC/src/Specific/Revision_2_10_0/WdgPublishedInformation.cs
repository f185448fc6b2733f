/*
 * Holds the Wdg published-information container, which carries one enumerated trigger-mode
 * parameter. Its property getter and setter delegate to a Parameter field that _init creates under
 * the name WdgTriggerMode. Both constructors call _init, so the field exists before use. The
 * static propertyInformation table describes that same parameter, and the explicit
 * IModuleContainer members forward to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
  using System.ComponentModel;
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

  [UUIDAttribute("DSECUC:e963fac5-3fa0-470d-8c19-aedf181fbd94"), ShortNameAttribute("WdgPublishedInformation"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgPublishedInformation")]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), Category("WdgPublishedInformation"), Description("Container holding all Wdg specific published information parameters"), Browsable(false), ContainerTypeAttribute(EnumContainerType.Sys)]
  public class WdgPublishedInformation : ContainerBase, IWdgPublishedInformation, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
  {
    private Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumWdgTriggerMode> _WdgTriggerMode;

    /// <summary>
    /// DefaultValue is empty and _init gives no start value, so until SetValue is called the mode
    /// is whatever a fresh Parameter of this enum returns.
    /// </summary>
    [OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgPublishedInformation/WdgTriggerMode"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.ENUMERATION), PropertyTypeAttribute(EnumPropertyType.VALUE)]
    [Category("WdgPublishedInformation"), Description("Watchdog trigger mode (toggle/window/both)"), DefaultValue("")]
    public Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumWdgTriggerMode WdgTriggerMode
    {
      get 
      {
        return _WdgTriggerMode.GetValue();
      }
      set 
      {
        _WdgTriggerMode.SetValue(value);
      }
    }
    
    public WdgPublishedInformation()
    {
      _init();
    }
    
    /// <summary>
    /// The base constructor registers parent and name before _init creates the Parameter with this
    /// container as owner.
    /// </summary>
    public WdgPublishedInformation(IContainerHome parent, string name) : 
        base(parent, name)
    {
      _init();
    }
    
    /// <summary>
    /// The string "WdgTriggerMode" must match the property name and the propertyInformation entry.
    /// </summary>
    private void _init()
    {
      _WdgTriggerMode = new Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumWdgTriggerMode>(this, "WdgTriggerMode");
    }
    
    /// <summary>
    /// This static one-entry array is shared by all instances, and GetPropertyInformation returns
    /// it without copying.
    /// </summary>
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("WdgTriggerMode", EnumPropertyType.VALUE, new string[] {
                    "/torneTec_Sim/Wdg/WdgPublishedInformation/WdgTriggerMode"})};
    
    public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }
    
    /// <summary>
    /// Forwarding keeps IModuleContainer callers on ContainerBase's own naming, definition
    /// reference and description behaviour.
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
