namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.AtomicSoftware
{
  using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
  using Port;

  /// <summary>
  /// This class wraps the AtomicSoftwarePort.
  /// Because the SoftwareSystem entities contain none standard types, it is necessary to wrap this
  /// entity classes to get the entities into a generic data grid.
  /// </summary>
  internal class WrapAtomicSoftwarePort
  {
    /// <summary>
    /// Wraps a PortType for the grid. Every property reads from and writes to this port.
    /// </summary>
    private PortType portType;

    public WrapAtomicSoftwarePort(PortType portType)
    {
      this.portType = portType;
    }

    /// <summary>
    /// Gets or sets the name of the port.
    /// </summary>
    public string WrapName
    {
      get
      {
        return this.portType.NameGui;
      }

      set
      {
        this.portType.NameGui = value;
      }
    }

    /// <summary>
    /// Gets or sets the interfaces of the atomic software.
    /// </summary>
    public string WrapInterfaces
    {
      get
      {
        // Prefixes each interface name with a quote and a space. For example, interfaces A and B
        // give "' A' B". The result is empty when there are no interfaces.
        string intInterface = string.Empty;
        if (portType.Interfaces != null)
        {
          foreach (Interface.InterfacePart sInterface in portType.Interfaces)
          {
            intInterface = intInterface + "' " + sInterface.Name;
          }
        }

        return intInterface;
      }

      set
      {
        this.portType.NameGui = value;
      }
    }

    /// <summary>
    /// Gets or sets the description of the port.
    /// </summary>
    public string WrapDescription
    {
      get
      {
        return this.portType.DescriptionGui;
      }

      set
      {
        this.portType.DescriptionGui = value;
      }
    }
  }
}
