using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.Diagrams.Exceptions;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

namespace torneTec.SystemDesk.Entities.Diagrams
{
  public partial class GraphicalCompositionTypeDiagram : GraphicalDiagram, IGraphicalCompositionDiagram
  {

  /// <summary>
  ///   Method for all checks and logic invocations that have to be done to determine whether Diagram selection subset can be converted in a SoftwareComponent
  /// </summary>
  private bool SelectionContainsLocalModeDeclarationGroups(List<IIdentifiable> graphicalSubset, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
  {
    bool retVal = true;

    foreach(IIdentifiable identifiable in graphicalSubset)
    {
      if(identifiable is GraphicalComponent)
      {
        GraphicalComponent graphicalComponent = (GraphicalComponent)identifiable;

        foreach (GraphicalAssemblyPort graphicalPort in graphicalComponent.AssemblyPorts)
        {
          // Only ports that will be routed through the new composition's boundary need this check.
          if (PortIsConnectedToOuterComposition(graphicalSubset, graphicalPort))
          {
            foreach(GraphicalInterface graphicalInterface in graphicalPort.Interfaces)
            {
              if(graphicalInterface is GraphicalModeSwitchInterface)
              {
                SoftwareSystems.Interface.ModeSwitchInterfacePart modeSwitchInterfacePart = (SoftwareSystems.Interface.ModeSwitchInterfacePart)graphicalInterface.InterfacePartTarget;
                foreach(SoftwareSystems.InterfaceElements.ModeDeclarationGroupPart modeDeclarationGroupPart in modeSwitchInterfacePart.ModeDeclarationGroupInterfaceElements)
                {
                  // Mode declaration groups referenced from a library are accepted. Any other
                  // group produces a message, and the result becomes false, while the remaining
                  // groups are still checked.
                  if(modeDeclarationGroupPart.EntityTypeAccess != EntityTypeAccessKind.LibraryReference)
                  {

                    retVal &= DoErrorHandlingMethodCheck(
                      string.Format(SoftwareSystemsResources.UnableToCreateConnectedDelegationPortForLocalModeDeclarationGroups, modeSwitchInterfacePart.Owner, modeSwitchInterfacePart, modeDeclarationGroupPart),
                      ErrorHandlingEnum.DisplayOnly,
                      messages);
                  }
                }
              }
            }
          }
        }
      }
    }

    return retVal;
  }

  /// <summary>
  ///   Checks if graphicalAssemblyPort contains Interfaces with IsService = true
  /// </summary>
  private bool PortContainsIsServiceInterfaces(GraphicalAssemblyPort graphicalAssemblyPort)
  {
    foreach (GraphicalInterface graphicalInterface in graphicalAssemblyPort.Interfaces)
    {
      if (graphicalInterface.InterfacePartTarget.IsService)
      {
        // This returns false as soon as one interface has IsService set, and true otherwise,
        // including for a port with no interfaces.
        return false;
      }
    }

    return true;
  }

  public bool CheckConvertSubsetToCompositionForDialog(List<IIdentifiable> graphicalSubset, params EntityMessageContainer[] messages)
  {
    // no additional checks for dialog needed
    return true;
  }

  /// <summary>
  ///   Checks if the <c>diagramElementSet</c> contains only SoftwareComponents that can be converted to a new composition
  /// </summary>
  private static bool CheckSelectionContentForConvert(DiagramElementSet diagramElementSet)
  {
    bool retVal = false;

    // The selection must contain something, must not consist of connections only, and may hold
    // only components and connections. The two flag values are added together to form the combined
    // subset.
    retVal = (!diagramElementSet.IsEmpty() && !diagramElementSet.IsSubsetOf(DiagramElementSet.ConnectionsSubset) && diagramElementSet.IsSubsetOf((DiagramElementSet)((int)DiagramElementSet.SoftwareComponentsSubset + (int)DiagramElementSet.ConnectionsSubset)));

    return retVal;
  }


  /// <summary>
  ///   Method for all checks and logic invocations that have to be done to determine whether a Port of selection subset elements is connected outside of selection to an element within the diagram
  /// </summary>
  private bool PortIsConnectedToOuterComposition(List<IIdentifiable> graphicalSubset, GraphicalAssemblyPort graphicalAssemblyPort)
  {
    // case when all or any of the assemblyconnections of a port have its target missing, or the liste is empty
    if (graphicalAssemblyPort.AssemblyConnections.AliveTargets.Count == 0)
    {
      // A port with no live assembly connections is treated as connected outward, so it is still
      // routed through the boundary.
      return true;
    }

    // case when assemblyports have delegationsconnections they should be drawn
    if (graphicalAssemblyPort.DelegationConnections.AliveTargets.Count > 0)
    {
      // Any live delegation connection makes the port count as connected outward.
      return true;
    }

    // case when whole assemblyconnection is outside the selection
    foreach (GraphicalAssemblyConnection graphicalAssemblyConnection in graphicalAssemblyPort.AssemblyConnections.AliveTargets)
    {
      // One connection reaching a component outside the selection is enough.
      if (!AssemblyConnectionIsInSelection(graphicalSubset, graphicalAssemblyConnection))
      {
        // return the inverted value of the check
        return true;
      }
    }

    return false;
  }

  /// <summary>
  ///   Method for all checks and logic invocations that have to be done to determine whether an AssemblyPort Connection is within a selection
  /// </summary>
  private bool AssemblyConnectionIsInSelection(List<IIdentifiable> graphicalSubset, GraphicalAssemblyConnection graphicalAssemblyConnection)
  {
    // Both ends must be present, and both end components must be in the selection.
    return (!graphicalAssemblyConnection.SourcePort.IsEmpty && graphicalSubset.Contains(graphicalAssemblyConnection.SourcePortTarget.Component) &&
            !graphicalAssemblyConnection.DestinationPort.IsEmpty && graphicalSubset.Contains(graphicalAssemblyConnection.DestinationPortTarget.Component));
  }

  /// <summary>
  ///   Method for all checks and logic invocations that have to be done to adopt GraphicalAssemblyPort AssemblyConnections
  /// </summary>
  private void MovePortConnections(List<IIdentifiable> graphicalSubset, GraphicalAssemblyPort graphicalAssemblyPort, SoftwareComponentPart oldSoftwareComponentPart, CompositionPart newCompositionPart, IGraphicalCompositionDiagram newCompositionDiagram, RectangleF bounds)
  {
    // cache assemblyConnection change info
    List<GraphicalAssemblyConnection> movedAssemblyConnections = new List<GraphicalAssemblyConnection>(graphicalAssemblyPort.AssemblyConnections.AliveTargets.Count);

    bool changeAssemblyPortParts = false;

    // Important: Copy the AssemblyConnections collection to avoid errors due to changes within the collection
    List<ObjectReference> assemblyConnections = new List<ObjectReference>(graphicalAssemblyPort.AssemblyConnections);
    // The loop walks a snapshot, because moving connections changes the port's own collection.
    foreach (ObjectReference objectReference in assemblyConnections)
    {
      if (objectReference.CheckGetTarget() && objectReference.CheckTargetAs<GraphicalAssemblyConnection>())
      {
        var graphicalAssemblyConnection = objectReference.Target as GraphicalAssemblyConnection;

        if (AssemblyConnectionIsInSelection(graphicalSubset, graphicalAssemblyConnection))
        {
          // Fixed TIS EC2280: Unsynchronized tree structures while copy & paste
          ((ConnectionCollection)PortConnections).UnsynchronizeWithTechnicalEntity();

          // Important: If you want to move one or more GraphicalAssemblyConnections you HAVE TO MOVE the corresponding AssemblyConnection, too!
          CompositionType.AssemblyConnections.MoveTo(graphicalAssemblyConnection.AssemblyConnectionTarget, newCompositionPart.CompositionEntityType.AssemblyConnections);
          ((ConnectionCollection)PortConnections).SynchronizeWithTechnicalEntity();

          // Move the GraphicalAssemblyConnection to the new composition                  
          ((ConnectionCollection)PortConnections).MoveTo(graphicalAssemblyConnection, (ConnectionCollection)newCompositionDiagram.PortConnections);

          movedAssemblyConnections.Add(graphicalAssemblyConnection);
        }
        else
        {
          // At least one connection leaves the selection, so this port will be routed through the
          // new composition's boundary.
          changeAssemblyPortParts = true;

          // Update the referencing AssemblyConnection to the AssemblyPortPart within the new composition
          if (graphicalAssemblyConnection.AssemblyConnection.CheckGetTarget() && graphicalAssemblyConnection.AssemblyConnectionTarget.FirstEnd.SoftwareComponent.CheckGetTarget() &&
              graphicalAssemblyConnection.AssemblyConnectionTarget.FirstEnd.SoftwareComponentTarget == oldSoftwareComponentPart)
          {
            // The outside end now refers to the new composition part instead of the component that
            // moved inside it. Only one end is updated, because only one end can belong to the
            // moved component.
            graphicalAssemblyConnection.AssemblyConnectionTarget.FirstEnd.SoftwareComponent.Update(ObjectReference.CreateTemporaryReference(newCompositionPart));
          }
          else if (graphicalAssemblyConnection.AssemblyConnection.CheckGetTarget() && graphicalAssemblyConnection.AssemblyConnectionTarget.SecondEnd.SoftwareComponent.CheckGetTarget() &&
                   graphicalAssemblyConnection.AssemblyConnectionTarget.SecondEnd.SoftwareComponentTarget == oldSoftwareComponentPart)
          {
            graphicalAssemblyConnection.AssemblyConnectionTarget.SecondEnd.SoftwareComponent.Update(ObjectReference.CreateTemporaryReference(newCompositionPart));
          }
        }
      }
    }

    // Adapt SoftwareComponents of DelegationConnections to prevent final inconsistency checks from failing
    // Note: Important to change the SoftwareComponents in a seperate loop since a DelegationPortEnd's SoftwareComponent SHOULD BE IDENTICAL with the EntityAssemblyPort's SoftwareComponent
    List<ObjectReference> delegationConnections = new List<ObjectReference>(graphicalAssemblyPort.DelegationConnections);
    // This runs as a separate pass after all assembly connections are handled. Each delegation
    // end's component is set to the new composition part, so that the final consistency checks
    // find matching components.
    foreach (ObjectReference objectReference in delegationConnections)
    {
      if (objectReference.CheckGetTarget() && objectReference.CheckTargetAs<GraphicalDelegationConnection>())
      {
        var graphicalDelegationConnection = objectReference.Target as GraphicalDelegationConnection;

        if (graphicalDelegationConnection.DelegationConnection.CheckGetTarget() && graphicalDelegationConnection.DelegationConnectionTarget.AssemblyPortEnd.SoftwareComponent.CheckGetTarget())
        {
          graphicalDelegationConnection.DelegationConnectionTarget.AssemblyPortEnd.SoftwareComponent.Update(ObjectReference.CreateTemporaryReference(newCompositionPart));
        }
      }
    }

    // Moved connections are removed from the port only when the port is routed outward. A port
    // whose connections all stay inside keeps its list unchanged.
    if (changeAssemblyPortParts)
    {
      // Done by deleting the AssemblyConnections to be moved before the transferation of the AssemblyPortPart, so moved connections will not be affected.
      foreach (GraphicalAssemblyConnection connectionToDelete in movedAssemblyConnections)
      {
        graphicalAssemblyPort.AssemblyConnections.RemoveTarget(connectionToDelete);
      }
    }
  }

  /// <summary>
  /// Method for all checks and logic invocations that have to be done to lead through the GraphicalAssemblyPort
  /// </summary>
  private GraphicalAssemblyPort LeadThroughAssemblyPort(GraphicalComponent innerGraphicalComponent, GraphicalAssemblyPort innerGraphicalAssemblyPort, GraphicalComposition outerGraphicalComposition, IGraphicalCompositionDiagram newCompositionDiagram, RectangleF bounds, Hashtable typeRelevantAssemblyPortParts)
  {
    if (innerGraphicalComponent.SoftwareComponentPart.CheckGetTarget() && innerGraphicalComponent.SoftwareComponentPartTarget != null &&
        innerGraphicalAssemblyPort.AssemblyPortPart.CheckGetTarget() && innerGraphicalAssemblyPort.AssemblyPortPartTarget != null &&
        outerGraphicalComposition.CompositionPart.CheckGetTarget() && outerGraphicalComposition.CompositionPartTarget != null)
    {

      AssemblyPortPart portPartCopy = null;

      SoftwareComponentPart innerComponent = innerGraphicalComponent.SoftwareComponentPartTarget;
      AssemblyPortPart innerPortPart = innerGraphicalAssemblyPort.AssemblyPortPartTarget;
      CompositionPart outerComposition = outerGraphicalComposition.CompositionPartTarget;

      // Parts listed in this table already have a prepared copy, so only the outer side is rebuilt
      // here and the inner component's port list stays unchanged.
      if (typeRelevantAssemblyPortParts.Contains(innerPortPart))
      {
        // Fixed TIS EC2380: GraphicalAssemblyPort is not moved to new GraphicalCompositionDiagram while converting a selection to a Composition
        portPartCopy = typeRelevantAssemblyPortParts[innerPortPart] as AssemblyPortPart;

        ((GraphicalComponent.AssemblyPortCollection)outerGraphicalComposition.AssemblyPorts).UnsynchronizeWithTechnicalEntityPart();

        // Reuses the original inner port part as the outer composition's port and wraps it in a
        // delegation port part on the outer type, so connections already outside the selection
        // keep referencing the same part object.
        new DelegationPortPart(innerPortPart, outerComposition.CompositionEntityType, ((CombinedPortCollection)outerComposition.AssemblyPorts).Id);
        // The owner is cleared before the part is renamed and added to the outer composition, so
        // the part never belongs to two owners at once.
        innerPortPart.SetOwner(null);
        // The name is made unique within the outer composition's type, because several inner
        // components may bring ports with the same name.
        innerPortPart.Name = Namespace.CreateNewDefaultName(outerComposition.EntityType, innerPortPart.Name, innerPortPart.Name);
        outerComposition.AssemblyPorts.Add(innerPortPart);

        ((GraphicalComponent.AssemblyPortCollection)outerGraphicalComposition.AssemblyPorts).SynchronizeWithTechnicalEntityPart();
      }
      else
      {
        // The inner component keeps a deep copy of the port part, while the original part moves
        // outward. Connections inside the new composition are therefore redirected to this copy
        // further below.
        portPartCopy = innerPortPart.DeepCopy() as AssemblyPortPart;

        if (innerComponent is CompositionPart)
        {
          // A composition component also needs a delegation port part on its own type for the
          // copy, so the copy stays delegated like the part it replaces.
          new DelegationPortPart(portPartCopy, (CompositionType)innerComponent.SoftwareComponentEntityType, ((CompositionType)innerComponent.SoftwareComponentEntityType).Id);
        }

        ((GraphicalComponent.AssemblyPortCollection)innerGraphicalComponent.AssemblyPorts).UnsynchronizeWithTechnicalEntityPart();
        ((GraphicalComponent.AssemblyPortCollection)outerGraphicalComposition.AssemblyPorts).UnsynchronizeWithTechnicalEntityPart();

        new DelegationPortPart(innerPortPart, outerComposition.CompositionEntityType, ((CombinedPortCollection)outerComposition.AssemblyPorts).Id);
        innerPortPart.SetOwner(null);
        innerPortPart.Name = Namespace.CreateNewDefaultName(outerComposition.EntityType, innerPortPart.Name, innerPortPart.Name);
        outerComposition.AssemblyPorts.Add(innerPortPart);

        // The original part is removed before the copy is added. Both parts carry the same name,
        // so the inner component ends with exactly one port of that name.
        innerComponent.AssemblyPorts.Remove(innerPortPart);
        innerComponent.AssemblyPorts.Add(portPartCopy);

        ((GraphicalComponent.AssemblyPortCollection)innerGraphicalComponent.AssemblyPorts).SynchronizeWithTechnicalEntityPart();
        ((GraphicalComponent.AssemblyPortCollection)outerGraphicalComposition.AssemblyPorts).SynchronizeWithTechnicalEntityPart();
      }

      ((GraphicalComponent.AssemblyPortCollection)innerGraphicalComponent.AssemblyPorts).MoveTo(innerGraphicalAssemblyPort, (GraphicalComponent.AssemblyPortCollection)outerGraphicalComposition.AssemblyPorts);

      // The replacement graphical port for the inner component takes the old port's position. The
      // old graphical port has already moved to the outer composition.
      GraphicalAssemblyPort newGraphicalAssemblyPort = innerGraphicalComponent.AssemblyPorts.AddAssemblyPort(portPartCopy, innerGraphicalAssemblyPort.Position);
      newGraphicalAssemblyPort.Color = Color.FromArgb(innerGraphicalAssemblyPort.Color.ToArgb());

      if (innerGraphicalAssemblyPort.AssemblyPortPart.CheckGetTarget() && innerGraphicalAssemblyPort.AssemblyPortPartTarget != null &&
          innerGraphicalAssemblyPort.AssemblyPortPartTarget.DelegateToPort.CheckGetTarget() && innerGraphicalAssemblyPort.AssemblyPortPartTarget.DelegateToPortTarget != null)
      {
        // set up new graphical delegation port 
        #region graphical delegation port
        GraphicalDelegationPort newGraphicalDelegationPort = null;

        if (PortContainsIsServiceInterfaces(newGraphicalAssemblyPort))
        {
          newGraphicalDelegationPort = newCompositionDiagram.DelegationPorts.AddDelegationPort(innerGraphicalAssemblyPort.AssemblyPortPartTarget.DelegateToPortTarget);
          newGraphicalDelegationPort.Color = Color.FromArgb(innerGraphicalAssemblyPort.Color.ToArgb());
          newGraphicalDelegationPort.Position = GetDelegationPortDefaultPosition(newGraphicalAssemblyPort);
        }
        #endregion

        // set alignment and edge position on selection border for inner (old) assembly port
        #region modify alignment and edge position of inner port
        float portPosition = 0;

        switch (newGraphicalAssemblyPort.Alignment)
        {
          case PortAlignment.Left:
            // The port's offset from the selection origin is converted into a percentage of the
            // bounds edge, assuming a margin of 100 units. For example, Y = 250 with height 300
            // gives (250 - 100) * 100 / 300 = 50, so the port sits halfway along the edge.
            portPosition = (innerGraphicalAssemblyPort.Position.Y - 100) * 100 / bounds.Height;
            break;
          case PortAlignment.Right:
            portPosition = (innerGraphicalAssemblyPort.Position.Y - 100) * 100 / bounds.Height;
            break;
          case PortAlignment.Top:
            portPosition = (innerGraphicalAssemblyPort.Position.X - 100) * 100 / bounds.Width;
            break;
          case PortAlignment.Bottom:
            portPosition = (innerGraphicalAssemblyPort.Position.X - 100) * 100 / bounds.Width;
            break;
          default:
            // Ports without a known alignment are centred on their edge.
            portPosition = 50;
            break;
        }

        // The moved outer port is placed on the new composition's border, on the same side as the
        // inner port that replaces it.
        innerGraphicalAssemblyPort.SetEdgePosition(newGraphicalAssemblyPort.Alignment, portPosition);
        #endregion

        if (newGraphicalDelegationPort != null)
        {
          // create delegation connection  
          GraphicalDelegationConnection newGraphicalDelegationConnection = newCompositionDiagram.PortConnections.AddNewDelegationConnection(newGraphicalAssemblyPort, newGraphicalDelegationPort);
          newGraphicalDelegationConnection.Color = Color.FromArgb(innerGraphicalAssemblyPort.Color.ToArgb());
        }

        // Fixed TIS EC2372:  GraphicalAssemblyConnections should be displayed normally again after converting a selection with a subset of GraphicalAssemblyPorts to a new composition.
        //                     All GraphicalAssemblyConnections that connect the old GraphicalAssemblyPort must now point to the newly created GraphicalAssemblyPort that contains the copied AssemblyPortPart.
        foreach (GraphicalPortConnection graphicalPortConnection in newCompositionDiagram.PortConnections)
        {
          if (graphicalPortConnection is GraphicalAssemblyConnection)
          {
            GraphicalAssemblyConnection graphicalAssemblyConnection = (GraphicalAssemblyConnection)graphicalPortConnection;

            // After the move, every assembly connection inside the new diagram that still
            // references the original part must point to the copy, or the inner connections would
            // dangle once the original belongs to the outer composition.
            if (graphicalAssemblyConnection.AssemblyConnectionTarget.FirstEnd.PortTarget == innerPortPart)
            {
              graphicalAssemblyConnection.AssemblyConnectionTarget.FirstEnd.Port.Update(ObjectReference.CreateTemporaryReference(portPartCopy));
            }

            if (graphicalAssemblyConnection.AssemblyConnectionTarget.SecondEnd.PortTarget == innerPortPart)
            {
              graphicalAssemblyConnection.AssemblyConnectionTarget.SecondEnd.Port.Update(ObjectReference.CreateTemporaryReference(portPartCopy));
            }

            if (graphicalAssemblyConnection.SourcePortTarget == innerGraphicalAssemblyPort)
            {
              // The new graphical port also has to register the connection in its own list,
              // because updating the connection's end does not add it there.
              graphicalAssemblyConnection.SourcePort.Update(ObjectReference.CreateTemporaryReference(newGraphicalAssemblyPort));
              graphicalAssemblyConnection.SourcePortTarget.AssemblyConnections.Add(new ObjectReference(graphicalAssemblyConnection));
            }
            else if (graphicalAssemblyConnection.DestinationPortTarget == innerGraphicalAssemblyPort)
            {
              graphicalAssemblyConnection.DestinationPort.Update(ObjectReference.CreateTemporaryReference(newGraphicalAssemblyPort));
              graphicalAssemblyConnection.DestinationPortTarget.AssemblyConnections.Add(new ObjectReference(graphicalAssemblyConnection));
            }
          }
        }
      }
      else
      {
        // A port with no delegation target, or any missing reference, aborts the whole conversion
        // instead of leaving it half done.
        throw new EntitySychronizationException("Unable to lead through assembly-port.");
      }
    }
    else
    {
      throw new EntitySychronizationException("Unable to lead through assembly-port.");
    }

    return innerGraphicalAssemblyPort;
  }

  /// <summary>
  /// Method calculating the bounds that span around a group of elements (mostly used for selection of elements)
  /// </summary>
  /// <param name="graphicalSubset">The elements to span.</param>
  private RectangleF CalculateBounds(List<IIdentifiable> graphicalSubset)
  {
    // find bounds of all graphical components in selection: 
    float minX = float.NaN;
    float maxX = float.NaN;
    float minY = float.NaN;
    float maxY = float.NaN;

    foreach (IEntityContainer entity in graphicalSubset)
    {
      if (entity is IDiagramElement)
      {
        IDiagramElement diagramElement = (IDiagramElement)entity;

        // A NaN value marks "not set yet". Equals is used because NaN == NaN is false, while
        // float.Equals treats two NaN values as equal.
        if (minX.Equals(float.NaN) || diagramElement.Position.X < minX)
        {
          minX = diagramElement.Position.X;
        }

        if (maxX.Equals(float.NaN) || diagramElement.Position.X + diagramElement.Size.Width > maxX)
        {
          maxX = diagramElement.Position.X + diagramElement.Size.Width;
        }

        if (minY.Equals(float.NaN) || diagramElement.Position.Y < minY)
        {
          minY = diagramElement.Position.Y;
        }

        if (maxY.Equals(float.NaN) || diagramElement.Position.Y + diagramElement.Size.Height > maxY)
        {
          maxY = diagramElement.Position.Y + diagramElement.Size.Height;
        }
      }
    }

    // With no diagram elements in the subset, every field stays NaN.
    return new RectangleF(minX, minY, maxX - minX, maxY - minY);
  }

  /// <summary>
  /// Method for all checks and logic invocations that have to be done to find a default position of the GraphicalAssemblyPort
  /// </summary>
  /// <param name="graphicalAssemblyPort">The port the default position is relative to.</param>
  private PointF GetDelegationPortDefaultPosition(GraphicalAssemblyPort graphicalAssemblyPort)
  {
    PointF retVal = PointF.Empty;
    switch (graphicalAssemblyPort.Alignment)
    {
      case PortAlignment.Left:
        // The delegation port is placed 40 units outward from the assembly port, on the side given
        // by its alignment. Unknown alignments are offset diagonally.
        retVal.X = graphicalAssemblyPort.Position.X - 40;
        retVal.Y = graphicalAssemblyPort.Position.Y;
        break;
      case PortAlignment.Right:
        retVal.X = graphicalAssemblyPort.Position.X + 40;
        retVal.Y = graphicalAssemblyPort.Position.Y;
        break;
      case PortAlignment.Top:
        retVal.X = graphicalAssemblyPort.Position.X;
        retVal.Y = graphicalAssemblyPort.Position.Y - 40;
        break;
      case PortAlignment.Bottom:
        retVal.X = graphicalAssemblyPort.Position.X;
        retVal.Y = graphicalAssemblyPort.Position.Y + 40;
        break;
      default:
        retVal.X = graphicalAssemblyPort.Position.X + 40;
        retVal.Y = graphicalAssemblyPort.Position.Y + 40;
        break;
    }
    return retVal;
  }

  /// <summary>
  /// Creates a new selector between the components of the two ports and connects it to both ports
  /// </summary>
  /// <param name="sourcePort">The first port to connect.</param>
  /// <param name="destinationPort">The second port to connect.</param>
  /// <returns>The newly created selector.</returns>
  public GraphicalSelector CreateSelectorToConnect(GraphicalAssemblyPort sourcePort, GraphicalAssemblyPort destinationPort)
  {
    // Set up the selection of two components that shall be combined to a new Selector
    List<IIdentifiable> graphicalSubset = new List<IIdentifiable>(2);
    graphicalSubset.Add(sourcePort.Component);
    graphicalSubset.Add(destinationPort.Component);

    // find bounds of all graphical components in selection: 
    RectangleF bounds = CalculateBounds(graphicalSubset);

    // This centres a selector of 100 by 75 units in the combined bounds of both components.
    GraphicalSelector newGraphicalSelector = SoftwareComponents.AddNewSelector(new PointF(bounds.X + (bounds.Width - 100) / 2, bounds.Y + (bounds.Height - 75) / 2));

    GraphicalAssemblyPort newSourcePort = newGraphicalSelector.AssemblyPorts.AddNewAssemblyPort(CalculateOptimalPortPositionOnSelector(sourcePort, newGraphicalSelector));
    GraphicalAssemblyPort newDestinationPort = newGraphicalSelector.AssemblyPorts.AddNewAssemblyPort(CalculateOptimalPortPositionOnSelector(destinationPort, newGraphicalSelector));

    CopyInterfacesFromPortToPort(sourcePort, newSourcePort);
    CopyInterfacesFromPortToPort(destinationPort, newDestinationPort);

    // The copied interfaces are reversed so that each selector port complements the port it
    // connects to.
    TwistAllInterfaces(newSourcePort);
    TwistAllInterfaces(newDestinationPort);

    EstablishInternalSelectorConnections(newGraphicalSelector, newSourcePort, newDestinationPort);

    // The outer connections are added only after the selector's internal wiring is in place.
    PortConnections.AddNewAssemblyConnection(sourcePort, newSourcePort);
    PortConnections.AddNewAssemblyConnection(destinationPort, newDestinationPort);

    return newGraphicalSelector;
  }

  }
}
