/*
 * Turns the parsed SSD node tree into the internal model objects.
 * TransformToSystemModelDescription checks the root, then passes each System child to
 * TransformToSystem. That method dispatches on child tags and recurses through TransformToElement
 * for nested systems. Connections are resolved last, by name lookups against the elements and
 * connectors already built for the same system. Unknown tags are logged and skipped. A missing
 * mandatory attribute or an unknown connector kind throws UnsupportedElementException, and an
 * unresolved connection endpoint throws InvalidOperationException. Any of these aborts the whole
 * transform, and nothing partial is returned.
 */
using torneTec.SimulationSystems.DataModel.Implementation;
using torneTec.SimulationSystems.DataModel.Implementation.Enums;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.DataModelTransformers.Interfaces;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Extensions;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.IO;
using Microsoft.Extensions.Logging;

namespace torneTec.SimulationSystems.SystemModelEditor.SsdSupport.DataModelTransformers;

using System = torneTec.SimulationSystems.DataModel.Implementation.System;

/// <summary>
/// Responsible for converting the intermediate SSD data model (XML-based) into an internal system model description.
/// This class implements the <see cref="ISsdDataModelToInternalDataModel"/> interface.
/// </summary>
internal class SsdDataModelToInternalDataModel : ISsdDataModelToInternalDataModel
{
    /// <summary>
    /// The only state the transformer holds. It is used to report skipped tags as warnings and
    /// failures as warnings or errors before each throw.
    /// </summary>
    private readonly ILogger<SsdDataModelToInternalDataModel> logger;

    /// <summary>
    /// Initializes a new instance of the <see cref="SsdDataModelToInternalDataModel"/> class.
    /// </summary>
    /// <param name="logger">The logger instance for logging transformation errors and warnings.</param>
    public SsdDataModelToInternalDataModel(ILogger<SsdDataModelToInternalDataModel> logger)
    {
        this.logger = logger;
    }

    /// <summary>
    /// Transforms an intermediate SSD data model node into the internal system model description format.
    /// </summary>
    /// <param name="intermediateDataModel">The intermediate SSD data model node to transform.</param>
    /// <returns>The transformed <see cref="SystemModelDescription"/> object.</returns>
    /// <exception cref="UnsupportedElementException">Thrown when the root element is not a valid SSD element or missing required attributes.</exception>
    public SystemModelDescription TransformToSystemModelDescription(SsdNode intermediateDataModel)
    {
        // Tag names are matched by exact, case-sensitive string comparison against the enum member
        // name. "SystemStructureDescription" passes, but "systemStructureDescription" is rejected.
        if (intermediateDataModel.Tag != Tag.SystemStructureDescription.ToString())
        {
            var message = string.Format(Resources.Transformers_UnsupportedSsdRoot, intermediateDataModel.Tag);
            logger.LogError(message);
            throw new UnsupportedElementException(message);
        }

        // Reuses the node's InternalId, so the model object shares its identifier with the node it
        // was built from. The other transform methods do the same for systems, components,
        // connectors and connections.
        var systemModelDescription = new SystemModelDescription(intermediateDataModel.InternalId);
        try
        {
            // The name is mandatory. A missing key surfaces as KeyNotFoundException, which is
            // turned into an UnsupportedElementException carrying the attribute and tag names.
            systemModelDescription.Name =
                intermediateDataModel.Attributes[XmlAttribute.Name.GetXmlName()];
        }
        catch (KeyNotFoundException)
        {
            var message = string.Format(
                Resources.Transformers_MissingMandatoryAttribute
                , XmlAttribute.Name.GetXmlName()
                , intermediateDataModel.Tag);
            // Logged at warning level even though the transform stops here. A wrong root tag, by
            // contrast, is logged as an error.
            logger.LogWarning(message);
            throw new UnsupportedElementException(message);
        }

        // Every System child is transformed and assigned to MainSystem. With two System children
        // the second overwrites the first, so only the last one is kept. With no children,
        // MainSystem is not assigned here.
        if (intermediateDataModel.Children.Any())
        {
            foreach (SsdNode childElement in intermediateDataModel.Children)
            {
                if (childElement.Tag == Tag.System.ToString())
                {
                    systemModelDescription.MainSystem = TransformToSystem(childElement);
                }
                else
                {
                    // Non-System children of the root are reported but do not stop the transform.
                    logger.LogWarning(
                        string.Format(
                            Resources.Transformers_UnknownXMLTagsAreIgnored,
                            childElement.Tag,
                            nameof(Tag.SystemStructureDescription)
                        )
                    );
                }
            }
        }

        return systemModelDescription;
    }

