using System.Xml.Linq;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.DataModelTransformers.Interfaces;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.IO;
using Microsoft.Extensions.Logging;

namespace torneTec.SimulationSystems.SystemModelEditor.SsdSupport.DataModelTransformers;

/// <summary>
/// Responsible for converting the intermediate SSD data model into an XML tree structure.
/// This class implements the <see cref="ISsdDataModelToXmlTree"/> interface.
/// </summary>
internal class SsdDataModelToXmlTree : ISsdDataModelToXmlTree
{
    #region Fields

    private readonly ILogger<SsdDataModelToXmlTree> logger;

    #endregion Fields

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="SsdDataModelToXmlTree"/> class.
    /// </summary>
    /// <param name="logger">The logger instance for logging transformation operations.</param>
    public SsdDataModelToXmlTree(ILogger<SsdDataModelToXmlTree> logger)
    {
        this.logger = logger;
    }

    #endregion Constructors

    #region Methods

    /// <summary>
    /// Converts an <see cref="SsdNode"/> into its corresponding <see cref="XElement"/> representation in an XML tree structure.
    /// </summary>
    /// <param name="node">The SSD node to convert.</param>
    /// <returns>An XML element representing the SSD node and its children.</returns>
    public XElement SsdNodeToXmlTree(SsdNode node)
    {
        // The tag is used as the local name without a namespace, so the output elements carry no
        // XML namespace unless the tag string includes one.
        var xmlNode = new XElement(node.Tag);
        foreach (var attribute in node.Attributes)
        {
            // SetAttributeValue removes the attribute when the value is null, so null-valued
            // entries in the dictionary produce no attribute in the output.
            xmlNode.SetAttributeValue(attribute.Key, attribute.Value);
        }
        foreach (var child in node.Children)
        {
            // Recursion mirrors the node tree depth-first and keeps child order, so sibling order
            // in the output matches the input node.
            xmlNode.Add(SsdNodeToXmlTree(child));
        }

        return xmlNode;
    }

    #endregion Methods
}
