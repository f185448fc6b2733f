/*
 * Holds the nine Ethernet controller error references of one configuration container, each stored
 * as a string that names a diagnostic event parameter. Each public property passes reads and
 * writes to its own Parameter<string> object. _init builds those objects with this container as
 * owner, and both constructors call it, so the objects exist before any property is used.
 * GetPropertyInformation gives callers one fixed list that pairs each property name with its
 * property type and definition path. The IModuleContainer members at the end pass naming,
 * definition reference and description straight through to ContainerBase.
 */
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using System;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.CodeDom.Compiler;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
  /// <summary>
  /// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
  /// </summary>
  [
  GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"),
  Category("EthDemEventParameterRefs"),
  Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references."),
  UUID("DSECUC:882a9f65-d635-448d-8a8d-9c0d12c0538b"),
  ShortName("EthDemEventParameterRefs"),
  LowerMultiplicity("0"),
  UpperMultiplicity("1"),
  DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs"),
  Browsable(false),
  ContainerType(EnumContainerType.ModuleDefinition)
  ]
  public class EthDemEventParameterRefs : ContainerBase, IEthDemEventParameterRefs
  {
    /// <summary>
    /// Parameterless form: the base default constructor runs first, then _init creates the nine
    /// parameter objects, so no property getter or setter ever reaches a null field.
    /// </summary>
    public EthDemEventParameterRefs()
    { _init(); }

    /// <summary>
    /// ContainerBase receives the parent and name before _init runs, so each Parameter created
    /// there is bound to a container whose base part is already constructed.
    /// </summary>
    public EthDemEventParameterRefs(IContainerHome parent, string name) : base(parent, name)
    { _init(); }

    /// <summary>
    /// Backing objects for the nine properties below, assigned only in _init. Each property reads
    /// and writes only through its own field, so a field, its property and the name string passed
    /// in _init must stay matched when one is added or renamed.
    /// </summary>
    private Parameter<string> _ETH_E_ACCESS;
    private Parameter<string> _ETH_E_ALIGNMENT;
    private Parameter<string> _ETH_E_CRC;
    private Parameter<string> _ETH_E_LATECOLLISION;
    /// <summary>
    /// Like its siblings, this holds one value at most, in line with the upper multiplicity of 1 on
    /// the property.
    /// </summary>
    private Parameter<string> _ETH_E_MULTIPLECOLLISION;
    private Parameter<string> _ETH_E_OVERSIZEFRAME;
    private Parameter<string> _ETH_E_RX_FRAMES_LOST;
    private Parameter<string> _ETH_E_SINGLECOLLISION;
    private Parameter<string> _ETH_E_UNDERSIZEFRAME;

    /// <summary>
    /// Reference to the DemEventParameter which shall be issued when the error Controller access failed has occured.
    /// </summary>
    [
    Category("EthDemEventParameterRefs"),
    Description("Reference to the DemEventParameter which shall be issued when the error Controller access failed has occured."),
    DefaultValue(""),
    Origin("AUTOSAR_ECUC"),
    LowerMultiplicity("0"),
    UpperMultiplicity("1"),
    DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ACCESS"),
    ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE),
    PropertyType(EnumPropertyType.AUTOSAR),
    DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")
    ]
    public string ETH_E_ACCESS
    {
      // The value comes from the Parameter object, not from a plain string field, so whatever
      // Parameter<string> does on read applies to every property of this class in the same way.
      get { return _ETH_E_ACCESS.GetValue(); }
      // The value is handed to SetValue and this class keeps no copy of its own, so reading it
      // back always goes through the same parameter object.
      set { _ETH_E_ACCESS.SetValue(value); }
    }

    /// <summary>
    /// Reference to the DemEventParameter which shall be issued when the error Alignment Error has occured.
    /// </summary>
    [
    Category("EthDemEventParameterRefs"),
    Description("Reference to the DemEventParameter which shall be issued when the error Alignment Error has occured."),
    DefaultValue(""),
    Origin("AUTOSAR_ECUC"),
    LowerMultiplicity("0"),
    UpperMultiplicity("1"),
    DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ALIGNMENT"),
    ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE),
    PropertyType(EnumPropertyType.AUTOSAR),
    DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")
    ]
    public string ETH_E_ALIGNMENT
    {
      // Same pass-through as ETH_E_ACCESS, but bound to the alignment error parameter object.
      get { return _ETH_E_ALIGNMENT.GetValue(); }
      set { _ETH_E_ALIGNMENT.SetValue(value); }
    }

    /// <summary>
    /// Reference to the DemEventParameter which shall be issued when the error CRC Failure has occured.
    /// </summary>
    [
    Category("EthDemEventParameterRefs"),
    Description("Reference to the DemEventParameter which shall be issued when the error CRC Failure has occured."),
    DefaultValue(""),
    Origin("AUTOSAR_ECUC"),
    LowerMultiplicity("0"),
    UpperMultiplicity("1"),
    DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_CRC"),
    ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE),
    PropertyType(EnumPropertyType.AUTOSAR),
    DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")
    ]
    public string ETH_E_CRC
    {
      // The attributes mark this reference as optional (lower multiplicity 0, upper 1) and as a
      // symbolic name reference into the event parameter definitions, so leaving it unset is a
      // valid state for the configuration.
      get { return _ETH_E_CRC.GetValue(); }
      set { _ETH_E_CRC.SetValue(value); }
    }

    /// <summary>
    /// Reference to the DemEventParameter which shall be issued when the error Late Collisions has occured.
    /// </summary>
    [
    Category("EthDemEventParameterRefs"),
    Description("Reference to the DemEventParameter which shall be issued when the error Late Collisions has occured."),
    DefaultValue(""),
    Origin("AUTOSAR_ECUC"),
    LowerMultiplicity("0"),
    UpperMultiplicity("1"),
    DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_LATECOLLISION"),
    ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE),
    PropertyType(EnumPropertyType.AUTOSAR),
    DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")
    ]
    public string ETH_E_LATECOLLISION
    {
      // Reads the late collision reference from its parameter object. A mix-up between this field
      // and the multiple-collision or single-collision field would silently swap which event gets
      // reported.
      get { return _ETH_E_LATECOLLISION.GetValue(); }
      set { _ETH_E_LATECOLLISION.SetValue(value); }
    }

    /// <summary>
    /// Reference to the DemEventParameter which shall be issued when the error Multiple Collisions has occured.
    /// </summary>
    [
    Category("EthDemEventParameterRefs"),
    Description("Reference to the DemEventParameter which shall be issued when the error Multiple Collisions has occured."),
    DefaultValue(""),
    Origin("AUTOSAR_ECUC"),
    LowerMultiplicity("0"),
    UpperMultiplicity("1"),
    DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_MULTIPLECOLLISION"),
    ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE),
    PropertyType(EnumPropertyType.AUTOSAR),
    DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")
    ]
    public string ETH_E_MULTIPLECOLLISION
    {
      // Each collision kind has its own field and parameter name, so the three collision
      // references can point to different events or to the same one.
      get { return _ETH_E_MULTIPLECOLLISION.GetValue(); }
      set { _ETH_E_MULTIPLECOLLISION.SetValue(value); }
    }

    /// <summary>
    /// Reference to the DemEventParameter which shall be issued when the error Oversized Frame has occured.
    /// </summary>
    [
    Category("EthDemEventParameterRefs"),
    Description("Reference to the DemEventParameter which shall be issued when the error Oversized Frame has occured."),
    DefaultValue(""),
    Origin("AUTOSAR_ECUC"),
    LowerMultiplicity("0"),
    UpperMultiplicity("1"),
    DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_OVERSIZEFRAME"),
    ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE),
    PropertyType(EnumPropertyType.AUTOSAR),
    DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")
    ]
    public string ETH_E_OVERSIZEFRAME
    {
      // The oversize and undersize frame references are separate entries, so each size error can
      // be mapped to its own event.
      get { return _ETH_E_OVERSIZEFRAME.GetValue(); }
      set { _ETH_E_OVERSIZEFRAME.SetValue(value); }
    }

    /// <summary>
    /// Reference to the DemEventParameter which shall be issued when the error receive frames lost has occured.
    /// </summary>
    [
    Category("EthDemEventParameterRefs"),
    Description("Reference to the DemEventParameter which shall be issued when the error receive frames lost has occured."),
    DefaultValue(""),
    Origin("AUTOSAR_ECUC"),
    LowerMultiplicity("0"),
    UpperMultiplicity("1"),
    DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_RX_FRAMES_LOST"),
    ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE),
    PropertyType(EnumPropertyType.AUTOSAR),
    DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")
    ]
    public string ETH_E_RX_FRAMES_LOST
    {
      // Bound to the parameter named ETH_E_RX_FRAMES_LOST in _init; the property name and that
      // string must stay identical for the pair to line up.
      get { return _ETH_E_RX_FRAMES_LOST.GetValue(); }
      set { _ETH_E_RX_FRAMES_LOST.SetValue(value); }
    }

    /// <summary>
    /// Reference to the DemEventParameter which shall be issued when the error Single Collisions has occured.
    /// </summary>
    [
    Category("EthDemEventParameterRefs"),
    Description("Reference to the DemEventParameter which shall be issued when the error Single Collisions has occured."),
    DefaultValue(""),
    Origin("AUTOSAR_ECUC"),
    LowerMultiplicity("0"),
    UpperMultiplicity("1"),
    DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_SINGLECOLLISION"),
    ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE),
    PropertyType(EnumPropertyType.AUTOSAR),
    DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")
    ]
    public string ETH_E_SINGLECOLLISION
    {
      // Getter for the single collision reference, going through the same pass-through as the
      // other properties.
      get { return _ETH_E_SINGLECOLLISION.GetValue(); }
      set { _ETH_E_SINGLECOLLISION.SetValue(value); }
    }

    /// <summary>
    /// Reference to the DemEventParameter which shall be issued when the error Undersized Frame has occured.
    /// </summary>
    [
    Category("EthDemEventParameterRefs"),
    Description("Reference to the DemEventParameter which shall be issued when the error Undersized Frame has occured."),
    DefaultValue(""),
    Origin("AUTOSAR_ECUC"),
    LowerMultiplicity("0"),
    UpperMultiplicity("1"),
    DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_UNDERSIZEFRAME"),
    ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE),
    PropertyType(EnumPropertyType.AUTOSAR),
    DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")
    ]
    public string ETH_E_UNDERSIZEFRAME
    {
      // Last of the nine properties; it pairs with the last field, the last line of _init and the
      // last entry in propertyInformation.
      get { return _ETH_E_UNDERSIZEFRAME.GetValue(); }
      set { _ETH_E_UNDERSIZEFRAME.SetValue(value); }
    }

    /// <summary>
    /// Builds one Parameter per property, each with this container as owner and a name equal to its
    /// property name. It must run before any property is used, which is why both constructors call
    /// it. A second call would replace all nine objects, and the properties would then no longer
    /// see the values held by the old ones.
    /// </summary>
    private void _init()
    {
      // The name string identifies the parameter. For ETH_E_ACCESS it matches the property name,
      // the entry in propertyInformation and the last segment of the DefinitionRef path.
      _ETH_E_ACCESS = new Parameter<string>(this, "ETH_E_ACCESS");
      _ETH_E_ALIGNMENT = new Parameter<string>(this, "ETH_E_ALIGNMENT");
      _ETH_E_CRC = new Parameter<string>(this, "ETH_E_CRC");
      _ETH_E_LATECOLLISION = new Parameter<string>(this, "ETH_E_LATECOLLISION");
      _ETH_E_MULTIPLECOLLISION = new Parameter<string>(this, "ETH_E_MULTIPLECOLLISION");
      _ETH_E_OVERSIZEFRAME = new Parameter<string>(this, "ETH_E_OVERSIZEFRAME");
      // The underscores in this name are kept exactly as they appear in the property and the
      // definition path, unlike the joined names of the collision and frame-size entries.
      _ETH_E_RX_FRAMES_LOST = new Parameter<string>(this, "ETH_E_RX_FRAMES_LOST");
      _ETH_E_SINGLECOLLISION = new Parameter<string>(this, "ETH_E_SINGLECOLLISION");
      // Order here has no effect on the result, since each assignment fills its own field; the
      // order only mirrors the field and property layout.
      _ETH_E_UNDERSIZEFRAME = new Parameter<string>(this, "ETH_E_UNDERSIZEFRAME");
    }

    /// <summary>
    /// Returns the same static array for every instance, so the list is built once per type rather
    /// than once per container. Its nine entries match the properties by name, each with the
    /// AUTOSAR property type and a one-element array that holds that property's definition path.
    /// </summary>
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    { return propertyInformation; }

    // static helper to add property infos
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation("ETH_E_ACCESS", EnumPropertyType.AUTOSAR, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ACCESS"}),
      new ContainerPropertyInformation("ETH_E_ALIGNMENT", EnumPropertyType.AUTOSAR, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ALIGNMENT"}),
      new ContainerPropertyInformation("ETH_E_CRC", EnumPropertyType.AUTOSAR, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_CRC"}),
      new ContainerPropertyInformation("ETH_E_LATECOLLISION", EnumPropertyType.AUTOSAR, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_LATECOLLISION"}),
      new ContainerPropertyInformation("ETH_E_MULTIPLECOLLISION", EnumPropertyType.AUTOSAR, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_MULTIPLECOLLISION"}),
      new ContainerPropertyInformation("ETH_E_OVERSIZEFRAME", EnumPropertyType.AUTOSAR, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_OVERSIZEFRAME"}),
      new ContainerPropertyInformation("ETH_E_RX_FRAMES_LOST", EnumPropertyType.AUTOSAR, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_RX_FRAMES_LOST"}),
      new ContainerPropertyInformation("ETH_E_SINGLECOLLISION", EnumPropertyType.AUTOSAR, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_SINGLECOLLISION"}),
      new ContainerPropertyInformation("ETH_E_UNDERSIZEFRAME", EnumPropertyType.AUTOSAR, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_UNDERSIZEFRAME"}),
    };

    #region IModuleContainer Members
    /// <summary>
    /// Explicit implementation, reachable only through an IModuleContainer reference. It adds no
    /// behavior of its own and hands the name to ContainerBase.
    /// </summary>
    void IModuleContainer.SetName(string name)
    {
      // Calling the base member keeps renaming through the interface identical to renaming through
      // the inherited member.
      base.SetName(name);
    }
    /// <summary>
    /// Returns exactly what ContainerBase decides, so this container applies no naming rule beyond
    /// the base check.
    /// </summary>
    bool IModuleContainer.CheckSetName(string name)
    {
      return base.CheckSetName(name);
    }
    /// <summary>
    /// Only a getter is exposed through the interface, so callers holding an IModuleContainer can
    /// read the definition reference but cannot change it here.
    /// </summary>
    string IModuleContainer.DefinitionReference
    {
      // The value comes from ContainerBase, not from the DefinitionRef attribute on this class.
      get { return base.DefinitionReference; }
    }
    /// <summary>
    /// Both the getter and the setter pass through to ContainerBase, so a description set through
    /// the interface is the same one read back through it.
    /// </summary>
    string IModuleContainer.Description
    {
      get { return base.Description; }
      set { base.Description = value; }
    }
    #endregion
  }
}
