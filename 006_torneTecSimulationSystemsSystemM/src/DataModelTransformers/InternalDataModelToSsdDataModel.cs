using Microsoft.Extensions.Logging;
using torneTec.SimulationSystems.DataModel.Implementation;
using torneTec.SimulationSystems.DataModel.Implementation.Enums;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.SsdDataModel;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.SsdDataModel.Interfaces;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.XmlDocument;
using ElementBase = torneTec.SimulationSystems.DataModel.Implementation.ElementBase;
using System;
using System.Linq;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.DataModelTransformers.Interfaces;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Extensions;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.IO;
using Component = torneTec.SimulationSystems.DataModel.Implementation.Component;
using Connection = torneTec.SimulationSystems.DataModel.Implementation.Connection;
using Connector = torneTec.SimulationSystems.DataModel.Implementation.Connector;
using System1 = torneTec.SimulationSystems.DataModel.Implementation.System;

namespace torneTec.SimulationSystems.SystemModelEditor.SsdSupport.DataModelTransformers
{
    /// <summary>
    /// This class implements the <see cref="IInternalDataModelToSsdDataModel"/> interface.
    /// It can raise internationalized exceptions in some cases. 
    /// </summary>
    internal class InternalDataModelToSsdDataModel : IInternalDataModelToSsdDataModel
    {
        #region Instance data

        private readonly ILogger<InternalDataModelToSsdDataModel> logger;
        #endregion

        #region Constructor

        /// <summary>
        /// Basic constructor.
        /// </summary>
        /// <param name="logger">For logging.</param>
        public InternalDataModelToSsdDataModel(ILogger<InternalDataModelToSsdDataModel> logger)
        {
            this.logger = logger;
        }
        #endregion

        #region Methods

        /// <inheritdoc/>
        public void InternalToSsd(SystemModelDescription description, ref SsdNode? node)
        {
            if (node is not null)
            {
                // Only an existing root is checked; a null node is accepted and is expected to be
                // created by the description's New state.
                if (!node.Tag.Equals(Tag.SystemStructureDescription.ToString()))
                {
                        string message = string.Format(Resources.Transformers_RootSsdNodeShouldBeSystemStructureDescription,
                            Tag.SystemStructureDescription, node?.Tag);
                        logger.LogError(message);
                        throw new UnsupportedElementException(message);
                }
            }
            UpdateSystemModelDescription(description, ref node);
        }
        #endregion

        #region Internal methods

        /// <summary>
        /// Synchronizes the system model description tag values for 
        /// the name of the system model with the internal ddm, see <see cref="SystemModelDescription"/>. 
        /// </summary>
        /// <param name="description">The source system model description,
        /// inherited from <see cref="DataModelNodeContainer"/>. The ModifyState
        /// value informs about changes to be handled.</param>
        /// <param name="node">The target element for the description,
        /// see <see cref="Tag.SystemStructureDescription"/>.
        /// It may be null, if the description is new. Then a new node is created 
        /// and returned by reference</param>
        /// <exception cref="InvalidOperationException">The SystemModelDescription should not
        /// be removed from the DataModel. Therefor, an <see cref="InvalidOperationException"/> is thrown.</exception>
        private void UpdateSystemModelDescription(SystemModelDescription description,
            ref SsdNode? node)
        {
            switch (description.ModifyState)
            {
                case ModifyState.Removed:
                {
                    logger.LogError(Resources.Transformers_SystemModelDescriptionRemoved);
                    throw new InvalidOperationException(Resources.Transformers_SystemModelDescriptionRemoved);
                }

                case ModifyState.New:
                    {
                        node = CreateSsdNode(Tag.SystemStructureDescription, description);
                        node.Attributes[XmlAttribute.Name.GetXmlName()] = description.Name;
                    }
                    break;

                case ModifyState.Modified:
                    {
                        // The node is assumed non-null here; a Modified description with a null
                        // node fails with a null reference.
                        node.Attributes[XmlAttribute.Name.GetXmlName()] = description.Name;
                    }
                    break;

                case ModifyState.Unmodified:
                    {
                        // No need to update anything. There are not changes.
                        break;
                    }

                default:
                    {
                        logger.LogWarning(string.Format(
                            Resources.Transformers_IgnoreUnknownModifyState, description.ModifyState));
                        break;
                    }
            }

            //Update the children recursively
            if (description.MainSystem is not null)
            {

                // The node may still be null when the description is Unmodified or has an unknown
                // state and no node was passed in; UpdateMainSystem then fails on the null parent.
                UpdateMainSystem(description.MainSystem, node);
            }
            else
            {
                logger.LogInformation(Resources.Transformers_SystemModelDescriptionHasNoSystem);
            }
        }

