/*
 * Represents the flash driver module's configuration as a Module with three child containers:
 * config set, general and published information. The constructor first sets schema namespaces, the
 * refined module definition, the definition reference and the parameter definition version on the
 * inherited state. It then wraps each child type in a Container<T> owned by this module. Public
 * properties return each child through its interface via Container<T>.Item, while a static table
 * lists the three children as NotPrefConfigurable with their definition paths.
 * ImplementedInterface reports IFls as the interface type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
  /// <summary>
  /// A multiplicity of 0..1 means the module may be absent from a configuration. Both post-build
  /// and pre-compile variants are declared as supported.
  /// </summary>
  [UUIDAttribute ("DSECUC:81dd82d0-d17c-4a67-941f-ec20491b3b6e")]
  [global::System.CodeDom.Compiler.GeneratedCode ("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category ("Fls")]
  [Description ("Configuration of the Fls (internal or external flash driver) module.")]
  [ShortNameAttribute ("Fls")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute ("/torneTec_Sim/Fls")]
  [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
  [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
  public class Fls: Module, IFls
  {
    /// <summary>
    /// The properties read .Item from these wrappers, so the constructor assigns all three before
    /// any property can be used.
    /// </summary>
    Container<FlsConfigSet> @_FlsConfigSet;
    Container<FlsGeneral> @_FlsGeneral;
    Container<FlsPublishedInformation> @_FlsPublishedInformation;
  
    /// <summary>
    /// The base constructor receives moduleManager before any of the assignments below run.
    /// </summary>
    public Fls (ModuleManager moduleManager) : base (moduleManager)
    {
      // The module identity values are set before the child containers are built, so they are
      // already in place when each Container<T> receives this.
      base.NamespaceURI = "http://autosar.org/schema/r4.0";
      base.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
      base.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Fls";
      base.DefinitionReference = "/torneTec_Sim/Fls";
      // This field has no base. prefix and is not declared in this class, so it is inherited
      // state.
      parameterDefinitionVersion = "2.10.0";
      // Each child container gets this module as owner. No name is passed, unlike the named
      // parameters of the Ethernet container.
      @_FlsConfigSet = new Container<FlsConfigSet> (this);
      @_FlsGeneral = new Container<FlsGeneral> (this);
      @_FlsPublishedInformation = new Container<FlsPublishedInformation> (this);
    }
    /// <summary>
    /// This reports the IFls interface type rather than the concrete class.
    /// </summary>
    public override Type ImplementedInterface
    {
      get
      {
        return typeof (IFls);
      }
    }

    ///<summary>
    /// Container for runtime configuration parameters of the flash driver.
    ///</summary>
    [UUIDAttribute ("DSECUC:f68d6ad8-da3c-46f2-a971-a3946b4e675d")]
    [Description ("Container for runtime configuration parameters of the flash driver.")]
    [Category ("FlsConfigSet")]
    [ShortNameAttribute ("FlsConfigSet")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute ("/torneTec_Sim/Fls/FlsConfigSet")]
    [PropertyTypeAttribute(EnumPropertyType.NotPrefConfigurable)]
    [global::System.ComponentModel.Browsable (false)]
    public IFlsConfigSet FlsConfigSet { get { return _FlsConfigSet.Item; } }
  
    ///<summary>
    /// Container for general parameters of the flash driver. These parameters are always pre-compile.
    ///</summary>
    [UUIDAttribute ("DSECUC:39cab74f-53e5-4c44-aa0a-12aa4f140b59")]
    [Description ("Container for general parameters of the flash driver. These parameters are always pre-compile.")]
    [Category ("FlsGeneral")]
    [ShortNameAttribute ("FlsGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute ("/torneTec_Sim/Fls/FlsGeneral")]
    [PropertyTypeAttribute(EnumPropertyType.NotPrefConfigurable)]
    [global::System.ComponentModel.Browsable (false)]
    public IFlsGeneral FlsGeneral { get { return _FlsGeneral.Item; } }
  
    ///<summary>
    /// Additional published parameters not covered by CommonPublishedInformation container.
    ///</summary>
    [UUIDAttribute ("DSECUC:80825db3-71e7-42b1-ac65-82eed51e79f3")]
    [Description ("Additional published parameters not covered by CommonPublishedInformation container.")]
    [Category ("FlsPublishedInformation")]
    [ShortNameAttribute ("FlsPublishedInformation")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute ("/torneTec_Sim/Fls/FlsPublishedInformation")]
    [PropertyTypeAttribute(EnumPropertyType.NotPrefConfigurable)]
    [global::System.ComponentModel.Browsable (false)]
    public IFlsPublishedInformation FlsPublishedInformation { get { return _FlsPublishedInformation.Item; } }
  
    /// <summary>
    /// This array is shared by all instances. Its three entries follow the field order, are all
    /// NotPrefConfigurable, and carry the same paths as the DefinitionRefAttribute on the matching
    /// properties.
    /// </summary>
    private static ContainerPropertyInformation [] propertyInformation = new ContainerPropertyInformation []{ 
        new ContainerPropertyInformation ("FlsConfigSet", 
                                          EnumPropertyType.NotPrefConfigurable, 
                                          new string [] {
                                              "/torneTec_Sim/Fls/FlsConfigSet"
                                          }
                                          ), 
        new ContainerPropertyInformation ("FlsGeneral", 
                                          EnumPropertyType.NotPrefConfigurable, 
                                          new string [] {
                                              "/torneTec_Sim/Fls/FlsGeneral"
                                          }
                                          ), 
        new ContainerPropertyInformation ("FlsPublishedInformation", 
                                          EnumPropertyType.NotPrefConfigurable, 
                                          new string [] {
                                              "/torneTec_Sim/Fls/FlsPublishedInformation"
                                          }
                                          )
     };
    /// <summary>
    /// This hands out the shared static array, so every Fls instance reports the same three child
    /// entries.
    /// </summary>
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }
  }
}
