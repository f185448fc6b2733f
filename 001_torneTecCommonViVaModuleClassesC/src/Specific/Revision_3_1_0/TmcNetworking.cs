/*
 * Holds the network configuration of the target as a collection of ethernet controller containers
 * instead of scalar parameters. Both constructors call _init, which creates that collection with
 * this object as its home. The TmcEthernetController property exposes the collection only through
 * the IContainers interface. GetPropertyInformation describes that collection as one ELEMENT
 * entry.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
  [Category("TmcNetworking"), Description("Specifies the network configuration of the target machine."), UUID("DSECUC:bc766e22-b19e-4a69-ae29-bc28dfe85974"), ShortName("TmcNetworking"), LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_VEOS/Tmc/TmcNetworking"), Browsable(false), ContainerType(EnumContainerType.NoOrder), GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  public class TmcNetworking : ContainerBase, ITmcNetworking, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
  {
    /// <summary>
    /// Typed by both the concrete TmcEthernetController class and its interface, so the collection
    /// can create concrete children while callers only see ITmcEthernetController.
    /// </summary>
    private Containers<TmcEthernetController, ITmcEthernetController> _TmcEthernetController;

    /// <summary>Empty constructor which is used for deserialization purposes.</summary>
    public TmcNetworking() => this._init();

    /// <summary>Constructor which should be used to create an instance.</summary>
    /// <param name="parent">Indicates the parent data container instance.</param>
    /// <param name="name">The short name of the data container instance. Please make sure that the name is compliant to the underlying schema.</param>
    public TmcNetworking(IContainerHome parent, string name)
      : base(parent, name)
      => this._init();

    [Category("TmcEthernetController"), Description("Configuration of the individual ethernet controller"), UUID("DSECUC:a20f7b66-5d22-4cf7-9746-5c3e56d3a14f"), ShortName("TmcEthernetController"), LowerMultiplicity("0"), UpperMultiplicity(""), DefinitionRef("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController"), PropertyType(EnumPropertyType.ELEMENT), Browsable(false)]
    public IContainers<ITmcEthernetController> TmcEthernetController
    {
      // Read-only: callers change the child list through the returned collection, but cannot
      // replace the collection itself.
      get => (IContainers<ITmcEthernetController>) this._TmcEthernetController;
    }

    /// <summary>
    /// Called by both constructors, so the collection exists before the property can be read, even
    /// on an instance built by the parameterless constructor.
    /// </summary>
    private void _init()
    {
      // The collection is bound to this container as its home, which ties every controller added
      // to it to this networking object.
      this._TmcEthernetController = new Containers<TmcEthernetController, ITmcEthernetController>((IContainerHome) this, false);
    }

    /// <summary>
    /// Returns one static array that all instances share; the cast does not copy it.
    /// </summary>
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return (IEnumerable<ContainerPropertyInformation>) TmcNetworking.propertyInformation;
    }

    void IModuleContainer.SetName(string name) => this.SetName(name);

    bool IModuleContainer.CheckSetName(string name) => this.CheckSetName(name);

    string IModuleContainer.DefinitionReference => this.DefinitionReference;

    string IModuleContainer.Description
    {
      get => this.Description;
      set => this.Description = value;
    }

    /// <summary>
    /// A single ELEMENT entry, unlike the ATTRIBUTE entries of the other containers, because the
    /// child controllers are nested containers and not scalar values.
    /// </summary>
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[1]
    {
      new ContainerPropertyInformation("TmcEthernetController", EnumPropertyType.ELEMENT, (IEnumerable<string>) new string[1]
      {
        "/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController"
      })
    };
  }
}