        /// <summary>
        /// Do the initial call for the recursive function <see cref="UpdateSystem"/>. It uses the MainSystem
        /// property from <see cref="SystemModelDescription"/>, inherited from the ddm <see cref="DataModelNodeContainer"/> .
        /// Depending on the MainSystem's ModifyState, it adds or removes the updated system as child of parentNode.
        /// Otherwise, it lets the recursively called <see cref="UpdateSystem"/> do its job.
        /// </summary>
        /// <param name="system">Ddm system to use as new main system. Inherited from <see cref="DataModelNodeContainer"/>.</param>
        /// <param name="parentNode">Parent node for the main system.</param>
        /// <exception cref="UnsupportedElementException">If <see cref="UpdateSystem"/> detects unsupported
        /// state or element type an <see cref="UnsupportedElementException"/> is thrown.</exception>
        private void UpdateMainSystem(System1 system, SsdNode parentNode)
        {
            SsdNode updatedSystemNode = UpdateSystem(system, parentNode);

            // States other than New and Removed leave the main system node where it is, since
            // UpdateSystem already edited it in place.
            if (system.ModifyState == ModifyState.New)
            {
                parentNode.Children.Add(updatedSystemNode);
            }
            else if (system.ModifyState == ModifyState.Removed)
            {
                // The main system node is looked up again after UpdateSystem because, for a system
                // unknown to the tree, UpdateSystem returns a freshly created node that was never
                // attached; removing that node would silently do nothing, so an explicit search
                // tells whether a real node exists before removing it.
                SsdNode? systemNodeToDelete = SearchGuidInSsdNodes(parentNode, system.InternalId);
                if (systemNodeToDelete is not null)
                {
                    parentNode.Children.Remove(systemNodeToDelete);
                }
                else
                {
                    if (!parentNode.Attributes.TryGetValue(XmlAttribute.Name.GetXmlName(), out string? parentName))
                    {
                        // An unnamed parent yields a path such as "/Main" in the warning.
                        parentName = string.Empty;
                    }
                    logger.LogWarning(string.Format(Resources.Transformers_ElementTaggedForDeletionWasNotFound,
                        parentName + "/" + system.Name,
                        system.InternalId));
                }
            }
        }

        /// <summary>
        /// Synchronizes the system tag attributes for the name of the system, see <see cref="System1"/>. 
        /// </summary>
        /// <param name="system">The source system of the recursion, inherited from <see cref="DataModelNodeContainer"/>. The ModifyState
        /// value informs about changes to be handled.</param>
        /// <param name="parentNode">The parent node provides a place to search for the matching
        /// system node via InternalId.</param>
        /// <remarks>This method is called recursively for the sub system of element of the system.</remarks>
        /// <returns>The node for the element, which TAgValues must be updated.</returns>
        private SsdNode UpdateSystem(System1 system, SsdNode parentNode)
        {
            // Search for the system node with the internal id in the parent. 
            // If it is new, there is none.
            SsdNode systemNode = SearchGuidInSsdNodes(parentNode, system.InternalId) ?? CreateSsdNode(Tag.System, system);
            // Order matters here: UpdateElementBase also syncs the system's own connectors, then
            // connections and elements follow, so all list children of the system node are handled
            // in one pass; a new node is returned detached and the caller decides whether to
            // attach it.
            UpdateElementBase(system, systemNode);
            UpdateConnections(system, systemNode);
            UpdateElements(system, systemNode);
            return systemNode;
        }