    /// <summary>
    /// Transforms an SSD node representing a system element into a <see cref="System"/> object.
    /// </summary>
    /// <param name="systemElement">The SSD node representing the system element.</param>
    /// <returns>The transformed <see cref="System"/> object.</returns>
    /// <exception cref="UnsupportedElementException">Thrown when required attributes are missing.</exception>
    public System TransformToSystem(SsdNode systemElement)
    {
        // Both top-level and nested systems pass through here. TransformToElement calls back into
        // this method for System children, so arbitrarily deep nesting is handled by recursion.
        var system = new System(systemElement.InternalId);

        try
        {
            system.Name = systemElement.Attributes[XmlAttribute.Name.GetXmlName()];
        }
        catch (KeyNotFoundException)
        {
            var message = string.Format(
                Resources.Transformers_MissingMandatoryAttribute
                , XmlAttribute.Name.GetXmlName()
                , systemElement.Tag);
            logger.LogWarning(message);
            throw new UnsupportedElementException(message);
        }

        // The Connections node is only remembered during the loop. It is resolved after all
        // children have been seen.
        SsdNode connections = null;
        foreach (SsdNode childElement in systemElement.Children)
        {
            switch (childElement.Tag)
            {
                // The case labels use nameof because switch labels must be constants.
                // nameof(Tag.Connectors) yields the same "Connectors" string that ToString
                // produces elsewhere.
                case nameof(Tag.Connectors):
                    // If a system has two Connectors children, the later list replaces the earlier
                    // one. The same holds for Elements.
                    system.connectors = TransformToConnectors(childElement);
                    break;
                case nameof(Tag.Elements):
                    system.elements = TransformToElement(childElement);
                    break;
                case nameof(Tag.Connections):
                    connections = childElement;
                    break;
                default:
                    logger.LogWarning(
                        string.Format(
                            Resources.Transformers_UnknownXMLTagsAreIgnored,
                            childElement.Tag,
                            nameof(Tag.System)
                        )
                    );
                    break;
            }
        }

        // Connections are resolved only after the loop, because TransformToConnections looks up
        // endpoints among this system's Elements and Connectors. Deferring the step makes the
        // result independent of whether Connections appears before or after Elements and
        // Connectors in the file.
        if (connections != null)
        {
            system.connections = TransformToConnections(connections, system);
        }

        return system;
    }

    /// <summary>
    /// Transforms an SSD node representing elements into a list of <see cref="ElementBase"/> objects.
    /// </summary>
    /// <param name="elementElements">The SSD node representing the elements collection.</param>
    /// <returns>A list of transformed <see cref="ElementBase"/> objects.</returns>
    /// <exception cref="UnsupportedElementException">Thrown when required attributes are missing.</exception>
    public List<ElementBase> TransformToElement(SsdNode elementElements)
    {
        // Children are added in document order. Skipped tags leave no gap in the list.
        var elements = new List<ElementBase>();
        foreach (var childElement in elementElements.Children)
        {
            ElementBase element;
            switch (childElement.Tag)
            {
                case nameof(Tag.Component):
                    // Source and type are optional. TryGetValue leaves them null when absent,
                    // whereas Name is read with the indexer and must exist.
                    childElement.Attributes.TryGetValue(XmlAttribute.SourceFilePath.GetXmlName(), out var sourceFilePath);
                    childElement.Attributes.TryGetValue(XmlAttribute.Type.GetXmlName(), out var type);
                    try
                    {
                        element = new Component(childElement.InternalId)
                        {
                            Name = childElement.Attributes[XmlAttribute.Name.GetXmlName()],
                            SourceFilePath = sourceFilePath,
                            Type = type
                        };
                    }
                    catch (KeyNotFoundException)
                    {
                        var message = string.Format(
                            Resources.Transformers_MissingMandatoryAttribute
                            , XmlAttribute.Name.GetXmlName()
                            , childElement.Tag
                        );
                        this.logger.LogWarning(message);
                        throw new UnsupportedElementException(message);
                    }

                    break;
                case nameof(Tag.System):
                    // A nested System becomes an element of its parent. It gets its own
                    // connectors, elements and connections through the recursive call.
                    element = TransformToSystem(childElement);
                    break;
                default:
                    logger.LogWarning(
                        string.Format(
                            Resources.Transformers_UnknownXMLTagsAreIgnored,
                            childElement.Tag,
                            nameof(Tag.Elements)
                        )
                    );
                    // continue skips the Add below, so unknown children never appear in the
                    // result.
                    continue;
            }

            // For a component, only the first child node is passed on as its connector collection,
            // whatever that child's tag is. Any further children of the component are not read.
            // TransformToConnectors then warns about and skips children of that node that are not
            // Connector tags.
            if (element is Component && childElement.Children.Any())
            {
                ((Component)element).connectors = TransformToConnectors(childElement.Children[0]);
            }

            elements.Add(element);
        }

        return elements;
    }

