/*
 * Holds the general watchdog driver settings of one configuration container. Each public property
 * is a thin wrapper whose getter and setter pass straight through to a Parameter<T> field, which
 * _init creates with this container as owner and the property's own name. Both constructors run
 * _init, so every Parameter field exists before any property is read or written. The static
 * propertyInformation table lists the same nine names with their kind (VALUE or REFERENCE) and
 * definition path, and GetPropertyInformation returns that table. The explicit IModuleContainer
 * members only forward to the matching ContainerBase members.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
  using System.ComponentModel;
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

  [UUIDAttribute("DSECUC:5957b91c-cefc-417e-a51f-665912a59f39"), ShortNameAttribute("WdgGeneral"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral")]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), Category("WdgGeneral"), Description("All general parameters of the watchdog driver are collected here."), Browsable(false), ContainerTypeAttribute(EnumContainerType.Sys)]
  public class WdgGeneral : ContainerBase, IWdgGeneral, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
  {
    /// <summary>
    /// Backing stores for the nine properties below. They are assigned only in _init, so their
    /// values come and go only through each Parameter's GetValue and SetValue.
    /// </summary>
    private Parameter<bool> _WdgDevErrorDetect;
    private Parameter<bool> _WdgDisableAllowed;
    private Parameter<long> _WdgIndex;
    private Parameter<double> _WdgInitialTimeout;
    private Parameter<double> _WdgMaxTimeout;
    private Parameter<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumWdgRunArea> _WdgRunArea;
    private Parameter<string> _WdgTriggerLocation;
    private Parameter<bool> _WdgVersionInfoApi;
    private Parameter<string> _WdgEcucPartitionRef;

    /// <summary>
    /// The DefaultValue of "false" matches the value _init writes, so a new container starts with
    /// development error detection off.
    /// </summary>
    [OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgDevErrorDetect"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.BOOLEAN), PropertyTypeAttribute(EnumPropertyType.VALUE)]
    [Category("WdgGeneral"), Description("Switches the development error detection and notification on or off."), DefaultValue("false")]
    public bool WdgDevErrorDetect
    {
      get 
      {
        return _WdgDevErrorDetect.GetValue();
      }
      set 
      {
        _WdgDevErrorDetect.SetValue(value);
      }
    }
    
    /// <summary>
    /// DefaultValue is empty and _init sets no value here, so the starting value is whatever a
    /// fresh Parameter&lt;bool&gt; returns before any SetValue call.
    /// </summary>
    [OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgDisableAllowed"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.BOOLEAN), PropertyTypeAttribute(EnumPropertyType.VALUE)]
    [Category("WdgGeneral"), Description("Compile switch to allow / forbid disabling the watchdog driver during runtime."), DefaultValue("")]
    public bool WdgDisableAllowed
    {
      get 
      {
        return _WdgDisableAllowed.GetValue();
      }
      set 
      {
        _WdgDisableAllowed.SetValue(value);
      }
    }
    
    /// <summary>
    /// The 0 to 255 range is declared only as attribute metadata here. The setter hands any long
    /// straight to SetValue, so a value such as 300 reaches the Parameter unchanged by this class.
    /// This is the only property here marked with SymbolicNameValue true.
    /// </summary>
    [OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgIndex"), MinValueAttribute("0"), MaxValueAttribute("255"), SymbolicNameValueAttribute(true), ParameterTypeAttribute(EnumParameterType.INTEGER), PropertyTypeAttribute(EnumPropertyType.VALUE)]
    [Category("WdgGeneral"), Description("Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0."), DefaultValue("")]
    public long WdgIndex
    {
      get 
      {
        return _WdgIndex.GetValue();
      }
      set 
      {
        _WdgIndex.SetValue(value);
      }
    }
    
    /// <summary>
    /// The declared range is 0 to 65.535 seconds, stored as a double. As with the other properties,
    /// no start value is set in _init.
    /// </summary>
    [OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgInitialTimeout"), MinValueAttribute("0"), MaxValueAttribute("65.535"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.FLOAT), PropertyTypeAttribute(EnumPropertyType.VALUE)]
    [Category("WdgGeneral"), Description("The initial timeout (sec) for the trigger condition to be initialized during Init function. It shall be not larger than WdgMaxTimeout."), DefaultValue("")]
    public double WdgInitialTimeout
    {
      get 
      {
        return _WdgInitialTimeout.GetValue();
      }
      set 
      {
        _WdgInitialTimeout.SetValue(value);
      }
    }
    
    [OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgMaxTimeout"), MinValueAttribute("0"), MaxValueAttribute("65.535"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.FLOAT), PropertyTypeAttribute(EnumPropertyType.VALUE)]
    [Category("WdgGeneral"), Description("The maximum timeout (sec) to which the watchdog trigger condition can be initialized."), DefaultValue("")]
    public double WdgMaxTimeout
    {
      get 
      {
        return _WdgMaxTimeout.GetValue();
      }
      set 
      {
        _WdgMaxTimeout.SetValue(value);
      }
    }
    
    /// <summary>
    /// The enum type comes from the interface assembly's Revision_2_10_0 namespace, so this class
    /// and IWdgGeneral must refer to the same EnumWdgRunArea.
    /// </summary>
    [OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgRunArea"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.ENUMERATION), PropertyTypeAttribute(EnumPropertyType.VALUE)]
    [Category("WdgGeneral"), Description("Represents the watchdog driver execution area is either from ROM(Flash) or RAM as required with the particular microcontroller."), DefaultValue("")]
    public Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumWdgRunArea WdgRunArea
    {
      get 
      {
        return _WdgRunArea.GetValue();
      }
      set 
      {
        _WdgRunArea.SetValue(value);
      }
    }
    
    /// <summary>
    /// The value is held as a plain string, although its parameter type is FUNCTION_NAME rather
    /// than a numeric address.
    /// </summary>
    [OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgTriggerLocation"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.FUNCTION_NAME), PropertyTypeAttribute(EnumPropertyType.VALUE)]
    [Category("WdgGeneral"), Description("Location (memory address) of the watchdog trigger routine."), DefaultValue("")]
    public string WdgTriggerLocation
    {
      get 
      {
        return _WdgTriggerLocation.GetValue();
      }
      set 
      {
        _WdgTriggerLocation.SetValue(value);
      }
    }
    
    [OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgVersionInfoApi"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.BOOLEAN), PropertyTypeAttribute(EnumPropertyType.VALUE)]
    [Category("WdgGeneral"), Description("Compile switch to enable / disable the version information API"), DefaultValue("false")]
    public bool WdgVersionInfoApi
    {
      get 
      {
        return _WdgVersionInfoApi.GetValue();
      }
      set 
      {
        _WdgVersionInfoApi.SetValue(value);
      }
    }
    
    /// <summary>
    /// A lower multiplicity of 0 means this reference may stay unset. It is stored as a string
    /// reference, and its REFERENCE property type matches its entry in propertyInformation.
    /// DestinationRef names the EcucPartition definition that the target must conform to.
    /// </summary>
    [OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgEcucPartitionRef"), DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF"), ParameterTypeAttribute(EnumParameterType.REFERENCE), PropertyTypeAttribute(EnumPropertyType.REFERENCE)]
    [Category("WdgGeneral"), Description("Maps the Wdg driver to zero or one ECUC partitions to make the modules API available in this partition.Tags: atp.Status=draft"), DefaultValue("")]
    public string WdgEcucPartitionRef
    {
      get 
      {
        return _WdgEcucPartitionRef.GetValue();
      }
      set 
      {
        _WdgEcucPartitionRef.SetValue(value);
      }
    }
    
    /// <summary>
    /// Leaves parent and name to ContainerBase's parameterless constructor, then builds the
    /// Parameter fields.
    /// </summary>
    public WdgGeneral()
    {
      _init();
    }
    
    /// <summary>
    /// The base constructor runs first, registering parent and name, and _init then creates the
    /// Parameters with this already-initialised container as their owner.
    /// </summary>
    public WdgGeneral(IContainerHome parent, string name) : 
        base(parent, name)
    {
      _init();
    }
    
    /// <summary>
    /// The name string passed to each Parameter must equal the property name and its
    /// propertyInformation entry. Only WdgDevErrorDetect and WdgVersionInfoApi receive an explicit
    /// start value (false), in line with their DefaultValue attributes.
    /// </summary>
    private void _init()
    {
      _WdgDevErrorDetect = new Parameter<bool>(this, "WdgDevErrorDetect");
      _WdgDevErrorDetect.SetValue(false);
      _WdgDisableAllowed = new Parameter<bool>(this, "WdgDisableAllowed");
      _WdgIndex = new Parameter<long>(this, "WdgIndex");
      _WdgInitialTimeout = new Parameter<double>(this, "WdgInitialTimeout");
      _WdgMaxTimeout = new Parameter<double>(this, "WdgMaxTimeout");
      _WdgRunArea = new Parameter<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumWdgRunArea>(this, "WdgRunArea");
      _WdgTriggerLocation = new Parameter<string>(this, "WdgTriggerLocation");
      _WdgVersionInfoApi = new Parameter<bool>(this, "WdgVersionInfoApi");
      _WdgVersionInfoApi.SetValue(false);
      _WdgEcucPartitionRef = new Parameter<string>(this, "WdgEcucPartitionRef");
    }
    
    /// <summary>
    /// A single static array is shared by every instance, and its entries follow the property
    /// declaration order. Adding a parameter needs a field, a property, an _init line and an entry
    /// here, with matching names.
    /// </summary>
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("WdgDevErrorDetect", EnumPropertyType.VALUE, new string[] {
                    "/torneTec_Sim/Wdg/WdgGeneral/WdgDevErrorDetect"}),
            new ContainerPropertyInformation("WdgDisableAllowed", EnumPropertyType.VALUE, new string[] {
                    "/torneTec_Sim/Wdg/WdgGeneral/WdgDisableAllowed"}),
            new ContainerPropertyInformation("WdgIndex", EnumPropertyType.VALUE, new string[] {
                    "/torneTec_Sim/Wdg/WdgGeneral/WdgIndex"}),
            new ContainerPropertyInformation("WdgInitialTimeout", EnumPropertyType.VALUE, new string[] {
                    "/torneTec_Sim/Wdg/WdgGeneral/WdgInitialTimeout"}),
            new ContainerPropertyInformation("WdgMaxTimeout", EnumPropertyType.VALUE, new string[] {
                    "/torneTec_Sim/Wdg/WdgGeneral/WdgMaxTimeout"}),
            new ContainerPropertyInformation("WdgRunArea", EnumPropertyType.VALUE, new string[] {
                    "/torneTec_Sim/Wdg/WdgGeneral/WdgRunArea"}),
            new ContainerPropertyInformation("WdgTriggerLocation", EnumPropertyType.VALUE, new string[] {
                    "/torneTec_Sim/Wdg/WdgGeneral/WdgTriggerLocation"}),
            new ContainerPropertyInformation("WdgVersionInfoApi", EnumPropertyType.VALUE, new string[] {
                    "/torneTec_Sim/Wdg/WdgGeneral/WdgVersionInfoApi"}),
            new ContainerPropertyInformation("WdgEcucPartitionRef", EnumPropertyType.REFERENCE, new string[] {
                    "/torneTec_Sim/Wdg/WdgGeneral/WdgEcucPartitionRef"})};
    
    /// <summary>
    /// Returns the shared static array itself, not a copy.
    /// </summary>
    public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }
    
    /// <summary>
    /// The explicit IModuleContainer members below only forward to ContainerBase. Callers holding
    /// the interface therefore get exactly the base naming and description behaviour.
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
    
    /// <summary>
    /// The getter and setter go through base.Description, so the interface and ContainerBase always
    /// see the same text.
    /// </summary>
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