        /// <summary>
        /// Update Elements in an ssdsupport node of tag system.
        /// </summary>
        /// <param name="system">System with element to check for elements</param>
        /// <param name="systemNode">Node with existing elements</param>
        private void UpdateElements(System1 system, SsdNode systemNode)
        {
            // With no elements in the model the existing Elements list node is left untouched,
            // even if it still holds stale children.
            if (!system.Elements.Any())
            {
                return;
            }

            SsdNode? systemNodeElements = systemNode.Children.FirstOrDefault(o => o.Tag == "Elements");
            if (systemNodeElements is null)
            {
                logger.LogInformation(string.Format(Resources.Transformers_AddingMissingXMLListNode, "Elements"));
                systemNodeElements = new SsdNode()
                {
                    Tag = "Elements"
                };
                systemNode.Children.Add(systemNodeElements);
            }


            foreach (ElementBase element in system.Elements)
            {
                SsdNode node = UpdateElement(element, systemNodeElements);
                if (element.ModifyState == ModifyState.New)
                {
                    systemNodeElements.Children.Add(node);
                }
                else if (element.ModifyState == ModifyState.Removed)
                {
                    // Removal relies on UpdateElement having found the existing node by
                    // InternalId; when the element was never in the tree, a new detached node
                    // comes back and this Remove has no effect.
                    systemNodeElements.Children.Remove(node);
                }
            }

            // It may happen that all children are removed.
            if (systemNodeElements.Children.Count == 0)
            {
                // An empty list node is dropped so the written tree carries no childless Elements
                // tag.
                logger.LogInformation(string.Format(Resources.Transformers_RemovingChildlessXMLListNode, "Elements"));
                systemNode.Children.Remove(systemNodeElements);
            }
        }

        private void UpdateConnections(System1 system, SsdNode systemNode)
        {
            // With no connections in the model the existing Connections list node is left as it
            // is.
            if (!system.Connections.Any())
            {
                return;
            }

            SsdNode? systemNodeConnections = systemNode.Children.FirstOrDefault(o => o.Tag == "Connections");
            if (systemNodeConnections is null)
            {
                logger.LogInformation(string.Format(Resources.Transformers_AddingMissingXMLListNode, "Connections"));
                systemNodeConnections = new SsdNode()
                {
                    Tag = "Connections"
                };
                systemNode.Children.Add(systemNodeConnections);
            }

            foreach (Connection connection in system.Connections)
            {
                SsdNode node = UpdateConnection(connection, systemNodeConnections);
                if (connection.ModifyState == ModifyState.New)
                {
                    systemNodeConnections.Children.Add(node);
                }
                else if (connection.ModifyState == ModifyState.Removed)
                {
                    // As with elements, removal only affects the tree when the search found the
                    // stored node; an unknown connection yields a detached node, so nothing is
                    // removed.
                    systemNodeConnections.Children.Remove(node);
                }
            }

            // It may happen that all children are removed.
            if (systemNodeConnections.Children.Count == 0)
            {
                logger.LogInformation(string.Format(Resources.Transformers_RemovingChildlessXMLListNode, "Connections"));
                systemNode.Children.Remove(systemNodeConnections);
            }
        }

