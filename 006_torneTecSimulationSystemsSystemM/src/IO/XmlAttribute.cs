using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Attributes;

namespace torneTec.SimulationSystems.SystemModelEditor.SsdSupport.IO;

/// <summary>
/// Specifies the useful XML attributes defined by the SSD (System Structure Description) standard.
/// </summary>
public enum XmlAttribute
{
    /// <summary>
    /// The name attribute, used for defining the name of elements, connectors, and connections.
    /// </summary>
    [XmlName("name")]
    Name,

    /// <summary>
    /// The type attribute, used for defining the type of components and connections.
    /// </summary>
    [XmlName("type")]
    Type,

    /// <summary>
    /// The source attribute, used for referencing external files for component implementations.
    /// </summary>
    [XmlName("source")]
    SourceFilePath,

    /// <summary>
    /// The kind attribute, used for defining the direction or nature of connectors (input/output/inoutput).
    /// </summary>
    [XmlName("kind")]
    Kind,

    /// <summary>
    /// The startElement attribute, used for referencing the source element in connections.
    /// </summary>
    [XmlName("startElement")]
    StartElement,

    /// <summary>
    /// The startConnector attribute, used for referencing the source connector in connections.
    /// </summary>
    [XmlName("startConnector")]
    StartConnector,

    /// <summary>
    /// The endElement attribute, used for referencing the destination element in connections.
    /// </summary>
    [XmlName("endElement")]
    EndElement,

    /// <summary>
    /// The endConnector attribute, used for referencing the destination connector in connections.
    /// </summary>
    [XmlName("endConnector")]
    EndConnector,
}