    /// <summary>
    /// Transforms an SSD node representing connectors into a list of <see cref="Connector"/> objects.
    /// </summary>
    /// <param name="connectorElement">The SSD node representing the connectors collection.</param>
    /// <returns>A list of transformed <see cref="Connector"/> objects.</returns>
    /// <exception cref="UnsupportedElementException">Thrown when required attributes are missing or invalid connector kind is encountered.</exception>
    public List<Connector> TransformToConnectors(SsdNode connectorElement)
    {
        var connectors = new List<Connector>();
        foreach (var childElement in connectorElement.Children)
        {
            // A Connectors node may contain other tags. They are logged and skipped rather than
            // rejected.
            if (childElement.Tag != Tag.Connector.ToString())
            {
                logger.LogWarning(
                    string.Format(
                        Resources.Transformers_UnknownXMLTagsAreIgnored,
                        childElement.Tag,
                        nameof(Tag.Connectors)
                    )
                );
                continue;
            }

            var connector = new Connector(childElement.InternalId);
            // Kind is read before Name, so a connector missing both is reported for the missing
            // kind.
            childElement.Attributes.TryGetValue(XmlAttribute.Kind.GetXmlName(), out var kind);
            // Only the exact lowercase values input, output and inoutput are accepted. For
            // example, "Input" falls into the default branch and stops the transform.
            switch (kind)
            {
                case "input":
                    connector.Kind = ConnectorKind.input;
                    break;
                case "output":
                    connector.Kind = ConnectorKind.output;
                    break;
                case "inoutput":
                    connector.Kind = ConnectorKind.inoutput;
                    break;
                default:
                    string message;
                    // The message distinguishes an absent or empty kind, reported as a missing
                    // mandatory attribute, from a present but unrecognised value, reported as an
                    // unknown kind. Both cases throw.
                    if (String.IsNullOrEmpty(kind))
                    {
                        message = string.Format(
                            Resources.Transformers_MissingMandatoryAttribute
                            , XmlAttribute.Kind.GetXmlName()
                            , childElement.Tag
                        );
                    }
                    else
                    {
                        message = string.Format(
                            Resources.Transformers_UnknownConnectorKindIsIgnored
                            , kind
                        );
                    }
                    logger.LogError(message);
                    connector.Kind = null;
                    throw new UnsupportedElementException(message);
            }

            try
            {
                // The connector name is mandatory. Connections later find connectors by this name
                // with a case-sensitive Equals.
                connector.Name = childElement.Attributes[XmlAttribute.Name.GetXmlName()];
            }
            catch (KeyNotFoundException)
            {
                var message = string.Format(
                    Resources.Transformers_MissingMandatoryAttribute
                    , XmlAttribute.Name.GetXmlName()
                    , childElement.Tag
                );
                this.logger.LogWarning(message);
                throw new UnsupportedElementException(message);
            }

            connectors.Add(connector);
        }

        return connectors;
    }

