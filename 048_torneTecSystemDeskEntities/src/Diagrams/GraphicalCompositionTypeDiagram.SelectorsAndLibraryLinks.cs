/*
 * Validates and builds "selector" components that sit between two ports on a composition type
 * diagram, and refreshes part references when a library link changes. Each
 * CheckCreateSelectorToConnect overload runs an ordered chain of checks and reports failures
 * through DoErrorHandlingMethodCheck in the caller's error mode. CreateSelectorToConnect does no
 * validation of its own, so the matching check overload is its gate. It places a selector between
 * an assembly port's component and a delegation port and adds two selector ports at the nearest
 * edge points. It then gives them deep copies of the original interfaces, flips the modes on the
 * port facing the assembly side, pairs compatible opposite-mode interfaces with internal
 * delegations and finally wires the external assembly and delegation connections.
 */
namespace torneTec.SystemDesk.Entities.Diagrams
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Drawing.Design;

  using torneTec.Common.MessageHandler;
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.Diagrams.Exceptions;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

  /// <summary>
  /// Contains information about a graphical composition type diagram.
  /// </summary>
  public partial class GraphicalCompositionTypeDiagram : GraphicalDiagram, IGraphicalCompositionDiagram
  {
    /// <summary>
    /// Checks creating a selector which connects two ports.
    /// </summary>
    /// <param name="sourcePort">The first selected port.</param>
    /// <param name="destinationPort">The last selected port.</param>
    /// <param name="errorHandling">The error mode of that method.</param>
    /// <param name="messages">Additional message containers.</param>
    /// <returns>A value indicating whether order works.</returns>
    public bool CheckCreateSelectorToConnect(GraphicalAssemblyPort sourcePort, GraphicalAssemblyPort destinationPort, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Null ports are rejected before any error-mode handling applies, so callers cannot get a
      // plain false for a missing argument.
      DoAssert.IfArgumentNull(sourcePort, "sourcePort");
      DoAssert.IfArgumentNull(destinationPort, "destinationPort");

      // The result starts true and each check can only clear it. Checks combined with &= always
      // run their handler, so several messages can pile up; checks written as seemsToWork && ...
      // are skipped once an earlier check has failed.
      bool seemsToWork = true;

      // Because of the short-circuit, the library relevance check below is never reached for a
      // composition type that is not writeable.
      seemsToWork = seemsToWork && CompositionType.CheckIsWriteable(errorHandling, messages);

      if (this is GraphicalCompositionValueDiagram)
      {
        seemsToWork = seemsToWork && ((GraphicalCompositionValueDiagram)this).CheckLibraryRelevance(errorHandling, messages);
      }

      // Connecting a port to itself ends the check at once, so none of the later pair checks run
      // or add messages for this case.
      if (sourcePort == destinationPort)
      {
        // The static EntityBase overload is called with a null entity, unlike the instance calls
        // used for most other failures below.
        seemsToWork &= EntityBase.DoErrorHandlingMethodCheck(null, string.Format(Properties.SoftwareSystemsProperties.SoftwareSystemsResources.PortCantBeConnectedToItselfErrorProviderString, sourcePort), errorHandling, messages);
        return seemsToWork;
      }

      // These five checks are not guarded by seemsToWork, so a missing port target, faulty
      // interfaces and an existing connection can all be reported together in one call.
      if (!sourcePort.AssemblyPortPart.CheckGetTarget())
      {
        seemsToWork &= this.DoErrorHandlingMethodCheck(Properties.DiagramsProperties.DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
      }

      if (!destinationPort.AssemblyPortPart.CheckGetTarget())
      {
        seemsToWork &= this.DoErrorHandlingMethodCheck(Properties.DiagramsProperties.DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
      }

      if (sourcePort.ContainsFaultyInterfaces())
      {
        seemsToWork &= this.DoErrorHandlingMethodCheck(Properties.DiagramsProperties.DiagramsResources.InterfaceObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
      }

      if (destinationPort.ContainsFaultyInterfaces())
      {
        seemsToWork &= this.DoErrorHandlingMethodCheck(Properties.DiagramsProperties.DiagramsResources.InterfaceObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
      }

      if (GraphicalAssemblyConnection.PortsAreAlreadyConnected(sourcePort, destinationPort))
      {
        seemsToWork &= this.DoErrorHandlingMethodCheck(string.Format(Properties.SoftwareSystemsProperties.SoftwareSystemsResources.PortsAreAlreadyConnectedErrorProviderString, sourcePort, destinationPort), errorHandling, messages);
      }

      // From here on every check is guarded by seemsToWork, so only the first failure in the
      // remaining chain produces a message.
      if (seemsToWork && !sourcePort.AssemblyPortPartTarget.IsTypePartValueCorrectRecursively)
      {
        seemsToWork &= this.DoErrorHandlingMethodCheck(Properties.DiagramsProperties.DiagramsResources.SelectionContainsTechnicalEntitiesWithMissingLibraryTypeErrorProviderString, errorHandling, messages);
      }

      if (seemsToWork && !destinationPort.AssemblyPortPartTarget.IsTypePartValueCorrectRecursively)
      {
        seemsToWork &= this.DoErrorHandlingMethodCheck(Properties.DiagramsProperties.DiagramsResources.SelectionContainsTechnicalEntitiesWithMissingLibraryTypeErrorProviderString, errorHandling, messages);
      }

      if (seemsToWork)
      {
        // The request is refused if either port holds local mode declaration groups; the test
        // needs only one of the two ports to match.
        if (sourcePort.ContainsLocalModeDeclarationGroups() || destinationPort.ContainsLocalModeDeclarationGroups())
        {
          seemsToWork &= this.DoErrorHandlingMethodCheck(Properties.SoftwareSystemsProperties.SoftwareSystemsResources.NoAutomaticSelectorForModeDeclarationGroupsWithoutLibraryTypeErrorProviderString, errorHandling, messages);
        }
      }

      if (seemsToWork)
      {
        // Only the four connectivity values tested below turn into errors; any other value
        // returned by the validation leaves seemsToWork unchanged.
        var connectionResult = GraphicalAssemblyConnection.ValidateAssemblyConnection(sourcePort, destinationPort);

        if (connectionResult.PortConnectivity == SoftwareSystems.Connection.PortConnectivity.PortHasWrongParent)
        {
          seemsToWork = seemsToWork && this.DoErrorHandlingMethodCheck(string.Format(Properties.SoftwareSystemsProperties.SoftwareSystemsResources.PortHasWrongParentErrorProviderString, sourcePort, destinationPort), errorHandling, messages);
        }
        else if (connectionResult.PortConnectivity == SoftwareSystems.Connection.PortConnectivity.PortsHaveIncompatibleInterfaces)
        {
          seemsToWork = seemsToWork && this.DoErrorHandlingMethodCheck(string.Format(Properties.SoftwareSystemsProperties.SoftwareSystemsResources.PortsHaveIncompatibleInterfacesErrorProviderString, sourcePort, destinationPort), errorHandling, messages);
        }
        else if (connectionResult.PortConnectivity == SoftwareSystems.Connection.PortConnectivity.PortsHaveDifferentNumbersOfInterfaces)
        {
          seemsToWork = seemsToWork && this.DoErrorHandlingMethodCheck(string.Format(Properties.SoftwareSystemsProperties.SoftwareSystemsResources.PortsHaveDifferentNumbersOfInterfacesErrorProviderString, sourcePort, destinationPort), errorHandling, messages);
        }
        else if (connectionResult.PortConnectivity == SoftwareSystems.Connection.PortConnectivity.PortsBelongToSameSelector)
        {
          seemsToWork = seemsToWork && this.DoErrorHandlingMethodCheck(string.Format(Properties.SoftwareSystemsProperties.SoftwareSystemsResources.PortsBelongToSameSelectorErrorProviderString, sourcePort, destinationPort), errorHandling, messages);
        }
      }

      // Connection-level problems come before usage conflicts; a pair already joined through a
      // selector is reported before any client or mode receiver conflict is looked at.
      if (seemsToWork && GraphicalAssemblyConnection.PortsAreAlreadyConnectedBySelector(sourcePort, destinationPort))
      {
        seemsToWork = seemsToWork && this.DoErrorHandlingMethodCheck(string.Format(Properties.SoftwareSystemsProperties.SoftwareSystemsResources.PortsAreAlreadyConnectedBySelectorErrorProviderString, sourcePort, destinationPort), errorHandling, messages);
      }

      // Reported through the static EntityBase overload with a null entity, like the mode receiver
      // case below.
      if (seemsToWork && GraphicalAssemblyConnection.ClientIsAlreadyInUse(sourcePort, destinationPort))
      {
        seemsToWork &= EntityBase.DoErrorHandlingMethodCheck(null, string.Format(Properties.SoftwareSystemsProperties.SoftwareSystemsResources.PortContainsAlreadyConnectedClientsErrorProviderString, sourcePort, destinationPort), errorHandling, messages);
      }

      if (seemsToWork && GraphicalAssemblyConnection.ModeReceiverIsAlreadyInUse(sourcePort, destinationPort))
      {
        seemsToWork &= EntityBase.DoErrorHandlingMethodCheck(null, string.Format(Properties.SoftwareSystemsProperties.SoftwareSystemsResources.PortContainsAlreadyConnectedModeReceiversErrorProviderString, sourcePort, destinationPort), errorHandling, messages);
      }

      if (seemsToWork && !sourcePort.AssemblyPortPartTarget.IsTypePartValueCorrectRecursively)
      {
        seemsToWork &= this.DoErrorHandlingMethodCheck(Properties.DiagramsProperties.DiagramsResources.SelectionContainsTechnicalEntitiesWithMissingLibraryTypeErrorProviderString, errorHandling, messages);
      }

      if (seemsToWork && !destinationPort.AssemblyPortPartTarget.IsTypePartValueCorrectRecursively)
      {
        seemsToWork &= this.DoErrorHandlingMethodCheck(Properties.DiagramsProperties.DiagramsResources.SelectionContainsTechnicalEntitiesWithMissingLibraryTypeErrorProviderString, errorHandling, messages);
      }

      return seemsToWork;
    }

    /// <summary>
    /// Creates a selector which connects two ports.
    /// </summary>
    /// <param name="assemblyPort">The first selected port.</param>
    /// <param name="delegationPort">The last selected port.</param>
    /// <returns>The created selector.</returns>
    public GraphicalSelector CreateSelectorToConnect(GraphicalAssemblyPort assemblyPort, GraphicalDelegationPort delegationPort)
    {
      // Capacity two holds exactly the component that owns the assembly port and the delegation
      // port, so the computed bounds enclose both.
      List<IIdentifiable> graphicalElementsToEncapsulate = new List<IIdentifiable>(2);
      graphicalElementsToEncapsulate.Add(assemblyPort.Component);
      graphicalElementsToEncapsulate.Add(delegationPort);

      RectangleF selectorBounds = CalculateBounds(graphicalElementsToEncapsulate);
      // The selector is placed so that a 100 by 75 extent is centered in the bounds: with bounds
      // X=0, Y=0, Width=300, Height=175 the position is (0 + 200/2, 0 + 100/2) = (100, 50).
      GraphicalSelector newSelector = SoftwareComponents.AddNewSelector(new PointF((selectorBounds.X + ((selectorBounds.Width - 100) / 2)), (selectorBounds.Y + ((selectorBounds.Height - 75) / 2))));

      // The selector must exist before its ports are added, because the port positions are
      // computed from the new selector's position, size and edges.
      GraphicalAssemblyPort newAssemblyPort = newSelector.AssemblyPorts.AddNewAssemblyPort(CalculateOptimalPortPositionOnSelector(assemblyPort, newSelector));
      // The second selector port is an assembly port as well, even though it faces the delegation
      // port; it becomes the source of the delegation connection added at the end.
      GraphicalAssemblyPort newDelegationAssemblyPort = newSelector.AssemblyPorts.AddNewAssemblyPort(CalculateOptimalPortPositionOnSelector(delegationPort, newSelector));

      // All Interfaces of old ports are added to new ports. Therefore the new ports are in the same state as the old that they were replaced by.
      // We clone the interfaces so all changes become independet from each other.
      CopyInterfacesFromPortToPort(assemblyPort, newAssemblyPort);
      CopyInterfacesFromPortToPort(delegationPort, newDelegationAssemblyPort);

      // Now all Inferfaces are twisted (from provided to required and vice versa) in the Port on the selector facing the assembly port;
      // the Port to delegate to stays without twisting.
      TwistAllInterfaces(newAssemblyPort);

      // Compatible interfaces of opposite mode on the two selector ports are connected with interface delegations.
      EstablishInternalSelectorConnections(newSelector, newAssemblyPort, newDelegationAssemblyPort);

      // At last the connections must be created between the ports of the Selector to connect two ports:
      PortConnections.AddNewAssemblyConnection(assemblyPort, newAssemblyPort);
      // Argument order is selector port first, outer delegation port second, the reverse of the
      // assembly connection above, where the existing port comes first.
      PortConnections.AddNewDelegationConnection(newDelegationAssemblyPort, delegationPort);

      // The selector is returned with its ports, internal delegations and both outer connections
      // already in place.
      return newSelector;
    }

    /// <summary>
    /// Checks creating a selector which connects two ports.
    /// </summary>
    /// <param name="assemblyPort">The first selected port.</param>
    /// <param name="delegationPort">The last selected port.</param>
    /// <param name="errorHandling">The error mode of that method.</param>
    /// <param name="messages">Additional message containers.</param>
    /// <returns>A value indicating whether order works.</returns>
    public bool CheckCreateSelectorToConnect(GraphicalAssemblyPort assemblyPort, GraphicalDelegationPort delegationPort, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // This overload pairs an assembly port with a delegation port and is the gate for
      // CreateSelectorToConnect; it mirrors the port-to-port overload but skips the same-port
      // test.
      DoAssert.IfArgumentNull(assemblyPort, "assemblyPort");
      DoAssert.IfArgumentNull(delegationPort, "delegationPort");

      bool seemsToWork = true;

      seemsToWork = seemsToWork && CompositionType.CheckIsWriteable(errorHandling, messages);

      // Value diagrams additionally need their library relevance check to pass; other composition
      // diagrams skip it.
      if (this is GraphicalCompositionValueDiagram)
      {
        seemsToWork = seemsToWork && ((GraphicalCompositionValueDiagram)this).CheckLibraryRelevance(errorHandling, messages);
      }

      // As in the port-to-port overload, both port references are checked here. Both port kinds
      // are resolved later in this method.
      if (!assemblyPort.AssemblyPortPart.CheckGetTarget())
      {
        seemsToWork &= this.DoErrorHandlingMethodCheck(Properties.DiagramsProperties.DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
      }

      if (!delegationPort.DelegationPortPart.CheckGetTarget())
      {
        seemsToWork &= this.DoErrorHandlingMethodCheck(Properties.DiagramsProperties.DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
      }

      if (assemblyPort.ContainsFaultyInterfaces())
      {
        seemsToWork &= this.DoErrorHandlingMethodCheck(Properties.DiagramsProperties.DiagramsResources.InterfaceObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
      }

      if (delegationPort.ContainsFaultyInterfaces())
      {
        seemsToWork &= this.DoErrorHandlingMethodCheck(Properties.DiagramsProperties.DiagramsResources.InterfaceObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
      }

      // Existing-connection and selector checks in this overload go through
      // GraphicalDelegationConnection rather than the assembly connection helpers used by the
      // port-to-port overload.
      if (GraphicalDelegationConnection.PortsAreAlreadyConnected(assemblyPort, delegationPort))
      {
        seemsToWork &= this.DoErrorHandlingMethodCheck(string.Format(Properties.SoftwareSystemsProperties.SoftwareSystemsResources.PortsAreAlreadyConnectedErrorProviderString, assemblyPort, delegationPort), errorHandling, messages);
      }

      if (seemsToWork && !assemblyPort.AssemblyPortPartTarget.IsTypePartValueCorrectRecursively)
      {
        seemsToWork &= this.DoErrorHandlingMethodCheck(Properties.DiagramsProperties.DiagramsResources.SelectionContainsTechnicalEntitiesWithMissingLibraryTypeErrorProviderString, errorHandling, messages);
      }

      // The delegation port's type part is checked through DelegationPortPartTarget, the
      // counterpart of AssemblyPortPartTarget on the assembly side.
      if (seemsToWork && !delegationPort.DelegationPortPartTarget.IsTypePartValueCorrectRecursively)
      {
        seemsToWork &= this.DoErrorHandlingMethodCheck(Properties.DiagramsProperties.DiagramsResources.SelectionContainsTechnicalEntitiesWithMissingLibraryTypeErrorProviderString, errorHandling, messages);
      }

      if (seemsToWork)
      {
        if (assemblyPort.ContainsLocalModeDeclarationGroups() || delegationPort.ContainsLocalModeDeclarationGroups())
        {
          seemsToWork &= this.DoErrorHandlingMethodCheck(Properties.SoftwareSystemsProperties.SoftwareSystemsResources.NoAutomaticSelectorForModeDeclarationGroupsWithoutLibraryTypeErrorProviderString, errorHandling, messages);
        }
      }

      if (seemsToWork)
      {
        // Only three connectivity results are treated as errors here; unlike the port-to-port
        // overload, PortsBelongToSameSelector is not tested.
        var connectionResult = GraphicalDelegationConnection.ValidateDelegationConnection(assemblyPort, delegationPort);
        if (connectionResult.PortConnectivity == SoftwareSystems.Connection.PortConnectivity.PortHasWrongParent)
        {
          seemsToWork = seemsToWork && this.DoErrorHandlingMethodCheck(string.Format(Properties.SoftwareSystemsProperties.SoftwareSystemsResources.PortHasWrongParentErrorProviderString, assemblyPort, delegationPort), errorHandling, messages);
        }
        else if (connectionResult.PortConnectivity == SoftwareSystems.Connection.PortConnectivity.PortsHaveIncompatibleInterfaces)
        {
          seemsToWork = seemsToWork && this.DoErrorHandlingMethodCheck(string.Format(Properties.SoftwareSystemsProperties.SoftwareSystemsResources.PortsHaveIncompatibleInterfacesErrorProviderString, assemblyPort, delegationPort), errorHandling, messages);
        }
        else if (connectionResult.PortConnectivity == SoftwareSystems.Connection.PortConnectivity.PortsHaveDifferentNumbersOfInterfaces)
        {
          seemsToWork = seemsToWork && this.DoErrorHandlingMethodCheck(string.Format(Properties.SoftwareSystemsProperties.SoftwareSystemsResources.PortsHaveDifferentNumbersOfInterfacesErrorProviderString, assemblyPort, delegationPort), errorHandling, messages);
        }
      }

      if (seemsToWork && GraphicalDelegationConnection.PortsAreAlreadyConnectedBySelector(assemblyPort, delegationPort))
      {
        seemsToWork = seemsToWork && this.DoErrorHandlingMethodCheck(string.Format(Properties.SoftwareSystemsProperties.SoftwareSystemsResources.PortsAreAlreadyConnectedBySelectorErrorProviderString, assemblyPort, delegationPort), errorHandling, messages);
      }

      if (seemsToWork && GraphicalDelegationConnection.ClientIsAlreadyInUse(assemblyPort, delegationPort))
      {
        seemsToWork &= EntityBase.DoErrorHandlingMethodCheck(null, string.Format(Properties.SoftwareSystemsProperties.SoftwareSystemsResources.PortContainsAlreadyConnectedClientsErrorProviderString, assemblyPort, delegationPort), errorHandling, messages);
      }

      if (seemsToWork && GraphicalDelegationConnection.ModeReceiverIsAlreadyInUse(assemblyPort, delegationPort))
      {
        seemsToWork &= EntityBase.DoErrorHandlingMethodCheck(null, string.Format(Properties.SoftwareSystemsProperties.SoftwareSystemsResources.PortContainsAlreadyConnectedModeReceiversErrorProviderString, assemblyPort, delegationPort), errorHandling, messages);
      }

      // True means every check in the chain passed; with a non-throwing error mode, false comes
      // with the first messages that were raised.
      return seemsToWork;
    }

    /// <summary>
    ///  Calculates the optimal position for the Port at the Selector.
    /// </summary>
    /// <param name="connectedPort">The port connected with the new version.</param>
    /// <param name="newSelector">The selector which was created.</param>
    /// <returns>The calculated position.</returns>
    private PointF CalculateOptimalPortPositionOnSelector(GraphicalPort connectedPort, GraphicalSelector newSelector)
    {
      // Candidates are the midpoints of the selector's four edges; the nearest one to the
      // connected port wins.
      PointF resultPosition = PointF.Empty;

      PointF topPosition, rightPosition, bottomPosition, leftPosition;

      topPosition = new PointF(newSelector.Position.X + (newSelector.Size.Width / 2), newSelector.TopEdge);
      rightPosition = new PointF(newSelector.RightEdge, newSelector.Position.Y + (newSelector.Size.Height / 2));
      bottomPosition = new PointF(newSelector.Position.X + (newSelector.Size.Width / 2), newSelector.BottomEdge);
      leftPosition = new PointF(newSelector.LeftEdge, newSelector.Position.Y + (newSelector.Size.Height / 2));

      // Top and bottom candidates slide to the port's X only when that X lies strictly inside the
      // selector's width shrunk by 15 on each side; for a selector at X=100 with width 100, a port
      // at X=130 is inside 115..185, so both candidates move to X=130.
      if (connectedPort.Position.X > newSelector.Position.X + 15)
      {
        if (connectedPort.Position.X < newSelector.Position.X + newSelector.Size.Width - 15)
        {
          topPosition.X = connectedPort.Position.X;
          bottomPosition.X = connectedPort.Position.X;
        }
      }

      // The same 15-unit margin applies vertically: left and right candidates follow the port's Y
      // only when it is strictly inside the narrowed height, otherwise they stay at the edge
      // midpoints.
      if (connectedPort.Position.Y > newSelector.Position.Y + 15)
      {
        if (connectedPort.Position.Y < newSelector.Position.Y + newSelector.Size.Height - 15)
        {
          rightPosition.Y = connectedPort.Position.Y;
          leftPosition.Y = connectedPort.Position.Y;
        }
      }

      // Comparisons use strict less-than, so on equal distances the earlier candidate is kept,
      // giving the tie order top, left, bottom, right.
      resultPosition = topPosition;
      if (Distance(connectedPort.Position, leftPosition) < Distance(connectedPort.Position, resultPosition))
      {
        resultPosition = leftPosition;
      }

      if (Distance(connectedPort.Position, bottomPosition) < Distance(connectedPort.Position, resultPosition))
      {
        resultPosition = bottomPosition;
      }

      if (Distance(connectedPort.Position, rightPosition) < Distance(connectedPort.Position, resultPosition))
      {
        resultPosition = rightPosition;
      }

      return resultPosition;
    }

    /// <summary>
    ///  Calculates the distance of two points.
    /// </summary>
    /// <param name="point1">The first point.</param>
    /// <param name="point2">The second point.</param>
    /// <returns>The calculated distance.</returns>
    private double Distance(PointF point1, PointF point2)
    {
      // Plain Euclidean distance; the float differences are squared and summed before the square
      // root, and callers only compare results, never store them.
      return Math.Sqrt(((point1.X - point2.X) * (point1.X - point2.X)) + ((point1.Y - point2.Y) * (point1.Y - point2.Y)));
    }

    /// <summary>
    /// Copies all interfaces of a graphical port to another graphical port. The copied interfaces are cloned.
    /// </summary>
    /// <param name="oldPort">The port to copy from.</param>
    /// <param name="newPort">The port to copy to.</param>
    private void CopyInterfacesFromPortToPort(GraphicalPort oldPort, GraphicalPort newPort)
    {
      // Each interface target is deep copied, so later mode changes on the new port do not reach
      // the interfaces of the source port.
      foreach (GraphicalInterface graphicalInterface in oldPort.Interfaces)
      {
        // The cast assumes DeepCopy returns an InterfacePart; any other result would throw
        // InvalidCastException.
        SoftwareSystems.Interface.InterfacePart newInterface = (SoftwareSystems.Interface.InterfacePart)graphicalInterface.InterfacePartTarget.DeepCopy();

        // Copies are sorted by interface kind and mode: client-server into Server or Clients,
        // sender-receiver into Sender or Receiver, mode switch into ModeSender or ModeReceiver.
        // Any other kind, or any mode other than Provided or Required, is not added at all.
        if (newInterface is SoftwareSystems.Interface.ClientServerInterfacePart)
        {
          if (newInterface.InterfaceMode == SoftwareSystems.Interface.InterfaceClass.Provided)
          {
            newPort.PortPartTarget.Server.Add((SoftwareSystems.Interface.ClientServerInterfacePart)newInterface);
          }
          else if (newInterface.InterfaceMode == SoftwareSystems.Interface.InterfaceClass.Required)
          {
            newPort.PortPartTarget.Clients.Add((SoftwareSystems.Interface.ClientServerInterfacePart)newInterface);
          }
        }
        else if (newInterface is SoftwareSystems.Interface.SenderReceiverInterfacePart)
        {
          if (newInterface.InterfaceMode == SoftwareSystems.Interface.InterfaceClass.Provided)
          {
            newPort.PortPartTarget.Sender.Add((SoftwareSystems.Interface.SenderReceiverInterfacePart)newInterface);
          }
          else if (newInterface.InterfaceMode == SoftwareSystems.Interface.InterfaceClass.Required)
          {
            newPort.PortPartTarget.Receiver.Add((SoftwareSystems.Interface.SenderReceiverInterfacePart)newInterface);
          }
        }
        else if (newInterface is SoftwareSystems.Interface.ModeSwitchInterfacePart)
        {
          if (newInterface.InterfaceMode == SoftwareSystems.Interface.InterfaceClass.Provided)
          {
            newPort.PortPartTarget.ModeSender.Add((SoftwareSystems.Interface.ModeSwitchInterfacePart)newInterface);
          }
          else if (newInterface.InterfaceMode == SoftwareSystems.Interface.InterfaceClass.Required)
          {
            newPort.PortPartTarget.ModeReceiver.Add((SoftwareSystems.Interface.ModeSwitchInterfacePart)newInterface);
          }
        }
      }
    }

    /// <summary>
    /// Twists all Interfaces Requireds to Provideds and vice versa within one port.
    /// </summary>
    /// <param name="port">The port to twist the interfaces from.</param>
    private void TwistAllInterfaces(GraphicalAssemblyPort port)
    {
      // The loop runs over a snapshot copy of port.Interfaces rather than the live collection.
      List<GraphicalInterface> interfaces = new List<GraphicalInterface>(port.Interfaces);
      foreach (GraphicalInterface graphicalInterface in interfaces)
      {
        SoftwareSystems.Interface.InterfacePart twistInterface = graphicalInterface.InterfacePartTarget;

        // Provided and Required swap; any other mode value is left as it is.
        if (twistInterface.InterfaceMode == SoftwareSystems.Interface.InterfaceClass.Provided)
        {
          twistInterface.InterfaceMode = SoftwareSystems.Interface.InterfaceClass.Required;
        }
        else if (twistInterface.InterfaceMode == SoftwareSystems.Interface.InterfaceClass.Required)
        {
          twistInterface.InterfaceMode = SoftwareSystems.Interface.InterfaceClass.Provided;
        }
      }
    }

    /// <summary>
    /// Establishes the internal selector connections between the new ports created by selector.
    /// </summary>
    /// <param name="graphicalSelector">The selector which was created.</param>
    /// <param name="graphicalSourcePort">The old port to take the interface from.</param>
    /// <param name="graphicalDestinationPort">The old port to take the interface from.</param>
    private void EstablishInternalSelectorConnections(GraphicalSelector graphicalSelector, GraphicalAssemblyPort graphicalSourcePort, GraphicalAssemblyPort graphicalDestinationPort)
    {
      SoftwareSystems.Port.AssemblyPortPart sourcePart = graphicalSourcePort.AssemblyPortPartTarget;
      SoftwareSystems.Port.AssemblyPortPart destinationPart = graphicalDestinationPort.AssemblyPortPartTarget;

      // Tracks interfaces already paired, so each interface takes part in at most one internal
      // delegation.
      List<SoftwareSystems.Interface.InterfacePart> addedInterfaces = new List<SoftwareSystems.Interface.InterfacePart>();

      foreach (SoftwareSystems.Interface.InterfacePart sourceInterface in sourcePart.Interfaces)
      {
        foreach (SoftwareSystems.Interface.InterfacePart destinationInterface in destinationPart.Interfaces)
        {
          // Pairing is greedy in iteration order. If source interfaces A and B both match
          // destination X, A is met first and takes X, and B gets no delegation. Pairing depends
          // on the flipped modes, so this must run after the twist step in
          // CreateSelectorToConnect.
          if (sourceInterface.HasOpositeInterfaceMode(destinationInterface) && sourceInterface.IsCompatibleInterface(destinationInterface) && !addedInterfaces.Contains(sourceInterface) && !addedInterfaces.Contains(destinationInterface))
          {
            // The delegation is recorded on the selector's software component part, linking each
            // interface together with the port part that owns it.
            graphicalSelector.SelectorSoftwareComponentPartTarget.InterfaceDelegations.AddNewDelegationConnection(sourceInterface, sourcePart, destinationInterface, destinationPart);
            addedInterfaces.Add(sourceInterface);
            addedInterfaces.Add(destinationInterface);
          }
        }
      }
    }

    /// <summary>
    /// Gets the qualified name of the element.
    /// </summary>
    /// <returns>The qualified name.</returns>
    private Pathname GetQualifiedName()
    {
      // Without a name the result is an empty Pathname. With a name but no available composition
      // type, the name alone is used; otherwise the name is appended to the composition type's
      // qualified name.
      if (CheckGetName())
      {
        if (CheckGetCompositionType() && CompositionType != null)
        {
          return CompositionType.QualifiedName.AppendPathSegment(Name);
        }

        return new Pathname(Name);
      }

      return new Pathname();
    }

    /// <summary>
    /// Executed if a library link of a graphical element diagram was disabled.
    /// </summary>
    /// <param name="entityPart">The entity part that was changed.</param>
    /// <param name="copyProtocol">The copy protocol which is associated with the change.</param>
    internal override void DisableLibraryLink(EntityPart entityPart, ICopyProtocol copyProtocol)
    {
      DoAssert.IfArgumentNull(entityPart, "entityPart");

      // The first branch applies only when the changed part is the composition part whose type is
      // this diagram's own CompositionType; then the whole diagram refreshes its part references.
      if (entityPart is SoftwareSystems.SoftwareComponent.CompositionPart && ((SoftwareSystems.SoftwareComponent.CompositionPart)entityPart).CompositionEntityType == CompositionType)
      {
        // A refresh that reports failure is turned into an exception, so a partial update is never
        // passed over silently.
        if (!UpdatePartReferences(copyProtocol))
        {
          throw new UpdatePartReferencesException(string.Format("Some parts of {0} could not be updated", this));
        }
      }
      else if (entityPart is SoftwareSystems.SoftwareComponent.SoftwareComponentPart && SoftwareComponents.ShowsSoftwareComponent((SoftwareSystems.SoftwareComponent.SoftwareComponentPart)entityPart))
      {
        // The graphical component is looked up only after ShowsSoftwareComponent has confirmed it
        // is on this diagram.
        GraphicalComponent affectedComponent = SoftwareComponents.FindGraphicalSoftwareComponent((SoftwareSystems.SoftwareComponent.SoftwareComponentPart)entityPart);

        if (!affectedComponent.UpdatePartReferences(copyProtocol))
        {
          throw new UpdatePartReferencesException(string.Format("Some parts of {0} could not be updated", affectedComponent));
        }
      }
    }

    /// <summary>
    /// Executed if a library link of a graphical element diagram was enabled.
    /// </summary>
    /// <param name="entityPart">The entity part that was changed.</param>
    /// <param name="copyProtocol">The copy protocol which is associated with the change.</param>
    internal override void EnableLibraryLink(EntityPart entityPart, ICopyProtocol copyProtocol)
    {
      // Enabling a link needs the same reference refresh as disabling one, so both directions
      // share a single implementation.
      DisableLibraryLink(entityPart, copyProtocol);
    }
  }
}