        /// <summary>
        /// Updates an element of the system.
        /// </summary>
        /// <param name="element">Element from the internal ddm.</param>
        /// <param name="parentNode">Parent node of the element.</param>
        /// <returns>An updated ssd node of the new or the matching element 
        /// depending on the value of the elements ModifyState property.</returns>
        /// <exception cref="UnsupportedElementException">If an unknown type of element
        /// is detected an <see cref="UnsupportedElementException"/> is thrown.</exception>
        private SsdNode UpdateElement(ElementBase element, SsdNode parentNode)
        {
            switch (element)
            {
                case System1 system:
                    // Sub systems recurse through UpdateSystem, so their own connectors,
                    // connections and elements are synced at any depth.
                    return UpdateSystem(system, parentNode);
                case Component component:
                    return UpdateComponent(component, parentNode);
                default:
                    string message = string.Format(Resources.Transformers_UnknownType,
                        element.GetType());
                    logger.LogError(message);
                    throw new UnsupportedElementException(message);
            }
        }
       
        /// <summary>
        /// Updates the attributes of the ssd node of an element with data of
        /// <see cref="ElementBase"/>, inheritend from ddm <see cref="ElementBase"/>. 
        /// </summary>
        /// <param name="elementBase">Data object, see <see cref="ElementBase"/> with
        /// data to compare to the ssd node.</param>
        /// <param name="node">Ssd node with with attributes to compare for changes.
        /// Match the node to the element via InternalId attribute.</param>
        private void UpdateElementBase(ElementBase elementBase, SsdNode node)
        {
            switch (elementBase.ModifyState)
            {
                case ModifyState.Modified:
                case ModifyState.New:
                    {
                        node.Attributes[XmlAttribute.Name.GetXmlName()] = elementBase.Name;
                        break;
                    }
                case ModifyState.Removed:
                    // this method is called from within UpdateSystem for the main system or for 
                    // sub systems via UpdateElements. These method take care about a Removed ModifyState
                    // inside their elements.
                    break;

                case ModifyState.Unmodified:
                    {
                        break;
                    }

                default:
                    {
                        logger.LogWarning(string.Format(
                            Resources.Transformers_IgnoreUnknownModifyState, elementBase.ModifyState));
                        break;
                    }
            }
            // Connectors are synced whatever the element's own state, because a connector can
            // change while its owner stays Unmodified.
            UpdateConnectors(elementBase, node);
        }

        /// <summary>
        /// Updates the connectors of an element.
        /// </summary>
        /// <param name="elementBase">Element for which to update the connectors.</param>
        /// <param name="elementNode">Ssd node of element for which to update the connectors.</param>
        private void UpdateConnectors(ElementBase elementBase, SsdNode elementNode)
        {
            // Do nothing if the element has no connector.
            if (!elementBase.Connectors.Any())
            {
                return;
            }

            SsdNode? connectorsNode = elementNode.Children.FirstOrDefault(o => o.Tag == "Connectors");

            //If the xml list node for the connectors is missing, create it.
            if (connectorsNode is null)
            {
                logger.LogInformation(string.Format(Resources.Transformers_AddingMissingXMLListNode, "Connectors"));
                connectorsNode = new SsdNode()
                {
                    Tag = nameof(XmlListTag.Connectors)
                };
                elementNode.Children.Add(connectorsNode);
            }

            foreach (Connector connector in elementBase.Connectors)
            {
                UpdateConnector(connector, connectorsNode);
            }

            //Remove empty list tag.
            if (connectorsNode.Children.Count == 0)
            {
                logger.LogInformation(string.Format(Resources.Transformers_RemovingChildlessXMLListNode, "Connectors"));
                elementNode.Children.Remove(connectorsNode);
            }
        }