    /// <summary>
    /// Transforms an SSD node representing connections into a list of <see cref="Connection"/> objects.
    /// </summary>
    /// <param name="connections">The SSD node representing the connections collection.</param>
    /// <param name="system">The parent system containing the connections.</param>
    /// <returns>A list of transformed <see cref="Connection"/> objects.</returns>
    /// <exception cref="InvalidOperationException">Thrown when connection endpoints cannot be found.</exception>
    public List<Connection> TransformToConnections(SsdNode connections, System system)
    {
        // Collects the resolved connections for this system in document order.
        var c = new List<Connection>();
        foreach (var childElement in connections.Children)
        {
            if (childElement.Tag != Tag.Connection.ToString())
            {
                logger.LogWarning(
                    string.Format(
                        Resources.Transformers_UnknownXMLTagsAreIgnored,
                        childElement.Tag,
                        nameof(Tag.Connections)
                    )
                );
                continue;
            }

            var connection = new Connection(childElement.InternalId);

            // try to find the connection points in the relevant elements
            ElementBase startElement;
            ElementBase endElement;
            string startElementName;
            string startConnectorName;
            string endElementName;
            string endConnectorName;
            // retrieve the names for referencing the connection's endpoints from the system data model
            childElement.Attributes.TryGetValue(XmlAttribute.StartElement.GetXmlName(), out startElementName);
            childElement.Attributes.TryGetValue(XmlAttribute.StartConnector.GetXmlName(), out startConnectorName);

            if (startElementName is not null)
            {
                // Matches by exact name and takes the first hit, so among duplicate element names
                // only the first one can be a connection endpoint.
                connection.StartElement = system.Elements.FirstOrDefault(elt => elt.Name.Equals(startElementName));
                // An unknown element name only warns here. startElement becomes null, so the
                // connector lookup yields nothing and the endpoint check further down throws.
                if (connection.StartElement is null)
                {
                    logger.LogWarning(
                        string.Format(
                            Resources.Transformers_ElementNotFound,
                            startElementName,
                            system.Name
                        )
                    );
                }
                startElement = connection.StartElement;
            }
            else
            {
                // Without a startElement attribute, the connection starts at one of the enclosing
                // system's own connectors. For example, startConnector="u" with no startElement
                // looks for "u" in system.Connectors.
                startElement = system;
            }

            if (!string.IsNullOrEmpty(startConnectorName))
            {
                // The null-conditional operators guard against an unresolved element and a null
                // connector list. Either case leaves StartConnector without a match instead of
                // throwing here.
                connection.StartConnector = startElement?.Connectors
                    ?.FirstOrDefault(connector => connector.Name.Equals(startConnectorName));
            }

            // A missing or empty startConnector is warned about. No lookup is attempted, and the
            // error thrown below reports the unresolved endpoint.
            if (string.IsNullOrEmpty(startConnectorName))
            {
                logger.LogWarning(
                    string.Format(
                        Resources.Transformers_MissingMandatoryAttribute
                        , XmlAttribute.StartConnector.GetXmlName()
                        , childElement.Tag
                    )
                );
            }

            // This is the single point where an unresolvable start is rejected, whether the
            // element, the connector name or the connector itself was missing.
            if (connection.StartConnector is null)
            {
                var message = string.Format(
                    Resources.Transformers_CouldNotFindConnectionEndpoint,
                    "start",
                    startElementName ?? system.Name,
                    startConnectorName
                );
                logger.LogError(message);
                // Unresolved endpoints use InvalidOperationException, not
                // UnsupportedElementException, so callers must handle both types to catch every
                // failure.
                throw new InvalidOperationException(message);
            }

            childElement.Attributes.TryGetValue(XmlAttribute.EndElement.GetXmlName(), out endElementName);

            // The end side mirrors the start side. An absent endElement means the system's own
            // connectors, and an unknown name warns and leaves endElement null.
            if (endElementName is not null)
            {
                connection.EndElement = system.Elements.FirstOrDefault(elt =>
                    elt.Name.Equals(endElementName)
                );
                if (connection.EndElement is null)
                {
                    logger.LogWarning(
                        string.Format(
                            Resources.Transformers_ElementNotFound,
                            endElementName,
                            system.Name
                        )
                    );
                }
                // Keeps the resolved element, or null, for the connector lookup below, so the
                // lookup does not depend on re-reading the connection.
                endElement = connection.EndElement;
            }
            else
            {
                endElement = system;
            }

            childElement.Attributes.TryGetValue(
                XmlAttribute.EndConnector.GetXmlName(),
                out endConnectorName
            );
            if (!string.IsNullOrEmpty(endConnectorName))
            {
                // For example, endElement="B" with endConnector="x" resolves to the connector
                // named x on the first element named B.
                connection.EndConnector = endElement?.Connectors
                    ?.FirstOrDefault(connector => connector.Name.Equals(endConnectorName));
            }

            // As on the start side, the warning is only a precursor. The null check below is what
            // stops the transform.
            if (string.IsNullOrEmpty(endConnectorName))
            {
                logger.LogWarning(
                    string.Format(
                        Resources.Transformers_MissingMandatoryAttribute
                        , XmlAttribute.EndConnector.GetXmlName()
                        , childElement.Tag
                    )
                );
            }

            // A connection is added only when both connectors resolved. One bad connection aborts
            // the whole list and every enclosing transform.
            if (connection.EndConnector is null)
            {
                var message = string.Format(
                    Resources.Transformers_CouldNotFindConnectionEndpoint,
                    "end",
                    endElementName ?? system.Name,
                    endConnectorName
                );
                logger.LogError(message);
                throw new InvalidOperationException(message);
            }

            c.Add(connection);
        }

        // The returned list replaces system.connections in TransformToSystem. If a system has no
        // Connections node, this method is never called.
        return c;
    }
}
