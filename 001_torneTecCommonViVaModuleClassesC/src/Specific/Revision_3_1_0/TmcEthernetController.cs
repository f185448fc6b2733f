/*
 * Holds the configuration of one ethernet controller as three typed parameters: an integer index,
 * a MAC layer type enumeration and a physical address string. Both constructors run _init, so each
 * property has a backing Parameter object once construction returns. The public properties only
 * forward to GetValue and SetValue on those objects. GetPropertyInformation hands out one static
 * table that describes the same three attributes.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
  [Category("TmcEthernetController"), Description("Configuration of the individual ethernet controller"), UUID("DSECUC:a20f7b66-5d22-4cf7-9746-5c3e56d3a14f"), ShortName("TmcEthernetController"), LowerMultiplicity("0"), UpperMultiplicity(""), DefinitionRef("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController"), Browsable(false), ContainerType(EnumContainerType.NoOrder), GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  public class TmcEthernetController : ContainerBase, ITmcEthernetController, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
  {
    /// <summary>
    /// Backing store for TmcEthControllerIdx; _init seeds it with 0L, which matches the
    /// DefaultValue("0") declared on the property.
    /// </summary>
    private Parameter<long> _TmcEthControllerIdx;
    /// <summary>
    /// Unlike the index, _init creates this parameter without calling SetValue, so it starts with
    /// whatever state Parameter has before any value is assigned.
    /// </summary>
    private Parameter<EnumTmcEthMacLayerType> _TmcEthMacLayerType;
    /// <summary>
    /// The property setter passes the string straight to SetValue; nothing in this class parses it
    /// or checks the 48-bit format named in the attribute's description.
    /// </summary>
    private Parameter<string> _TmcEthPhysicalAddress;

    /// <summary>Empty constructor which is used for deserialization purposes.</summary>
    public TmcEthernetController() => this._init();

    /// <summary>Constructor which should be used to create an instance.</summary>
    /// <param name="parent">Indicates the parent data container instance.</param>
    /// <param name="name">The short name of the data container instance. Please make sure that the name is compliant to the underlying schema.</param>
    public TmcEthernetController(IContainerHome parent, string name)
      : base(parent, name)
      => this._init();

    [Category("TmcEthernetController"), Description("Specifies the instance ID of the configured controller."), DefaultValue("0"), Origin("DSPACESIM_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthControllerIdx"), SymbolicNameValue(false), ParameterType(EnumParameterType.INTEGER), PropertyType(EnumPropertyType.ATTRIBUTE)]
    public long TmcEthControllerIdx
    {
      // Reads through the Parameter object rather than a plain field, so the value is whatever the
      // parameter currently holds.
      get => this._TmcEthControllerIdx.GetValue();
      set => this._TmcEthControllerIdx.SetValue(value);
    }

    [Category("TmcEthernetController"), Description("Defines the MAC layer type of the ethernet controller."), DefaultValue(""), Origin("DSPACESIM_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthMacLayerType"), ParameterType(EnumParameterType.ENUMERATION), PropertyType(EnumPropertyType.ATTRIBUTE)]
    public EnumTmcEthMacLayerType TmcEthMacLayerType
    {
      get => this._TmcEthMacLayerType.GetValue();
      set => this._TmcEthMacLayerType.SetValue(value);
    }

    [Category("TmcEthernetController"), Description("Specifies the unique 48-bit physical address (MAC address) of the controller in network byte order."), DefaultValue(""), Origin(""), LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthPhysicalAddress"), ParameterType(EnumParameterType.STRING), PropertyType(EnumPropertyType.ATTRIBUTE)]
    public string TmcEthPhysicalAddress
    {
      get => this._TmcEthPhysicalAddress.GetValue();
      set => this._TmcEthPhysicalAddress.SetValue(value);
    }

    /// <summary>
    /// Both constructors call this; in the two-argument form it runs after the base constructor has
    /// received parent and name. Each Parameter gets this container as its home and a name that
    /// equals its property name and its entry in propertyInformation, so these three spellings must
    /// stay identical.
    /// </summary>
    private void _init()
    {
      this._TmcEthControllerIdx = new Parameter<long>((IContainerHome) this, "TmcEthControllerIdx");
      this._TmcEthControllerIdx.SetValue(0L);
      this._TmcEthMacLayerType = new Parameter<EnumTmcEthMacLayerType>((IContainerHome) this, "TmcEthMacLayerType");
      this._TmcEthPhysicalAddress = new Parameter<string>((IContainerHome) this, "TmcEthPhysicalAddress");
    }

    /// <summary>
    /// Returns the same static array for every instance; the cast does not copy it, so callers
    /// share one array.
    /// </summary>
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return (IEnumerable<ContainerPropertyInformation>) TmcEthernetController.propertyInformation;
    }

    /// <summary>
    /// The explicit IModuleContainer members only forward to the base class members of the same
    /// name, so this interface and the class behave alike.
    /// </summary>
    void IModuleContainer.SetName(string name) => this.SetName(name);

    bool IModuleContainer.CheckSetName(string name) => this.CheckSetName(name);

    string IModuleContainer.DefinitionReference => this.DefinitionReference;

    string IModuleContainer.Description
    {
      get => this.Description;
      set => this.Description = value;
    }

    /// <summary>
    /// One entry per parameter, in the order the properties are declared, each marked ATTRIBUTE and
    /// tied to a single definition path.
    /// </summary>
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[3]
    {
      new ContainerPropertyInformation("TmcEthControllerIdx", EnumPropertyType.ATTRIBUTE, (IEnumerable<string>) new string[1]
      {
        "/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthControllerIdx"
      }),
      new ContainerPropertyInformation("TmcEthMacLayerType", EnumPropertyType.ATTRIBUTE, (IEnumerable<string>) new string[1]
      {
        "/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthMacLayerType"
      }),
      new ContainerPropertyInformation("TmcEthPhysicalAddress", EnumPropertyType.ATTRIBUTE, (IEnumerable<string>) new string[1]
      {
        "/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthPhysicalAddress"
      })
    };
  }
}
