using System.Collections.Generic;
using System.Drawing;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Diagrams.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.Properties.DiagramsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.Diagrams
{
    /// <summary>
    /// <para>This is a standard diagram that displays components (<see cref="GraphicalComponent"/>) and their ports (<see cref="GraphicalPort"/>) of a given software composition. </para>
    /// </summary>
    public partial class GraphicalCompositionTypeDiagram : GraphicalDiagram, IGraphicalCompositionDiagram
    {

        #region "Restoring links to technical entities after paste"
        /// <summary>
        /// Restores model links for pasted elements from the auxiliary references that were kept
        /// when they were copied. Any element, port or interface without a resolvable auxiliary
        /// target aborts the paste with a DiagramCopyException; elements of other types are
        /// ignored.
        /// </summary>
        private void RestoreOldLinksToTechnicalEntities(List<IIdentifiable> paste)
        {
            foreach (IIdentifiable diagramElement in paste)
            {

                if (diagramElement is GraphicalComponent)
                {

                    GraphicalComponent graphicalComponent = (GraphicalComponent)diagramElement;

                    // Restore link to previous software component part
                    if ((graphicalComponent.SoftwareComponentPart.CheckGetTarget() && graphicalComponent.AuxiliaryTechnicalEntity.CheckGetTarget())
                        && graphicalComponent.AuxiliaryTechnicalEntity.Target != null)
                    {
                        // A temporary reference is used, which points the shape at the entity
                        // behind the auxiliary link.
                        graphicalComponent.SoftwareComponentPart.Update(ObjectReference.CreateTemporaryReference((IIdentifiable)
                                       graphicalComponent.AuxiliaryTechnicalEntity.Target));
                    }
                    else
                    {
                        throw new DiagramCopyException("Link to previous technical entity not found");
                    }

                    // Each assembly port and each of its interfaces must be restored as well; a
                    // missing link on any of them aborts the whole paste.
                    foreach (GraphicalAssemblyPort port in graphicalComponent.AssemblyPorts)
                    {
                        if ((port.AssemblyPortPart.CheckGetTarget() && port.AuxiliaryTechnicalEntity.CheckGetTarget())
                            && port.AuxiliaryTechnicalEntity.Target != null)
                        {
                            // Restore link to previous port part
                            port.AssemblyPortPart.Update(ObjectReference.CreateTemporaryReference((IIdentifiable)
                                        port.AuxiliaryTechnicalEntity.Target));
                        }
                        else
                        {
                            throw new DiagramCopyException("Link to previous technical entity not found");
                        }

                        foreach (GraphicalInterface gi in port.Interfaces)
                        {
                            if (gi.InterfacePart.CheckGetTarget() && gi.AuxiliaryTechnicalEntity.CheckGetTarget()
                                && gi.AuxiliaryTechnicalEntity.Target != null)
                            {

                                // Restore link to previous interface
                                gi.InterfacePart.Update(ObjectReference.CreateTemporaryReference(
                                           (IIdentifiable)gi.AuxiliaryTechnicalEntity.Target));

                            }
                            else
                            {
                                throw new DiagramCopyException("Link to previous technical entity not found");
                            }
                        }
                    }
                } // if (diagramElement is GraphicalComponent)
                else if (diagramElement is GraphicalDelegationPort)
                {

                    GraphicalDelegationPort gdp = (GraphicalDelegationPort)diagramElement;

                    // Restore link to previous port part
                    if ((gdp.DelegationPortPart.CheckGetTarget() && gdp.AuxiliaryTechnicalEntity.CheckGetTarget())
                        && gdp.AuxiliaryTechnicalEntity.Target != null)
                    {
                        // The port part is updated before the interfaces are synchronized, so that
                        // they are rebuilt from the restored port.
                        gdp.DelegationPortPart.Update(ObjectReference.CreateTemporaryReference((IIdentifiable)
                                       gdp.AuxiliaryTechnicalEntity.Target));
                        // Update existing Interaces
                        ((GraphicalPort.InterfaceCollection)gdp.Interfaces).SynchronizeWithTechnicalEntity();
                    }
                    else
                    {
                        throw new DiagramCopyException("Link to previous technical entity not found");
                    }

                }
                else if (diagramElement is GraphicalPortConnection)
                {

                    GraphicalPortConnection gpc = (GraphicalPortConnection)diagramElement;

                    // Restore link to previous connection
                    if ((gpc.AuxiliaryConnection.CheckGetTarget()) && gpc.AuxiliaryConnection.Target != null)
                    {
                        // For connections only the auxiliary connection is checked; there is no
                        // check on the Connection reference itself.
                        gpc.Connection.Update(ObjectReference.CreateTemporaryReference((IIdentifiable)
                                       gpc.AuxiliaryConnection.Target));
                    }
                    else
                    {
                        throw new DiagramCopyException("Link to previous technical entity not found");
                    }
                }
            }
        }
        #endregion


        #region "ICompositionDiagram implementation"
        /// <summary>
        /// <para>Searches this diagram for the given assembly port of the given software component. The method is same as the
        ///  <see cref="CheckFindAssemblyPort"/> method, but throws no exceptions if the search fails. If the search succeeds,
        /// the method returns the found assembly port, otherwise it returns <b>Nothing</b>.</para>
        /// </summary>
        /// <param name="assemblyPortPart">Assembly port part whose assembly port shape should be looked for in this diagram.</param>
        /// <param name="softwareComponentPart">Software component part with the assembly port whose assembly port shape should be looked for in this diagram.</param>
        /// <returns>Found assembly port, if the search succeeds, otherwise <b>Nothing</b>.</returns>
        public override GraphicalAssemblyPort FindAssemblyPort(
            AssemblyPortPart assemblyPortPart,
            SoftwareComponentPart softwareComponentPart)
        {
            // The check runs with ThrowLevel, so null arguments throw here and are not reported as
            // "not found".
            if (CheckFindAssemblyPort(assemblyPortPart, softwareComponentPart, ErrorHandlingEnum.ThrowLevel, null))
            {
                foreach (GraphicalComponent component in SoftwareComponents)
                {
                    // Components whose part reference cannot be resolved are skipped.
                    if (component.SoftwareComponentPart.CheckGetTarget() &&
                        component.SoftwareComponentPartTarget == softwareComponentPart)
                    {
                        // The first matching port found is returned; further components are not
                        // searched.
                        GraphicalAssemblyPort port = component.AssemblyPorts.FindAssemblyPort(assemblyPortPart);
                        if (port != null)
                        {
                            return port;
                        }
                    }
                }
            }
            // Null also covers a component that is shown without that port.
            return null;
        }

        /// <summary>
        /// <para>Checks to see whether this diagram contains the given assembly port and the given software component and whether they are referenced.</para>
        /// <para>In addition it defines how this check should behave by affecting output messages and its return value in case of a failure.
        /// The default behavior is actually <see cref="ErrorHandlingEnum.ThrowLevel"/> with different levels of detail.</para>
        /// </summary>
        /// <param name="assemblyPortPart">Assembly port part whose assembly port shape should be looked for in this diagram.</param>
        /// <param name="softwareComponentPart">Software component part with the assembly port whose assembly port shape should be looked for in this diagram.</param>
        /// <param name="errorHandling">Determines how this method behaves and also impacts on its return value.</param>
        /// <param name="messages">Can be used to add <see cref="EntityMessage"/>s which can contain additional information about the error.</param>
        /// <returns><b>True</b> if no failures occurred, otherwise <b>false</b>.</returns>
        public override bool CheckFindAssemblyPort(
            AssemblyPortPart assemblyPortPart,
            SoftwareComponentPart softwareComponentPart,
            ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Both arguments must not be null; the method throws for a null argument regardless of
            // errorHandling.
            DoAssert.IfArgumentNull(assemblyPortPart, "assemblyPortPart");
            DoAssert.IfArgumentNull(softwareComponentPart, "softwareComponentPart");
            bool result = true;
            return result;
        }

        /// <summary>
        /// <para>Checks to find whether this diagram contains the given assembly port of the given software component. The method is same as the
        ///  <see cref="CheckFindAssemblyPort"/> method, but throws no exceptions if the search fails.</para>
        /// </summary>
        /// <param name="assemblyPortPart">Assembly port part whose assembly port shape should be looked for in this diagram.</param>
        /// <param name="softwareComponentPart">Software component part with the assembly port whose assembly port shape should be looked for in this diagram.</param>
        /// <returns>Returns <b>true</b> if the diagram contains the given assembly port of the given software component.</returns>
        public override bool ShowsAssemblyPort(AssemblyPortPart assemblyPortPart, SoftwareComponentPart softwareComponentPart)
        {
            // Null arguments throw through CheckFindAssemblyPort instead of returning false.
            return FindAssemblyPort(assemblyPortPart, softwareComponentPart) != null;
        }

        public override bool CheckShowsAssemblyPort(AssemblyPortPart assemblyPortPart, SoftwareComponentPart softwareComponentPart,
            ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Gives the result of the argument check only and does not search the diagram.
            return CheckFindAssemblyPort(assemblyPortPart, softwareComponentPart, errorHandling, messages);
        }

        internal void ConnectAssemblyPort(GraphicalComponent graphicalComponent, GraphicalAssemblyPort graphicalAssemblyPort)
        {
            // Without a composition type there are no model connections to show, so nothing is
            // added.
            if (CompositionType != null)
            {
                List<AssemblyConnection> assemblyConnections = CompositionType.GetAssemblyConnections(graphicalAssemblyPort.AssemblyPortPart,
                    graphicalComponent.SoftwareComponentPart);

                List<DelegationConnection> delegationConnections = CompositionType.GetDelegationConnections(graphicalAssemblyPort.AssemblyPortPart,
                    graphicalComponent.SoftwareComponentPart);

                foreach (DelegationConnection delegationConnection in delegationConnections)
                {
                    // Delegation connections whose delegation port is not shown in this diagram
                    // get no diagram connection.
                    if (DelegationPorts.ShowsDelegationPort(delegationConnection.FirstEnd.PortTarget))
                    {
                        var gdp = DelegationPorts.FindDelegationPort(delegationConnection.FirstEnd.PortTarget);
                        GraphicalDelegationConnection gdc = PortConnections.AddDelegationConnection(delegationConnection, graphicalAssemblyPort,
                                        gdp);
                        // The new connection takes over the visibility of the assembly port.
                        gdc.Visible = graphicalAssemblyPort.Visible;
                    }
                }

                foreach (AssemblyConnection assemblyConnection in assemblyConnections)
                {
                    GraphicalAssemblyPort gap = null;
                    // The connection end that matches the port being connected is skipped, so that
                    // gap ends up as the opposite end; a connection from a port to itself on the
                    // same component therefore finds no partner.
                    if ((assemblyConnection.FirstEnd.PortTarget != graphicalAssemblyPort.AssemblyPortPartTarget) ||
                        (assemblyConnection.FirstEnd.SoftwareComponentTarget != graphicalComponent.SoftwareComponentPartTarget))
                    {
                        if (ShowsAssemblyPort(assemblyConnection.FirstEnd.PortTarget, assemblyConnection.FirstEnd.SoftwareComponentTarget))
                        {
                            gap = FindAssemblyPort(assemblyConnection.FirstEnd.PortTarget,
                                assemblyConnection.FirstEnd.SoftwareComponentTarget);
                        }
                    }

                    // The second end is only tried when the first end gave no shown port, so at
                    // most one diagram connection is added per model connection.
                    if (gap == null && ((assemblyConnection.SecondEnd.PortTarget != graphicalAssemblyPort.AssemblyPortPart.Target) ||
                        (assemblyConnection.SecondEnd.SoftwareComponentTarget != graphicalComponent.SoftwareComponentPartTarget)))
                    {
                        if (ShowsAssemblyPort(assemblyConnection.SecondEnd.PortTarget, assemblyConnection.SecondEnd.SoftwareComponentTarget))
                        {
                            gap = FindAssemblyPort(assemblyConnection.SecondEnd.PortTarget,
                                assemblyConnection.SecondEnd.SoftwareComponentTarget);
                        }
                    }

                    if (gap != null)
                    {
                        GraphicalAssemblyConnection gac = PortConnections.AddAssemblyConnection(assemblyConnection, graphicalAssemblyPort, gap);
                        // The connection is only visible when both ports are visible.
                        gac.Visible = graphicalAssemblyPort.Visible && gap.Visible;
                    }
                }
            }
        }

        internal bool DisconnectPort(GraphicalPort graphicalPort, bool removeTechnicalEntity)
        {
            bool result = true;

            if (graphicalPort is GraphicalAssemblyPort)
            {
                // The references are copied into a new list first, because deleting or removing a
                // connection may change the port's own collection while it is being enumerated.
                List<ObjectReference> gapAssemblyConnectionCopy = new List<ObjectReference>(((GraphicalAssemblyPort)graphicalPort).AssemblyConnections);
                foreach (ObjectReference objRef in gapAssemblyConnectionCopy)
                {
                    // References whose target cannot be resolved are skipped and do not count as a
                    // failure.
                    if (objRef.CheckGetTarget())
                    {
                        var connection = (GraphicalAssemblyConnection)objRef.Target;

                        // delete or remove connection
                        if (removeTechnicalEntity)
                        {
                            // With removeTechnicalEntity set, the model connection is deleted as
                            // well; the flag is and-ed, so one failure makes the whole call return
                            // false while the remaining connections are still processed.
                            result &= ((ConnectionCollection)PortConnections).DeleteGraphicalConnection(connection);
                        }
                        else
                        {
                            // Only the diagram shape is removed here and the model connection
                            // stays.
                            result &= ((ConnectionCollection)PortConnections).RemoveGraphicalConnection(connection);
                        }
                    }
                }

                // Delegation connections are copied for the same reason as the assembly
                // connections above.
                List<ObjectReference> gapDelegationConnectionCopy = new List<ObjectReference>(((GraphicalAssemblyPort)graphicalPort).DelegationConnections);
                foreach (ObjectReference objRef in gapDelegationConnectionCopy)
                {
                    if (objRef.CheckGetTarget())
                    {
                        var connection = (GraphicalDelegationConnection)objRef.Target;

                        // delete or remove connection
                        if (removeTechnicalEntity)
                        {
                            result &= ((ConnectionCollection)PortConnections).DeleteGraphicalConnection(connection);
                        }
                        else
                        {
                            result &= ((ConnectionCollection)PortConnections).RemoveGraphicalConnection(connection);
                        }
                    }
                }
            }
            else if (graphicalPort is GraphicalDelegationPort)
            {
                // Copied before the loop, since removing a connection may change this collection.
                List<ObjectReference> gdpDelegationConnectionCopy = new List<ObjectReference>(((GraphicalDelegationPort)graphicalPort).DelegationConnections);
                foreach (ObjectReference objRef in gdpDelegationConnectionCopy)
                {
                    if (objRef.CheckGetTarget())
                    {
                        var connection = (GraphicalDelegationConnection)objRef.Target;

                        // delete or remove connection
                        if (removeTechnicalEntity)
                        {
                            result &= ((ConnectionCollection)PortConnections).DeleteGraphicalConnection(connection);
                        }
                        else
                        {
                            result &= ((ConnectionCollection)PortConnections).RemoveGraphicalConnection(connection);
                        }
                    }
                }
            }
            return result;
        }

        internal override void UpdateBoundaryElements(GraphicalBoundary graphicalBoundary, bool smallerBoundary)
        {
            // The base class handles its own elements first; this override adds components,
            // delegation ports and the text notices of components, ports and connections.
            base.UpdateBoundaryElements(graphicalBoundary, smallerBoundary);

            foreach (GraphicalComponent gc in SoftwareComponents)
            {
                UpdateBoundaryElement(gc, graphicalBoundary, smallerBoundary);

                // Text notices of assembly ports are handled separately, since they are held by
                // the ports and not by the diagram.
                foreach (GraphicalAssemblyPort gap in gc.AssemblyPorts)
                {
                    foreach (GraphicalTextNotice gtn in gap.TextNotices)
                    {
                        UpdateBoundaryElement(gtn, graphicalBoundary, smallerBoundary);
                    }
                }

                foreach (GraphicalTextNotice gtn in gc.TextNotices)
                {
                    UpdateBoundaryElement(gtn, graphicalBoundary, smallerBoundary);
                }
            }

            foreach (GraphicalDelegationPort gdp in DelegationPorts)
            {
                UpdateBoundaryElement(gdp, graphicalBoundary, smallerBoundary);

                foreach (GraphicalTextNotice gtn in gdp.TextNotices)
                {
                    UpdateBoundaryElement(gtn, graphicalBoundary, smallerBoundary);
                }
            }

            // Connections themselves are not moved here; only their text notices are.
            foreach (GraphicalPortConnection gpc in PortConnections)
            {
                foreach (GraphicalTextNotice gtn in gpc.TextNotices)
                {
                    UpdateBoundaryElement(gtn, graphicalBoundary, smallerBoundary);
                }
            }

        }
        #endregion


        #region "Adding connected DelegationPorts"

        /// <summary>
        /// <para>Creates a new delegation port connected to the given existing assembly port.</para>
        /// <para>In essence, this method provides a shortcut for the existing connect deleagation port methods, which
        /// would have required getting the assembly port entity first, then adding the delegation port entity of the composition type
        /// and adding the diagram port for the delegation port.</para>
        /// <para>This method is provided by <see cref="GraphicalCompositionTypeDiagram"/> and <see cref="GraphicalCompositionValueDiagram"/>.</para>
        /// </summary>
        /// <param name="graphicalAssemblyPort">The existing assembly port that the delegation port should be connected to.</param>
        /// <returns>The new connected delegation port or Nothing if it could not be created.</returns>
        public GraphicalDelegationPort AddConnectedDelegationPort(GraphicalAssemblyPort graphicalAssemblyPort)
        {
            GraphicalDelegationPort result = null;

            // With ThrowLevel, a failed check throws instead of returning null.
            if (CheckAddConnectedDelegationPort(graphicalAssemblyPort, ErrorHandlingEnum.ThrowLevel))
            {
                // Avoiding unnecessary synchronization for each deeper object modification will result in better performance
                ((ConnectionCollection)PortConnections).UnsynchronizeWithTechnicalEntity();
                ((DelegationPortCollection)DelegationPorts).UnsynchronizeWithTechnicalEntity();

                DelegationConnection delConnection = null;

                // The model method creates both the delegation port and its connection; null means
                // nothing was created and null is returned.
                delConnection = CompositionType.AddConnectedDelegationPort(graphicalAssemblyPort.Component.SoftwareComponentPartTarget,
                    graphicalAssemblyPort.AssemblyPortPartTarget);

                // does graphical DP exist for new technical connection
                if (delConnection != null && delConnection.FirstEnd.Port.CheckGetTarget() && delConnection.FirstEnd.PortTarget != null)
                {
                    // adding graphical port excluding connection
                    result = DelegationPorts.AddDelegationPort(delConnection.FirstEnd.PortTarget);

                    // setting color
                    result.Color = System.Drawing.Color.FromArgb(graphicalAssemblyPort.Color.ToArgb());

                    // getting graphical connection
                    GraphicalDelegationConnection gdc = PortConnections.FindConnection(delConnection);
                    // setting the color of the new diagram connection
                    gdc.Color = System.Drawing.Color.FromArgb(graphicalAssemblyPort.Color.ToArgb());

                    // set position of DP excluding connection
                    PointF delegationPortPosition = GetDelegationPortDefaultPosition(graphicalAssemblyPort);

                    // keep delegation port position non-negative
                    delegationPortPosition.X = delegationPortPosition.X < 0 ? 0 : delegationPortPosition.X;
                    delegationPortPosition.Y = delegationPortPosition.Y < 0 ? 0 : delegationPortPosition.Y;

                    result.Position = delegationPortPosition;
                }
                ((ConnectionCollection)PortConnections).SynchronizeWithTechnicalEntity();
                ((DelegationPortCollection)DelegationPorts).SynchronizeWithTechnicalEntity();
            }
            return result;
        }


        /// <summary>
        /// <para>Checks to see whether the properties of this method and the existing graphical assemblyport do
        /// allow the creation of a new delegation port connected to the given existing assembly port AND the related underlying 
        /// technical entities (CompositionType, AssemblyPort, SoftwareComponent) are not null. 
        /// In addition it defines how this check should behave by affecting output messages and its return value in case of a failure.
        /// The default behavior is actually <see cref="ErrorHandlingEnum.ThrowLevel"/> with different levels of detail.</para>
        /// <para>This method is provided by <see cref="GraphicalCompositionTypeDiagram"/> and <see cref="GraphicalCompositionValueDiagram"/>.</para>
        /// </summary>
        /// <param name="graphicalAssemblyPort">The existing assembly port that the method should check.</param>
        /// <param name="errorHandling">Determines how this method behaves and also impacts on its return value.</param>
        /// <param name="messages">Can be used to add <see cref="EntityMessage"/>s which can contain additional information about the error.</param>
        /// <returns><b>True</b> if no failures occurred, otherwise <b>false</b>.</returns>
        public bool CheckAddConnectedDelegationPort(GraphicalAssemblyPort graphicalAssemblyPort, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            // A null port throws whatever errorHandling is given.
            DoAssert.IfArgumentNull(graphicalAssemblyPort, "assemblyPort");

            bool result = true;
            result = result && CheckIsWriteable(errorHandling, messages);

            // Only the value diagram checks library relevance and fetches its composition type
            // here; for the type diagram the composition type is only checked for null below.
            if (this is GraphicalCompositionValueDiagram)
            {
                result = result && ((GraphicalCompositionValueDiagram) this).CheckLibraryRelevance(errorHandling, messages);
                result = result && CheckGetCompositionType(errorHandling, messages);
                result = result && CompositionType.CheckIsWriteable(errorHandling, messages);
            }

            // This check and the port check below are and-ed, so with a non-throwing errorHandling
            // both messages can be reported.
            if (CompositionType == null)
            {
                result &= DoErrorHandlingMethodCheck(DiagramsResources.CompositionObjectOfCompositionDiagramIsNullErrorProviderString, 
                    errorHandling, messages);
            }

            if (!graphicalAssemblyPort.AssemblyPortPart.CheckGetTarget())
            {
                result &= DoErrorHandlingMethodCheck(DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString,
                    errorHandling, messages);
            }

            // The following checks dereference the component and the port target, so they only run
            // when the earlier checks passed.
            if (result)
            {
                // Check if port's owner component is valid
                if (graphicalAssemblyPort.Component == null)
                {
                    result &= DoErrorHandlingMethodCheck(DiagramsResources.OwnerMustNotBeNullErrorProviderString, errorHandling, messages);
                }

                // now SoftwareComponentPartTarget can be used
                if (result)
                {
                    if (!graphicalAssemblyPort.Component.SoftwareComponentPart.CheckGetTarget())
                    {
                        result &= DoErrorHandlingMethodCheck(DiagramsResources.ComponentObjectReferenceNotAvailableErrorProviderString,
                            errorHandling, messages);
                    }

                    if (result)
                    {
                        // When a port value exists, its type correctness is checked; otherwise the
                        // check falls back to the port part target.
                        if (graphicalAssemblyPort.CheckGetPortValue(ErrorHandlingEnum.ReturnTrueOrFalse) && graphicalAssemblyPort.PortValue != null)
                        {
                            if (!graphicalAssemblyPort.PortValue.IsTypePartValueCorrectRecursively)
                            {
                                result &=
                                    EntityBase.DoErrorHandlingMethodCheck(null,
                                        DiagramsResources.
                                            SelectionContainsTechnicalEntitiesWithMissingLibraryTypeErrorProviderString,
                                        errorHandling, messages);
                            }
                        }
                        else if (!graphicalAssemblyPort.AssemblyPortPartTarget.IsTypePartValueCorrectRecursively)
                        {
                            result &= EntityBase.DoErrorHandlingMethodCheck(null,
                                    DiagramsResources.SelectionContainsTechnicalEntitiesWithMissingLibraryTypeErrorProviderString,
                                    errorHandling, messages);
                        }
                    }
                }
            }
            
            if (result)
            {
                // The composition type makes the final decision; it is only reached when
                // CompositionType and both targets are known to be available.
                result = result && CompositionType.CheckAddConnectedDelegationPort(graphicalAssemblyPort.Component.SoftwareComponentPartTarget,
                            graphicalAssemblyPort.AssemblyPortPartTarget,
                            errorHandling, messages);
            }

            return result;
        }
        #endregion

        /// <summary>
        /// <para>Adds the graphical interfaces to a specific graphical component.</para>
        /// </summary>
        /// <param name="graphicalComponent">The graphical component for which the graphical interfaces should be added.</param>
        private void AddGraphicalInterfaces(GraphicalComponent graphicalComponent)
        {
            // Adds diagram interfaces for each interface of each assembly port, at an empty
            // position and visible.
            foreach (GraphicalAssemblyPort gap in graphicalComponent.AssemblyPorts)
            {
                GraphicalInterface gi = null;
                // Ports without a resolvable port part or without an interface list are skipped.
                if (gap.CheckGetPortPart() && gap.PortPart.CheckGetTarget() && gap.PortPartTarget.Interfaces != null)
                {
                    foreach (InterfacePart interfacePart in gap.AssemblyPortPartTarget.Interfaces)
                    {

                        if (interfacePart is SenderReceiverInterfacePart)
                        {
                            gi = ((GraphicalPort.InterfaceCollection)gap.Interfaces).AddSenderReceiverInterface(interfacePart, PointF.Empty);
                            gi.Visible = true;

                        }
                        else if (interfacePart is ClientServerInterfacePart)
                        {
                            gi = ((GraphicalPort.InterfaceCollection)gap.Interfaces).AddClientServerInterface(interfacePart, PointF.Empty);
                            gi.Visible = true;
                        }

                        // This test is not part of the else chain above, so an interface part that
                        // also matches one of the earlier types adds a second shape.
                        if (interfacePart is ModeSwitchInterfacePart)
                        {
                            gi = ((GraphicalPort.InterfaceCollection)gap.Interfaces).AddModeSwitchInterface(interfacePart, PointF.Empty);
                            gi.Visible = true;
                        }
                    }
                }
            }
        }
    }
}
