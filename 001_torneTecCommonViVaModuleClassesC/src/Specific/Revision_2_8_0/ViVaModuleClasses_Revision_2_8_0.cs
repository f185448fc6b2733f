/*
 * Defines two configuration classes for revision 2.8.0 of a simulated ECU setup. EthCtrlOffloading
 * holds four Boolean flags. Each flag is backed by a Parameter<bool> object that _init creates
 * with the container and the property's name, and the public properties only forward reads and
 * writes to those objects. Fls is a module. Its constructor fills in namespace strings, definition
 * references and a version, then creates one Container<T> wrapper per sub-container, and its
 * read-only properties return each wrapper's Item. Each class hands its static propertyInformation
 * table to callers through GetPropertyInformation; the table gives each property's name, kind and
 * definition path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using torneTec.CmnEcuConfigBaseServices;
#pragma warning disable 1591, 1587, 1570, 1571, 1573, 162, 219, 414, 649, 1574, 105, 10519, 8625

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0;

/// <summary>
/// Container that occurs exactly once under EthGeneral, since lower and upper multiplicity are both
/// 1, and Browsable(false) hides it from property grids. It also implements IModuleContainer
/// explicitly, so naming and description calls made through that interface reach the ContainerBase
/// members.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
[global::System.ComponentModel.Category(@"EthCtrlOffloading")]
[global::System.ComponentModel.Description(@"Configuration of hardware offloading features.")]
[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:c2ee35a8-dab4-4e7c-ad13-1918e5ee2a44")]
[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"EthCtrlOffloading")]
[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading")]
[global::System.ComponentModel.Browsable(false)]
[global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Normal)]
public class EthCtrlOffloading : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IEthCtrlOffloading, global::torneTec.CmnEcuConfigBaseServices.IModuleContainer
{
  
  /// <summary>
  /// Static table shared by every instance and returned as is by GetPropertyInformation. Each
  /// entry's name is the same string as a public property and as the name given to its
  /// Parameter&lt;bool&gt; in _init. Each path is the same as that property's
  /// DefinitionRefAttribute. Adding or renaming a flag means keeping all of these in step.
  /// </summary>
  private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = {
      new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthCtrlEnableOffloadChecksumICMP", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                  "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumICMP"}),
      new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthCtrlEnableOffloadChecksumIPv4", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                  "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumIPv4"}),
      new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthCtrlEnableOffloadChecksumTCP", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                  "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumTCP"}),
      new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthCtrlEnableOffloadChecksumUDP", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                  "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumUDP"})};
  
  /// <summary>
  /// Backing object for the ICMP flag. It is null until _init runs, which is why both constructors
  /// call _init before returning.
  /// </summary>
  private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean> _EthCtrlEnableOffloadChecksumICMP;
  
  /// <summary>
  /// Backing object for the IPv4 flag, created by _init like the others.
  /// </summary>
  private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean> _EthCtrlEnableOffloadChecksumIPv4;
  
  /// <summary>
  /// Backing object for the TCP flag, created by _init.
  /// </summary>
  private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean> _EthCtrlEnableOffloadChecksumTCP;
  
  /// <summary>
  /// Backing object for the UDP flag, created by _init.
  /// </summary>
  private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean> _EthCtrlEnableOffloadChecksumUDP;
  
  /// <summary>
  /// Runs the base constructor first and then _init, so all four parameter objects exist once
  /// construction ends.
  /// </summary>
  public EthCtrlOffloading() : 
        base()
  {
    this._init();
  }
  
  /// <summary>
  /// Attaches the container to parent under name through the base constructor, then builds the same
  /// four parameter objects as the parameterless constructor.
  /// </summary>
  public EthCtrlOffloading(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
        base(parent, name)
  {
    this._init();
  }
  
  /// <summary>
  /// Boolean parameter with multiplicity exactly 1. Its DefinitionRefAttribute path repeats the
  /// first propertyInformation entry.
  /// </summary>
  [global::System.ComponentModel.Category(@"EthCtrlOffloading")]
  [global::System.ComponentModel.Description(@"Enables  /  Disables  hardware offloading for ICMP checksums.")]
  [global::System.ComponentModel.DefaultValue("")]
  [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
  [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
  [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
  [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumICMP")]
  [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
  [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
  [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
  public global::System.Boolean EthCtrlEnableOffloadChecksumICMP
  {
    // Reads through the Parameter wrapper rather than a plain field, so the result is whatever
    // GetValue gives for the stored parameter.
    get
    {
      return this._EthCtrlEnableOffloadChecksumICMP.GetValue();
    }
    // Writes through SetValue on the same wrapper; this accessor makes no checks of its own.
    set
    {
      this._EthCtrlEnableOffloadChecksumICMP.SetValue(value);
    }
  }
  
  /// <summary>
  /// Same shape as the ICMP flag; its path matches the second propertyInformation entry.
  /// </summary>
  [global::System.ComponentModel.Category(@"EthCtrlOffloading")]
  [global::System.ComponentModel.Description(@"Enables  /  Disables  hardware offloading for IPv4 checksums.")]
  [global::System.ComponentModel.DefaultValue("")]
  [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
  [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
  [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
  [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumIPv4")]
  [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
  [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
  [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
  public global::System.Boolean EthCtrlEnableOffloadChecksumIPv4
  {
    // Delegates to the IPv4 wrapper's GetValue.
    get
    {
      return this._EthCtrlEnableOffloadChecksumIPv4.GetValue();
    }
    // Delegates to the IPv4 wrapper's SetValue with no extra checks.
    set
    {
      this._EthCtrlEnableOffloadChecksumIPv4.SetValue(value);
    }
  }
  
  /// <summary>
  /// Same shape again; its path matches the third propertyInformation entry.
  /// </summary>
  [global::System.ComponentModel.Category(@"EthCtrlOffloading")]
  [global::System.ComponentModel.Description(@"Enables  /  Disables  hardware offloading for TCP checksums.")]
  [global::System.ComponentModel.DefaultValue("")]
  [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
  [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
  [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
  [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumTCP")]
  [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
  [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
  [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
  public global::System.Boolean EthCtrlEnableOffloadChecksumTCP
  {
    // Delegates to the TCP wrapper's GetValue.
    get
    {
      return this._EthCtrlEnableOffloadChecksumTCP.GetValue();
    }
    // Delegates to the TCP wrapper's SetValue.
    set
    {
      this._EthCtrlEnableOffloadChecksumTCP.SetValue(value);
    }
  }
  
  /// <summary>
  /// Last of the four flags; its path matches the fourth propertyInformation entry.
  /// </summary>
  [global::System.ComponentModel.Category(@"EthCtrlOffloading")]
  [global::System.ComponentModel.Description(@"Enables  /  Disables  hardware offloading for UDP checksums.")]
  [global::System.ComponentModel.DefaultValue("")]
  [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
  [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
  [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
  [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumUDP")]
  [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
  [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
  [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
  public global::System.Boolean EthCtrlEnableOffloadChecksumUDP
  {
    // Delegates to the UDP wrapper's GetValue.
    get
    {
      return this._EthCtrlEnableOffloadChecksumUDP.GetValue();
    }
    // Delegates to the UDP wrapper's SetValue.
    set
    {
      this._EthCtrlEnableOffloadChecksumUDP.SetValue(value);
    }
  }
  
  /// <summary>
  /// Creates one Parameter&lt;bool&gt; per flag, each bound to this container and named with the
  /// same string as its property. It runs only after the base constructor has finished, so these
  /// fields are still null while base construction runs.
  /// </summary>
  private void _init()
  {
    // The name argument must be the property's name exactly. For example,
    // "EthCtrlEnableOffloadChecksumICMP" ties this object to the first table entry.
    this._EthCtrlEnableOffloadChecksumICMP = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean>(this, "EthCtrlEnableOffloadChecksumICMP");
    this._EthCtrlEnableOffloadChecksumIPv4 = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean>(this, "EthCtrlEnableOffloadChecksumIPv4");
    this._EthCtrlEnableOffloadChecksumTCP = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean>(this, "EthCtrlEnableOffloadChecksumTCP");
    this._EthCtrlEnableOffloadChecksumUDP = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean>(this, "EthCtrlEnableOffloadChecksumUDP");
  }
  
  /// <summary>
  /// Returns the static array itself, not a copy, so enumeration yields the four Parameter entries
  /// in ICMP, IPv4, TCP, UDP order.
  /// </summary>
  public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
  {
    return EthCtrlOffloading.propertyInformation;
  }
  // explicit implementations
  void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(global::System.String name)
  {
      // Forwards to the ContainerBase implementation, so a caller holding only the interface gets
      // the same naming behaviour as one using the class.
      base.SetName(name);
  }
  
  bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(global::System.String name)
  {
      // Passes the base result through unchanged.
      return base.CheckSetName(name);
  }
  
  global::System.String global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
  {
      // Read-only through the interface; the value comes straight from the base property.
      get { return base.DefinitionReference; }
  }
  
  global::System.String global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
  {
      // Description is readable through the interface and comes straight from the base.
      get { return base.Description; }
      // Writes go straight to the base Description as well, so both views share one value.
      set { base.Description = value; }
  }
}

// -----------------------------------------------------------------------------------------------
// Module: Fls
// -----------------------------------------------------------------------------------------------
[global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
[global::System.ComponentModel.Category(@"Fls")]
[global::System.ComponentModel.Description(@"Configuration of the Fls (internal or external flash driver) module.")]
[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:81dd82d0-d17c-4a67-941f-ec20491b3b6e")]
[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"Fls")]
[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls")]
[global::torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
[global::torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
public class Fls : global::torneTec.CmnEcuConfigBaseServices.Module, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IFls, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IFls_FlsConfigSet, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IFls_FlsGeneral, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IFls_FlsPublishedInformation
{
  
  /// <summary>
  /// Fls lists containers instead of parameters. The three entries match the three container-typed
  /// properties below, and each maps to its path under /torneTec_Sim/Fls.
  /// </summary>
  private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = {
      new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsConfigSet", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                  "/torneTec_Sim/Fls/FlsConfigSet"}),
      new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsGeneral", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                  "/torneTec_Sim/Fls/FlsGeneral"}),
      new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsPublishedInformation", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                  "/torneTec_Sim/Fls/FlsPublishedInformation"})};
  
  /// <summary>
  /// Wrapper for the FlsConfigSet sub-container. It is created in the constructor and exposed
  /// through its Item by the FlsConfigSet property.
  /// </summary>
  private global::torneTec.CmnEcuConfigBaseServices.Container<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0.FlsConfigSet> _FlsConfigSet;
  
  /// <summary>
  /// Wrapper for the FlsGeneral sub-container, created in the constructor.
  /// </summary>
  private global::torneTec.CmnEcuConfigBaseServices.Container<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0.FlsGeneral> _FlsGeneral;
  
  /// <summary>
  /// Wrapper for the FlsPublishedInformation sub-container, created in the constructor.
  /// </summary>
  private global::torneTec.CmnEcuConfigBaseServices.Container<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0.FlsPublishedInformation> _FlsPublishedInformation;
  
  /// <summary>
  /// Takes the module manager that is passed on to the base Module. The constructor then sets the
  /// identity strings and creates each sub-container wrapper with this module as owner.
  /// </summary>
  public Fls(global::torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : 
        base(moduleManager)
  {
    // Sets the two namespace strings that the class inherits from Module.
    this.NamespaceURI = "http://autosar.org/schema/r4.0";
    this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
    // RefinedModuleDefinition names the standard Fls definition this module refines.
    // DefinitionReference is the local path that all three container paths in propertyInformation
    // begin with.
    this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Fls";
    this.DefinitionReference = "/torneTec_Sim/Fls";
    // Records the parameter definition version, which matches the Revision_2_8_0 namespace of
    // these classes.
    this.parameterDefinitionVersion = "2.8.0";
    // The three wrappers are created in the same order as the propertyInformation entries, each
    // owned by this module. The properties below read their Item, so these lines must run before
    // any property is accessed.
    this._FlsConfigSet = new global::torneTec.CmnEcuConfigBaseServices.Container<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0.FlsConfigSet>(this);
    this._FlsGeneral = new global::torneTec.CmnEcuConfigBaseServices.Container<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0.FlsGeneral>(this);
    this._FlsPublishedInformation = new global::torneTec.CmnEcuConfigBaseServices.Container<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0.FlsPublishedInformation>(this);
  }
  
  /// <summary>
  /// Reports IFls as the implemented interface, although the class also declares the three IFls_
  /// sub-interfaces.
  /// </summary>
  public override global::System.Type ImplementedInterface
  {
    get
    {
        return typeof(global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IFls);
    }
  }
  
  /// <summary>
  /// Sub-container with multiplicity exactly 1, hidden from property grids. The property has only a
  /// getter, so callers reach the instance through the wrapper and cannot replace it.
  /// </summary>
  [global::System.ComponentModel.Category(@"FlsConfigSet")]
  [global::System.ComponentModel.Description(@"Container for runtime configuration parameters of the flash driver.")]
  [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:f68d6ad8-da3c-46f2-a971-a3946b4e675d")]
  [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"FlsConfigSet")]
  [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
  [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
  [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet")]
  [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
  [global::System.ComponentModel.Browsable(false)]
  public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IFlsConfigSet FlsConfigSet
  {
    get
    {
      // Returns the wrapper's Item typed as IFlsConfigSet, so callers see the interface and not
      // the concrete FlsConfigSet class.
      return this._FlsConfigSet.Item;
    }
  }
  
  /// <summary>
  /// Second single-occurrence sub-container, also get-only and hidden from property grids.
  /// </summary>
  [global::System.ComponentModel.Category(@"FlsGeneral")]
  [global::System.ComponentModel.Description(@"Container for general parameters of the flash driver. These parameters are always pre-compile.")]
  [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:39cab74f-53e5-4c44-aa0a-12aa4f140b59")]
  [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"FlsGeneral")]
  [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
  [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
  [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral")]
  [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
  [global::System.ComponentModel.Browsable(false)]
  public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IFlsGeneral FlsGeneral
  {
    get
    {
      // Returns the FlsGeneral wrapper's Item through the IFlsGeneral interface.
      return this._FlsGeneral.Item;
    }
  }
  
  /// <summary>
  /// Third single-occurrence sub-container, also get-only and hidden from property grids.
  /// </summary>
  [global::System.ComponentModel.Category(@"FlsPublishedInformation")]
  [global::System.ComponentModel.Description(@"Additional published parameters not covered by CommonPublishedInformation container.")]
  [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:80825db3-71e7-42b1-ac65-82eed51e79f3")]
  [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"FlsPublishedInformation")]
  [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
  [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
  [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation")]
  [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
  [global::System.ComponentModel.Browsable(false)]
  public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IFlsPublishedInformation FlsPublishedInformation
  {
    get
    {
      // Returns the FlsPublishedInformation wrapper's Item through its interface.
      return this._FlsPublishedInformation.Item;
    }
  }
  
  public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
  {
    // Returns the shared static array as is. Unlike in EthCtrlOffloading, every entry here is of
    // kind Container.
    return Fls.propertyInformation;
  }
}
#pragma warning restore 1591
