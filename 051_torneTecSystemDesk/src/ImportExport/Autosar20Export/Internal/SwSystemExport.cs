/*
 * Builds the full set of per-area AUTOSAR exporters (ports, implementations, internal behavior,
 * interfaces, interface elements, software components, variables, data types, connections, units,
 * compu methods) and gives callers access to them. Every exporter gets the same BasicsExport
 * parent, so they all work through one shared export context. The exporters are created once, in
 * the constructor. The fields are never reassigned afterwards, so each property returns the same
 * instance on every call.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.AutosarExport.Messages;

namespace torneTec.SystemDesk.ImportExport.Autosar20Export.Internal
{
  public class SwSystemExport
  {
    private PortExport portExport;

    private ImplementationExport implementationExport;

    private InternalBehaviorExport internalBehaviorExport;

    private InterfaceExport interfaceExport;
    private InterfaceElementsExport interfaceElementsExport;

    private SoftwareComponentExport softwareComponentExport;

    private VariablesExport variablesExport;

    private DataTypeExport dataTypeExport;

    /// <summary>
    /// The parent is kept as the shared context, and every exporter built in the constructor
    /// receives this same object.
    /// </summary>
    private BasicsExport parent;

    private ConnectionExport connectionExport;

    private UnitExport unitExport;

    private CompuMethodExport compuMethodExport;

    /// <summary>
    /// Creates every exporter eagerly rather than on first use. A sibling exporter reached through
    /// these properties is therefore already built and tied to the same parent.
    /// </summary>
    internal SwSystemExport(BasicsExport parent)
    {
      this.parent = parent;
      this.portExport = new PortExport(parent);
      this.implementationExport = new ImplementationExport(parent);
      this.internalBehaviorExport = new InternalBehaviorExport(parent);
      this.interfaceExport = new InterfaceExport(parent);
      this.interfaceElementsExport = new InterfaceElementsExport(parent);
      this.softwareComponentExport = new SoftwareComponentExport(parent);
      this.variablesExport = new VariablesExport(parent);
      this.dataTypeExport = new DataTypeExport(parent);
      this.connectionExport = new ConnectionExport(parent);
      this.unitExport = new UnitExport(parent);
      this.compuMethodExport = new CompuMethodExport(parent);
    }

    public PortExport PortExport
    {
      get { return this.portExport; }
    }

    public SoftwareComponentExport SoftwareComponentExport
    {
      get { return this.softwareComponentExport; }
    }

    public DataTypeExport DataTypeExport
    {
      get { return this.dataTypeExport; }
    }

    public VariablesExport VariablesExport
    {
      get { return this.variablesExport; }
    }

    public ConnectionExport ConnectionExport
    {
      get { return this.connectionExport; }
    }

    public ImplementationExport ImplementationExport
    {
      get { return this.implementationExport; }
    }

    public InternalBehaviorExport InternalBehaviorExport
    {
      get { return this.internalBehaviorExport; }
    }

    public InterfaceExport InterfaceExport
    {
      get { return this.interfaceExport; }
    }

    public InterfaceElementsExport InterfaceElementsExport
    {
      get { return this.interfaceElementsExport; }
    }

    public UnitExport UnitExport => this.unitExport;

    public CompuMethodExport CompuMethodExport => this.compuMethodExport;
  }
}