        /// <summary>
        /// Updates an Element of type <see cref="Component"/>
        /// </summary>
        /// <param name="component">Component with data to check for changes.</param>
        /// <param name="parentNode">Parent node to search for matching element node of component.</param>
        /// <returns>The updated node if it exists. The method creates new nodes if the ModifyState
        /// of the component is <see cref="ModifyState.New"/>.</returns>
        private SsdNode UpdateComponent(Component component, SsdNode parentNode)
        {
            // Search for the element node with the internal id. It my be new and not exist.
            // In this case we create a new one.
            SsdNode node = SearchGuidInSsdNodes(parentNode, component.InternalId) ?? CreateSsdNode(Tag.Component, component);
            UpdateElementBase(component, node);
            switch (component.ModifyState)
            {
                case ModifyState.Modified:
                case ModifyState.New:
                    {
                        // An empty or null type removes the attribute instead of writing an empty
                        // value.
                        if (!string.IsNullOrEmpty(component.Type))
                        {
                            node.Attributes[XmlAttribute.Type.GetXmlName()] = component.Type;
                        }
                        else
                        {
                            node.Attributes.Remove(XmlAttribute.Type.GetXmlName());
                        }
                        // An empty or null source file path removes the attribute in the same way.
                        if (!string.IsNullOrEmpty(component.SourceFilePath))
                        {
                            node.Attributes[XmlAttribute.SourceFilePath.GetXmlName()] = component.SourceFilePath;
                        }
                        else
                        {
                            node.Attributes.Remove(XmlAttribute.SourceFilePath.GetXmlName());
                        }
                        break;
                    }
                case ModifyState.Removed:
                    // Do nothing. UpdateElements() on the next upper level will set
                    // the element for removing.
                    break;

                case ModifyState.Unmodified:
                    {
                        break;
                    }

                default:
                    {
                        logger.LogWarning(string.Format(
                            Resources.Transformers_IgnoreUnknownModifyState, component.ModifyState));
                        break;
                    }
            }

            return node;
        }

        /// <summary>
        /// Updates a connector from the ssd dm.
        /// </summary>
        /// <param name="connector">The connector to update.</param>
        /// <param name="connectorsNode">The node with connectors with the connector to update.</param>
        private void UpdateConnector(Connector connector, SsdNode connectorsNode)
        {
            // For a connector that is not yet in the tree, a new detached node is created; only
            // the New case attaches it, so Modified or Removed on an unknown connector changes
            // nothing in the tree.
            SsdNode node = SearchGuidInSsdNodes(connectorsNode, connector.InternalId) ?? CreateSsdNode(Tag.Connector, connector);

            switch (connector.ModifyState)
            {
                case ModifyState.Unmodified:
                    break;
                case ModifyState.New:
                    {
                        if (connector.ModifyState == ModifyState.New)
                        {
                            connectorsNode.Children.Add(node);
                        }
                        node.Attributes[XmlAttribute.Name.GetXmlName()] = connector.Name;
                        // The kind is written in lower case, e.g. an enum value Input becomes
                        // "input".
                        node.Attributes[XmlAttribute.Kind.GetXmlName()] = connector.Kind.ToString().ToLower();
                        break;
                    }
                case ModifyState.Removed:
                    {
                        // Removing a node that is not among the children, such as a freshly
                        // created one for an unknown connector, leaves the list unchanged, so a
                        // Removed connector missing from the tree is dropped without a warning.
                        connectorsNode.Children.Remove(node);
                        break;
                    }
                case ModifyState.Modified:
                    {
                        node.Attributes[XmlAttribute.Name.GetXmlName()] = connector.Name;
                        node.Attributes[XmlAttribute.Kind.GetXmlName()] = connector.Kind.ToString().ToLower();
                        break;
                    }
                default:
                    logger.LogWarning(string.Format(Resources.Transformers_IgnoreUnknownModifyState,
                        connector.ModifyState));
                    break;
            }
        }       

