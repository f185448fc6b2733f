/*
 * Turns content of a composition diagram into compositions, either by replacing one atomic
 * component shape with a composition shape or by moving a selected group of components into a new
 * composition part that gets its own diagram. Each conversion has a matching check method that
 * runs writeability and reference checks through the error handling mode and returns whether the
 * conversion may go ahead. Both conversions change the technical model between calls that
 * unsynchronize and resynchronize the diagram collections, then rebuild the affected shapes by
 * hand. Afterwards every other type diagram and composition value diagram of the same composition
 * type is updated so it no longer shows the replaced or moved components.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties.DiagramsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using System.Drawing;

namespace torneTec.SystemDesk.Entities.Diagrams
{
    /// <summary>
    /// A component type diagram is a graphical view which belongs to a <see cref="CompositionType"/>
    /// </summary>
    [Serializable]
    [NotificationDelegation("CompositionType", "Owner")]
    public partial class GraphicalCompositionTypeDiagram : GraphicalDiagram
    {
        #region Converting
        /// <summary>
        /// Converts the specified graphical version to an graphical composition
        /// </summary>
        /// <param name="graphicalAtomicComponent">The graphical atomic component.</param>
        /// <returns></returns>
        public override GraphicalComposition ConvertAtomicComponentToComposition(GraphicalAtomicComponent graphicalAtomicComponent)
        {
            // The technical part behind the atomic shape is the key used to find this component's
            // shapes in all related diagrams.
            SoftwareComponentPart targetComponent = graphicalAtomicComponent.SoftwareComponentPartTarget;

            // Maps each diagram to the shape it shows for the target component; it is filled
            // before the model is changed so the later replacement passes still know which shapes
            // to swap out. This diagram itself is included, because it is also in the composition
            // type's diagram list.
            Hashtable compositionDiagrams = new Hashtable();
            foreach (GraphicalCompositionTypeDiagram get in this.CompositionType.CompositionDiagrams)
            {
                GraphicalComponent gr = get.SoftwareComponents.FindGraphicalSoftwareComponent(targetComponent);
                if (gr != null)
                {
                    compositionDiagrams.Add(get, gr);
                }
            }
            // Besides the type diagrams, every diagram of every composition value of every part of
            // the composition type is searched for a shape of the same component.
            List<EntityPart> allParts = this.CompositionType.GetAllParts();
            // The foreach casts each returned part to CompositionPart and each value to
            // CompositionValue, so an element of another type would raise InvalidCastException
            // here.
            foreach (CompositionPart cp in allParts)
            {
                List<EntityValue> allValues = cp.GetAllValues();
                foreach (CompositionValue cv in allValues)
                {
                    foreach (GraphicalCompositionValueDiagram gcvd in cv.CompositionValueDiagrams)
                    {
                        GraphicalComponent gr = gcvd.SoftwareComponents.FindGraphicalSoftwareComponent(targetComponent);
                        if (gr != null)
                        {
                            compositionDiagrams.Add(gcvd, gr);
                        }
                    }
                }
            }

            GraphicalComposition graphicalComposition = null;

            List<GraphicalTextNotice> tempTextNotices = null;

            ((GraphicalComponent.AssemblyPortCollection)graphicalAtomicComponent.AssemblyPorts).UnsynchronizeWithTechnicalEntityPart();
            ((SoftwareComponentCollection)SoftwareComponents).UnsynchronizeAllCompositionDiagramsWithTechnicalEntity();

            // The technical conversion runs while the composition diagrams are unsynchronized from
            // the technical entity, so the diagrams are not rebuilt automatically while the part
            // changes; the shapes are rebuilt by the code below once synchronization is back on.
            CompositionPart tempCompositionPart = graphicalAtomicComponent.AtomicSoftwareComponentPartTarget.ConvertToCompositionPart();
            ((SoftwareComponentCollection)SoftwareComponents).SynchronizeAllCompositionDiagramsWithTechnicalEntity();

            // The composition shape starts without a part, at the atomic shape's position and
            // owned by this diagram; the 100 by 75 size is a starting value that is replaced with
            // the atomic shape's size further down.
            graphicalComposition = new GraphicalComposition((CompositionPart)null, graphicalAtomicComponent.Position, this);
            graphicalComposition.Size = new SizeF(100, 75);

            // The empty part reference is pointed at the new composition part before the ports are
            // synchronized and the shape is added, so the shape's ports are built from the
            // converted part.
            graphicalComposition.CompositionPart.Update(ObjectReference.CreateTemporaryReference(tempCompositionPart));
            ((GraphicalComponent.AssemblyPortCollection)graphicalComposition.AssemblyPorts).SynchronizeWithTechnicalEntityPart();
            ((SoftwareComponentCollection)SoftwareComponents).Add(graphicalComposition);

            // Iterates over a copy because MoveTo takes each port out of the atomic shape's port
            // collection during the loop.
            List<GraphicalAssemblyPort> tempList = new List<GraphicalAssemblyPort>(graphicalAtomicComponent.AssemblyPorts);

            foreach (GraphicalAssemblyPort graphicalAssemblyPort in tempList)
            {
                // The port's text notices are detached before the move and reattached afterwards,
                // so the port arrives on the composition with the same notices it had before.
                tempTextNotices = new List<GraphicalTextNotice>(graphicalAssemblyPort.TextNotices);
                foreach (GraphicalTextNotice tn in tempTextNotices)
                {
                    graphicalAssemblyPort.TextNotices.DeleteTextNotice(tn);
                }

                ((GraphicalComponent.AssemblyPortCollection)graphicalAtomicComponent.AssemblyPorts).MoveTo(graphicalAssemblyPort, (GraphicalComponent.AssemblyPortCollection)graphicalComposition.AssemblyPorts);

                foreach (GraphicalTextNotice tn in tempTextNotices)
                {
                    ((GraphicalNodeElement.TextNoticeCollection)graphicalAssemblyPort.TextNotices).AddTextNotice(tn);
                }

                // For each live assembly connection, the end whose port is this port gets its
                // component reference redirected to the new composition part. The first end is
                // tested first, so if both ends name this port only the first end is updated.
                foreach (GraphicalAssemblyConnection graphicalAssemblyConnection in ((IObjectReferenceListBase<IIdentifiable, ObjectReference>)graphicalAssemblyPort.AssemblyConnections).AliveTargets)
                {
                    // Each CheckGetTarget call makes sure a reference resolves before its target
                    // is read; a connection whose reference does not resolve is left unchanged.
                    if (graphicalAssemblyConnection.AssemblyConnection.CheckGetTarget() && graphicalAssemblyConnection.AssemblyConnectionTarget.FirstEnd.Port.CheckGetTarget() && graphicalAssemblyConnection.AssemblyConnectionTarget.FirstEnd.PortTarget == graphicalAssemblyPort.AssemblyPortPartTarget)
                    {
                        ((ObjectReference)graphicalAssemblyConnection.AssemblyConnectionTarget.FirstEnd.SoftwareComponent).Update(ObjectReference.CreateTemporaryReference(tempCompositionPart));
                    }
                    else
                        if (graphicalAssemblyConnection.AssemblyConnection.CheckGetTarget() && graphicalAssemblyConnection.AssemblyConnectionTarget.SecondEnd.Port.CheckGetTarget() && graphicalAssemblyConnection.AssemblyConnectionTarget.SecondEnd.PortTarget == graphicalAssemblyPort.AssemblyPortPartTarget)
                        {
                            ((ObjectReference)graphicalAssemblyConnection.AssemblyConnectionTarget.SecondEnd.SoftwareComponent).Update(ObjectReference.CreateTemporaryReference(tempCompositionPart));
                        }
                }

                // Delegation connections have a single assembly port end; its component reference
                // is redirected whenever the connection and port references resolve, without
                // comparing the port itself.
                foreach (GraphicalDelegationConnection graphicalDelegationConnection in ((IObjectReferenceListBase<IIdentifiable, ObjectReference>)graphicalAssemblyPort.DelegationConnections).AliveTargets)
                {
                    if (graphicalDelegationConnection.DelegationConnection.CheckGetTarget() && graphicalDelegationConnection.DelegationConnectionTarget.AssemblyPortEnd.Port.CheckGetTarget())
                    {
                        ((ObjectReference)graphicalDelegationConnection.DelegationConnectionTarget.AssemblyPortEnd.SoftwareComponent).Update(ObjectReference.CreateTemporaryReference(tempCompositionPart));
                    }
                }
                // Runs after the connections have been redirected to the new part, so the port is
                // notified with the updated connection state.
                graphicalAssemblyPort.NotifyIsUsedInConnection();
            }

            // Component-level text notices move straight from the atomic shape to the composition,
            // again iterating over a copy because the source collection shrinks.
            tempTextNotices = new List<GraphicalTextNotice>(graphicalAtomicComponent.TextNotices);
            foreach (GraphicalTextNotice tn in tempTextNotices)
            {
                graphicalAtomicComponent.TextNotices.DeleteTextNotice(tn);
                ((GraphicalNodeElement.TextNoticeCollection)graphicalComposition.TextNotices).AddTextNotice(tn);
            }
            graphicalAtomicComponent.Delete();
            // Appearance settings are copied from the deleted atomic shape, including its size,
            // which overrides the 100 by 75 starting size.
            graphicalComposition.ShowsName = graphicalAtomicComponent.ShowsName;
            graphicalComposition.ShowsCategory = graphicalAtomicComponent.ShowsCategory;
            graphicalComposition.BackgroundColor = graphicalAtomicComponent.BackgroundColor;
            graphicalComposition.LabelAlignment = graphicalAtomicComponent.LabelAlignment;
            graphicalComposition.LineColor = graphicalAtomicComponent.LineColor;
            graphicalComposition.Size = graphicalAtomicComponent.Size;
            // A shape inside a boundary has its place in the boundary taken by the composition; if
            // the boundary reference is set but yields no target, the boundary is left as it is.
            if (!graphicalAtomicComponent.Boundary.IsEmpty)
            {
                GraphicalBoundary boundary = graphicalAtomicComponent.BoundaryTarget;
                if (boundary != null)
                {
                    boundary.BoundaryElements.Remove(graphicalAtomicComponent);
                    boundary.BoundaryElements.Add(graphicalComposition);
                }
            }
            // Externe Diagramme aktualisieren
            foreach (GraphicalCompositionTypeDiagram get in this.CompositionType.CompositionDiagrams)
            {
                // This diagram was already handled above, so only the other type diagrams of the
                // composition type get their shape replaced.
                if (this != get)
                {
                    // Hashtable's indexer gives null for a missing key, so diagrams that did not
                    // show the component are skipped.
                    GraphicalComponent gr = compositionDiagrams[get] as GraphicalComponent;
                    if (gr != null)
                    {
                        // The old shape is removed and a fresh composition shape for the converted
                        // part is added, taking over the old shape's position, size, colors, label
                        // alignment and display flags.
                        get.SoftwareComponents.RemoveSoftwareComponent(gr);
                        GraphicalComposition gc = get.SoftwareComponents.AddComposition(tempCompositionPart);
                        gc.Position = gr.Position;
                        gc.Size = gr.Size;
                        gc.BackgroundColor = gr.BackgroundColor;
                        gc.LineColor = gr.LineColor;
                        gc.LabelAlignment = gr.LabelAlignment;
                        gc.ShowsName = gr.ShowsName;
                        gc.ShowsCategory = gr.ShowsCategory;
                    }
                }
            }

            // The parts are fetched again after the conversion, so the value diagrams visited are
            // those of the converted model, and each one that showed the component gets the same
            // replacement.
            allParts = this.CompositionType.GetAllParts();
            foreach (CompositionPart cp in allParts)
            {
                List<EntityValue> allValues = cp.GetAllValues();
                foreach (CompositionValue cv in allValues)
                {
                    foreach (GraphicalCompositionValueDiagram get in cv.CompositionValueDiagrams)
                    {
                        // This diagram can only equal a value diagram when it is itself a
                        // GraphicalCompositionValueDiagram, which the check method also tests for.
                        if (this != get)
                        {
                            GraphicalComponent gr = compositionDiagrams[get] as GraphicalComponent;
                            if (gr != null)
                            {
                                get.SoftwareComponents.RemoveSoftwareComponent(gr);
                                GraphicalComposition gc = get.SoftwareComponents.AddComposition(tempCompositionPart);
                                gc.Position = gr.Position;
                                gc.Size = gr.Size;
                                gc.BackgroundColor = gr.BackgroundColor;
                                gc.LineColor = gr.LineColor;
                                gc.LabelAlignment = gr.LabelAlignment;
                                gc.ShowsName = gr.ShowsName;
                                gc.ShowsCategory = gr.ShowsCategory;
                            }
                        }
                    }
                }
            }
            
            // The composition shape that now stands in this diagram where the atomic shape was.
            return graphicalComposition;
        }

        /// <summary>
        /// Checks if the selected component can be converted to an composition. 
        /// </summary>
        /// <param name="errorHandling">How to handle errors, that might occur.</param>
        /// <param name="messages">Place for holding or receiving
        /// currently known error messages.</param>
        /// <param name="graphicalAtomicComponent">The tobe converted graphical atomic component.</param>
        /// <returns></returns>
        public override bool CheckConvertAtomicComponentToComposition(GraphicalAtomicComponent graphicalAtomicComponent, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // A null shape stops here through the assertion before any check runs.
            DoAssert.IfArgumentNull(graphicalAtomicComponent, "graphicalAtomicComponent");

            // Checks joined with && are skipped once the result is false, while the &= lines
            // always evaluate DoErrorHandlingMethodCheck, so those errors are still reported even
            // after an earlier failure.
            bool isConvertable = true;
            // check writeability
            isConvertable = isConvertable && CheckIsWriteable(errorHandling, messages);
            // A composition value diagram also has to pass its library relevance check, resolve
            // its composition type and find that type writeable; each of these runs only while
            // everything before it passed.
            if (this is GraphicalCompositionValueDiagram)
            {
                isConvertable = isConvertable && ((GraphicalCompositionValueDiagram)this).CheckLibraryRelevance(errorHandling, messages);
                isConvertable = isConvertable && this.CheckGetCompositionType(errorHandling, messages);
                isConvertable = isConvertable && this.CompositionType.CheckIsWriteable(errorHandling, messages);
            }
            // check if composition has a reference to a valid target
            if (!graphicalAtomicComponent.AtomicSoftwareComponentPart.CheckGetTarget())
            {
                // The atomic part reference does not resolve, so the error is handled according to
                // the error handling mode and its result is folded into the answer.
                isConvertable &= this.DoErrorHandlingMethodCheck(DiagramsResources.ComponentObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
            }

            //check boundary
            if (!graphicalAtomicComponent.Boundary.IsEmpty && !graphicalAtomicComponent.Boundary.CheckGetTarget())
            {
                // The boundary is only checked when one is set; an empty boundary reference is
                // acceptable, but a set one must resolve.
                isConvertable &= this.DoErrorHandlingMethodCheck(DiagramsResources.BoundaryObjectReferenceNotAliveErrorProviderString, errorHandling, messages);
            }

            // The technical conversion check dereferences the atomic part target, so it only runs
            // when every earlier check, including the reference check, passed.
            if (isConvertable)
                isConvertable = isConvertable && graphicalAtomicComponent.AtomicSoftwareComponentPartTarget.CheckConvertToCompositionPart(errorHandling, messages);

            // True only if the diagram, its composition type where needed, the references and the
            // technical part all allow the conversion.
            return isConvertable;
        }

        /// <summary>
        /// Converts the selected subset to an composition.
        /// </summary>
        /// <param name="graphicalSubset">The subset.</param>
        /// <returns>
        /// The new composition.
        /// </returns>
        public GraphicalComposition ConvertSubsetToComposition(List<IIdentifiable> graphicalSubset)
        {
            // The selection is checked quietly, so an invalid selection just makes the method
            // return null without collecting messages.
            if (this.CheckConvertSubsetToComposition(graphicalSubset, ErrorHandlingEnum.CheckQuietly))
            {
                // Maps deep copies of library-referenced port parts to the original port parts; it
                // is handed to LeadThroughAssemblyPort when ports are led through to the new
                // composition.
                Hashtable notSetPorts = new Hashtable();

                // Calculate bounds
                RectangleF compositeBounds = CalculateBounds(graphicalSubset);
                // Collects the technical parts of the selected component shapes; connections and
                // other selected elements are not added, so the count can be smaller than the
                // selection.
                List<Identifiable> components = new List<Identifiable>(graphicalSubset.Count);

                // Every selected item is cast to IEntityContainer by the foreach, so the selection
                // must hold only such elements.
                foreach (IEntityContainer element in graphicalSubset)
                {
                    if (element is GraphicalComponent)
                    {
                        components.Add(((GraphicalComponent)element).SoftwareComponentPartTarget);
                    }
                }
                // create composition type and composition
                ((SoftwareComponentCollection)this.SoftwareComponents).UnsynchronizeAllCompositionDiagramsWithTechnicalEntity();
                // The new composition part is created from the collected parts while the diagrams
                // are unsynchronized, as in the single-component conversion.
                CompositionPart compositionPart = this.CompositionType.ConvertSubsetToCompositionPart(components);
                ((SoftwareComponentCollection)this.SoftwareComponents).SynchronizeAllCompositionDiagramsWithTechnicalEntity();

                GraphicalComposition composition = null;


                // A single small component gets a 120 by 90 composition centered on it: with
                // bounds X 50 and width 80, X becomes 50 + (80 - 120) / 2 = 30, so the composition
                // spans 30 to 150 around the center 90. A larger single component keeps its
                // top-left corner and, below, its own size.
                if (components.Count == 1)
                {
                    if ((compositeBounds.Size.Width <= 100) && (compositeBounds.Size.Height <= 75))
                    {
                        composition = this.SoftwareComponents.AddComposition(compositionPart,
                                                                                   new PointF(
                                                                                   compositeBounds.X +
                                                                                   (compositeBounds.Width - 120) /
                                                                                   2,
                                                                                   compositeBounds.Y +
                                                                                   (compositeBounds.Height - 90) / 2));
                    }
                    else
                    {
                        composition = this.SoftwareComponents.AddComposition(compositionPart,
                                                                                   new PointF(
                                                                                   compositeBounds.X,
                                                                                   compositeBounds.Y));
                    }
                }
                else
                {
                    // With several components the composition's top-left corner is placed at the
                    // center of the bounds: bounds (0, 0, 400, 200) give the point (200, 100).
                    composition = this.SoftwareComponents.AddComposition(compositionPart,
                                                                               new PointF(
                                                                               compositeBounds.X +
                                                                               compositeBounds.Width /
                                                                               2,
                                                                               compositeBounds.Y +
                                                                               compositeBounds.Height / 2));
                }
                // Several components, or one that fits in 100 by 75, give the fixed 120 by 90
                // size; a single larger component gives the composition the size of its bounds.
                if ((components.Count > 1) || ((compositeBounds.Size.Width <= 100) && (compositeBounds.Size.Height <= 75)))
                {
                    composition.Size = new SizeF(120, 90);
                }
                else
                {
                    composition.Size = compositeBounds.Size;
                }

                // create component diagram
                IGraphicalCompositionDiagram localComponentDiagram = null;
                // set component diagram
                if (this is GraphicalCompositionValueDiagram)
                {
                    CompositionValue compositionValue = ((GraphicalCompositionValueDiagram)this).CompositionValueContext;
                    CompositionValue subComponentCompositionValue = ((IEntityValueCollection<CompositionValue, CompositionPart>)compositionValue.CompositionValues)[compositionPart];

                    if (subComponentCompositionValue != null)
                    {
                        localComponentDiagram = subComponentCompositionValue.CompositionValueDiagrams.AddNewCompositionDiagram();
                    }
                }
                else
                    if (compositionPart.CheckGetCompositionEntityType() && compositionPart.CompositionEntityType.CompositionDiagrams != null)
                    {
                        localComponentDiagram = compositionPart.CompositionEntityType.CompositionDiagrams.AddNewCompositionDiagram();
                    }
                // move components
                foreach (IEntityContainer element in graphicalSubset)
                {
                    if (element is GraphicalComponent)
                    {
                        GraphicalComponent component = (GraphicalComponent)element;
                        if (component.SoftwareComponentPartTarget.EntityTypeAccess == EntityTypeAccessKind.LibraryReference)
                        {
                            foreach (GraphicalAssemblyPort assemblyPort in component.AssemblyPorts)
                            {
                                if (PortIsConnectedToOuterComposition(graphicalSubset, assemblyPort))
                                {
                                    AssemblyPortPart partCopy = assemblyPort.AssemblyPortPartTarget.DeepCopy() as AssemblyPortPart;
                                    notSetPorts.Add(partCopy, assemblyPort.AssemblyPortPartTarget);
                                    foreach (GraphicalDelegationConnection delegationConnection in ((IObjectReferenceListBase<IIdentifiable, ObjectReference>)assemblyPort.DelegationConnections).AliveTargets)
                                    {
                                        if (delegationConnection.DelegationConnectionTarget.AssemblyPortEnd.PortTarget == assemblyPort.AssemblyPortPartTarget)
                                        {
                                            ((ObjectReference)delegationConnection.DelegationConnectionTarget.AssemblyPortEnd.Port).Update(ObjectReference.CreateTemporaryReference(partCopy));
                                        }
                                    }
                                    foreach (GraphicalAssemblyConnection assemblyConnection in ((IObjectReferenceListBase<IIdentifiable, ObjectReference>)assemblyPort.AssemblyConnections).AliveTargets)
                                    {
                                        // Connections lying wholly inside the selection keep the
                                        // original port; for the others the matching end is
                                        // redirected, testing the first end before the second and
                                        // requiring both port and component to match.
                                        if (AssemblyConnectionIsInSelection(graphicalSubset, assemblyConnection) == false)
                                        {
                                            if (assemblyConnection.AssemblyConnectionTarget.FirstEnd.PortTarget == assemblyPort.AssemblyPortPartTarget && assemblyConnection.AssemblyConnectionTarget.FirstEnd.SoftwareComponentTarget == assemblyPort.Component.SoftwareComponentPartTarget)
                                            {
                                                ((ObjectReference)assemblyConnection.AssemblyConnectionTarget.FirstEnd.Port).Update(ObjectReference.CreateTemporaryReference(partCopy));
                                            }
                                            else
                                                if (assemblyConnection.AssemblyConnectionTarget.SecondEnd.PortTarget == assemblyPort.AssemblyPortPartTarget && assemblyConnection.AssemblyConnectionTarget.SecondEnd.SoftwareComponentTarget == assemblyPort.Component.SoftwareComponentPartTarget)
                                                {
                                                    ((ObjectReference)assemblyConnection.AssemblyConnectionTarget.SecondEnd.Port).Update(ObjectReference.CreateTemporaryReference(partCopy));
                                                }
                                        }
                                    }
                                    // The graphical port itself now references the copy, after all
                                    // its connections have been switched over.
                                    assemblyPort.AssemblyPortPart.Update(ObjectReference.CreateTemporaryReference(partCopy));
                                }
                            }
                        }
                    }
                }

                // Components are moved in a second pass, after every library port copy has been
                // set up.
                foreach (IEntityContainer element in graphicalSubset)
                {
                    if (element is GraphicalComponent)
                    {
                        GraphicalComponent component = (GraphicalComponent)element;
                        ((SoftwareComponentCollection)this.SoftwareComponents).MoveTo(component, (SoftwareComponentCollection)localComponentDiagram.SoftwareComponents);
                        // Positions are shifted so the bounds' top-left corner lands at (100,
                        // 100): a component at (250, 80) with bounds starting at (200, 50) moves
                        // to (150, 130).
                        component.Position = new PointF(component.Position.X - compositeBounds.X + 100, component.Position.Y - compositeBounds.Y + 100);
                        // Iterates over a snapshot of the ports, so changes the calls below make
                        // to the collection do not affect the loop.
                        List<GraphicalAssemblyPort> tempComponentAssemblyPorts = new List<GraphicalAssemblyPort>(component.AssemblyPorts);
                        foreach (GraphicalAssemblyPort gap in tempComponentAssemblyPorts)
                        {
                            // Every port has its connections moved into the local diagram; ports
                            // still connected to elements outside the selection are also led
                            // through to the new composition's boundary.
                            this.MovePortConnections(graphicalSubset, gap, component.SoftwareComponentPartTarget, compositionPart, localComponentDiagram, compositeBounds);
                            if (PortIsConnectedToOuterComposition(graphicalSubset, gap))
                            {
                                this.LeadThroughAssemblyPort(component, gap, composition, localComponentDiagram, compositeBounds, notSetPorts);
                            }
                        }
                    }
                }
                // Bend points of assembly connections in the new diagram are shifted by the same
                // offset as the components, keeping their shape relative to the moved components.
                foreach (GraphicalPortConnection localGraphicalPC in localComponentDiagram.PortConnections)
                {
                    if (localGraphicalPC is GraphicalAssemblyConnection)
                    {
                        GraphicalAssemblyConnection gac = (GraphicalAssemblyConnection)localGraphicalPC;
                        foreach (GraphicalPoint gp in gac.Points)
                        {
                            gp.Position = new PointF(gp.Position.X - compositeBounds.X + 100, gp.Position.Y - compositeBounds.Y + 100);
                        }
                    }
                }

                // delete components from others type diagrams
                foreach (GraphicalCompositionTypeDiagram gctd in this.CompositionType.CompositionDiagrams)
                {
                    // The moved components' shapes are removed from every type diagram of this
                    // composition type that still shows them.
                    foreach (SoftwareComponentPart sc in components)
                    {
                        GraphicalComponent gc = gctd.SoftwareComponents.FindGraphicalSoftwareComponent(sc) as GraphicalComponent;
                        if (gc != null)
                        {
                            gctd.SoftwareComponents.RemoveSoftwareComponent(gc);
                        }
                    }
                }
                // The same removal runs over every diagram of every composition value of every
                // part, so no value diagram keeps a shape of a moved component.
                List<EntityPart> allLocalParts=this.CompositionType.GetAllParts();
                foreach (CompositionPart cp in allLocalParts)
                {
                    List<EntityValue> allValues = cp.GetAllValues();
                    foreach (CompositionValue cv in allValues)
                    {
                        foreach (GraphicalCompositionValueDiagram gcvd in cv.CompositionValueDiagrams)
                        {
                            foreach (SoftwareComponentPart sc in components)
                            {
                                GraphicalComponent gc = gcvd.SoftwareComponents.FindGraphicalSoftwareComponent(sc) as GraphicalComponent;
                                if (gc != null)
                                {
                                    gcvd.SoftwareComponents.RemoveSoftwareComponent(gc);
                                }
                            }
                        }
                    }
                }
                // The composition shape added to this diagram in place of the selection.
                return composition;
            }
            return null;
        }

        /// <summary>
        /// Checks if selected elements can converted to a composition.
        /// </summary>
        /// <param name="graphicalSubset">The selection.</param>
        /// <param name="errorHandling">How to handle occurring errors.</param>
        /// <param name="messages">Place for holding or receiving
        /// currently known error messages.</param>
        /// <exception cref="EntityStateException"></exception>
        /// <exception cref="EntityObjectDeadException"></exception>
        /// <exception cref="EntityReferenceException">
        /// If a reference of a target is not alive/dead.
        /// If a reference of an owner is not alive/dead.
        /// </exception>
        /// <returns></returns>
        public bool CheckConvertSubsetToComposition(List<IIdentifiable> graphicalSubset, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Starts true; a writeability failure and a null selection are both evaluated and
            // reported, while the later checks are nested so each runs only when everything before
            // it passed.
            bool isConvertable = true;
            // check writeability
            isConvertable = isConvertable && CheckIsWriteable(errorHandling, messages);
            if (this is GraphicalCompositionValueDiagram)
            {
                isConvertable = isConvertable && ((GraphicalCompositionValueDiagram)this).CheckLibraryRelevance(errorHandling, messages);
                isConvertable = isConvertable && this.CheckGetCompositionType(errorHandling, messages);
                isConvertable = isConvertable && this.CompositionType.CheckIsWriteable(errorHandling, messages);
            }
            // get selected Elemnts
            DiagramElementSet elementSet = new DiagramElementSet();
            // check set
            if (graphicalSubset == null)
                isConvertable &= EntityBase.DoErrorHandlingMethodCheck((EntityBase)null, DiagramsResources.SelectionMustNotBeNullErrorProviderString, errorHandling, messages);
            // This gate also keeps a null selection from reaching the Count access below.
            if (isConvertable)
            {
                // check empty set
                if (graphicalSubset.Count == 0)
                    isConvertable &= EntityBase.DoErrorHandlingMethodCheck((EntityBase)null, DiagramsResources.SelectionMustNotBeEmptyErrorProviderString, errorHandling, messages);

                // An empty selection is reported and ends the checks here.
                if (isConvertable)
                {
                    // copy selected items to ElementSet
                    foreach (IIdentifiable item in graphicalSubset)
                    {
                        // The selection is copied into an element set so the foreign element and
                        // content checks can work on it.
                        elementSet.Add(item);
                    }

                    // check for foreign elements in selection
                    if (elementSet.ContainsForeignElements())
                        isConvertable &= EntityBase.DoErrorHandlingMethodCheck((EntityBase)null, DiagramsResources.SelectionMustNotContainForeignElementsErrorProviderString, errorHandling, messages);

                    // The content check runs only on a selection free of foreign elements.
                    if (isConvertable)
                    {
                        // check selection-ContentType
                        if (!CheckSelectionContentForConvert(elementSet))
                            isConvertable &= EntityBase.DoErrorHandlingMethodCheck((EntityBase)null, DiagramsResources.SelectionCantBeConvertedToCompositionErrorProviderString, errorHandling, messages);

                        if (isConvertable)
                        {
                            // Dead technical components are checked before sub-elements, and each
                            // later check runs only if this one passed.
                            if (SelectionContainsFaultySoftwareComponents(graphicalSubset))
                                isConvertable &= EntityBase.DoErrorHandlingMethodCheck((EntityBase)null, DiagramsResources.SelectionContainsDeadTechnicalSoftwareComponentsErrorProviderString, errorHandling, messages);
                            if (isConvertable)
                            {
                                if (SelectionContainsFaultySubElements(graphicalSubset))
                                    isConvertable &= EntityBase.DoErrorHandlingMethodCheck((EntityBase)null, DiagramsResources.SelectionContainsDeadTechnicalSubElementsErrorProviderString, errorHandling, messages);
                                if (isConvertable)
                                {
                                    if (SelectionsContainsTechnicalEntitiesWithMissingLibraryType(graphicalSubset))
                                        isConvertable &= EntityBase.DoErrorHandlingMethodCheck((EntityBase)null, DiagramsResources.SelectionContainsTechnicalEntitiesWithMissingLibraryTypeErrorProviderString, errorHandling, messages);
                                    // The local mode declaration group check reports through the
                                    // error handling itself and is called only when every earlier
                                    // check passed.
                                    isConvertable = isConvertable && SelectionContainsLocalModeDeclarationGroups(graphicalSubset, errorHandling, messages);
                                }
                            }
                        }
                    }
                }
            }
            // True only if every stage, up to the mode declaration group check, accepted the
            // selection.
            return isConvertable;
        }
        #endregion
    }
}
