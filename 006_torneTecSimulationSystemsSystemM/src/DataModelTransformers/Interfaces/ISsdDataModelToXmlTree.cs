using System.Xml.Linq;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.IO;

namespace torneTec.SimulationSystems.SystemModelEditor.SsdSupport.DataModelTransformers.Interfaces;

/// <summary>
/// Specifies the transformer responsible of converting the intermediate SSD data model into an XML tree structure.
/// </summary>
internal interface ISsdDataModelToXmlTree
{
    /// <summary>
    /// Converts an <see cref="SsdNode"/> into its corresponding <see cref="XElement"/> representation in an XML tree structure.
    /// </summary>
    /// <param name="node">The SSD node to convert.</param>
    /// <returns>An XML element representing the SSD node and its children.</returns>
    XElement SsdNodeToXmlTree(SsdNode node);
}