        /// <summary>
        /// Updates the connection from the system.
        /// </summary>
        /// <param name="connection">Connection to update.</param>
        /// <param name="parentNode">Parent node for connection.</param>
        /// <returns>The updated or newly created node of the connection.</returns>
        private SsdNode UpdateConnection(Connection connection, SsdNode parentNode)
        {
            SsdNode connectionNode =
                SearchGuidInSsdNodes(parentNode, connection.InternalId) ?? CreateSsdNode(Tag.Connection, connection);
            switch (connection.ModifyState)
            {
                case ModifyState.Modified:
                case ModifyState.New:
                    {
                        
                        // A null start element drops the attribute rather than writing an empty
                        // name.
                        if (connection.StartElement is not null)
                        {
                            connectionNode.Attributes[XmlAttribute.StartElement.GetXmlName()] = connection.StartElement.Name;
                        }
                        else
                        {
                            //An empty StartElement is the only valid condition for a missing startElement attribute.
                            logger.LogInformation(Resources.Transformers_RemovingEmptyAttribute, XmlAttribute.StartElement.GetXmlName());
                            connectionNode.Attributes.Remove(XmlAttribute.StartElement.GetXmlName());
                        }
                        if (connection.EndElement is not null)
                        {
                            connectionNode.Attributes[XmlAttribute.EndElement.GetXmlName()] = connection.EndElement.Name;
                        }
                        else
                        {
                            //An empty EndElement is the only valid condition for a missing endElement attribute.
                            logger.LogInformation(Resources.Transformers_RemovingEmptyAttribute, XmlAttribute.EndElement.GetXmlName());
                            connectionNode.Attributes.Remove(XmlAttribute.EndElement.GetXmlName());
                        }
                        // Start and end connectors are read without a null check, so both must be
                        // set for New and Modified connections.
                        connectionNode.Attributes[XmlAttribute.StartConnector.GetXmlName()] = connection.StartConnector.Name;
                        connectionNode.Attributes[XmlAttribute.EndConnector.GetXmlName()] = connection.EndConnector.Name;
                        break;
                    }
                case ModifyState.Removed:
                // Do nothing. UpdateConnections() will set
                // the element for removing.
                break;
            // Unknown states fall through without a warning here, unlike the other update methods.
            case ModifyState.Unmodified:
                break;
            }

            return connectionNode;
        }

        /// <summary>
        ///Searches recursively for the ddm element in the tree of ssd nodes.
        /// </summary>
        /// <param name="node">Parent node where to start seraching.</param>
        /// <param name="guid">Internal unique id for the searched node.</param>
        /// <returns>The searched node of null if not found.</returns>
        private SsdNode? SearchGuidInSsdNodes(SsdNode node, Guid? guid)
        {
            // A missing id cannot match any node, so null is returned and callers fall back to
            // creating a new node, which then carries a null InternalId.
            if (guid is null)
            {
                logger.LogError(Resources.Transformers_MissingGuidForSearch);
                return null;
            }

            // Matching is by InternalId only, over the whole subtree below the start node, so the
            // first match in depth-first order wins; a node nested deeper in another branch with
            // the same id would be returned too.
            if (node.InternalId == guid)
            {
                return node;
            }

            foreach (SsdNode childNode in node.Children)
            {
                SsdNode? result = SearchGuidInSsdNodes(childNode, guid);
                if (result is not null)
                {
                    return result;
                }
            }

            return null;
        }

        /// <summary>
        /// Creates an <see cref="SsdNode"/>.
        /// </summary>
        /// <param name="tag">Tag for new <see cref="SsdNode"/></param>
        /// <param name="internalDataModelNode">Data node from internal data.
        /// Takes the internal unique ID from the data node to build the 
        /// corresponding attribute of the <see cref="SsdNode"/>.</param>
        /// <returns>The new node with set tag and guid.</returns>
        private SsdNode CreateSsdNode(Tag tag, DataModelNode internalDataModelNode)
        {
            // The node gets only tag and id; callers set the name and other attributes and decide
            // where it is attached.
            return new SsdNode()
            {
                Tag = tag.ToString(),
                InternalId = internalDataModelNode.InternalId
            };           
        }
        #endregion
    }
}
