using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Attributes;

namespace torneTec.SimulationSystems.SystemModelEditor.SsdSupport.IO;

/// <summary>
/// Specifies the useful tags defined by the SSD (System Structure Description) standard.
/// </summary>
internal enum Tag
{
    /// <summary>
    /// Represents the SystemStructureDescription element, which is the root element of an SSD.
    /// </summary>
    SystemStructureDescription,

    /// <summary>
    /// Represents the System element, which contains the system definition.
    /// </summary>
    System,

    /// <summary>
    /// Represents the Elements collection within a system, containing components and subsystems.
    /// </summary>
    Elements,

    /// <summary>
    /// Represents a Component element, which defines a specific component within the system.
    /// </summary>
    Component,

    /// <summary>
    /// Represents the Connectors collection, containing connection points for elements.
    /// </summary>
    Connectors,

    /// <summary>
    /// Represents a Connector element, which defines a connection point on an element.
    /// </summary>
    Connector,

    /// <summary>
    /// Represents the Connections collection, containing connections between elements.
    /// </summary>
    Connections,

    /// <summary>
    /// Represents a Connection element, which defines a connection between two connectors.
    /// </summary>
    Connection,
}
