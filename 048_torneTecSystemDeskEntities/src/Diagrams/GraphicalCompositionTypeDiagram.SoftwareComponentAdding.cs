using System;
using System.Drawing;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.Diagrams.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.Properties.DiagramsProperties;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Simulations;

namespace torneTec.SystemDesk.Entities.Diagrams
{
    /// <summary>
    /// Diagram for composition types.
    /// </summary>
    public partial class GraphicalCompositionTypeDiagram
        : GraphicalDiagram, IGraphicalCompositionDiagram
    {
        /// <summary>
        /// Collection of the graphical software components shown on a composition type diagram.
        /// </summary>
        public partial class SoftwareComponentCollection : EntityList<GraphicalComponent>,
            IReadOnlySoftwareComponentCollection
        {
            #region Adding

            #region Atomic Software Components
            /// <summary>
            /// Adds a new atomic software component and a new graphical representation of this component
            /// to this composition type. The new atomic software components type is defined by the passed
            /// parameter.
            /// </summary>
            /// <param name="atomicSoftwareComponentType">Defines the type of the new atomic software
            /// component.</param>
            /// <param name="position">The position on the diagram.</param>
            /// <returns>The new atomic software component.</returns>
            /// <exception cref="torneTec.SystemDesk.Core.EntityInstantiationException">Thrown if the parent
            /// composition type entity could not be retrieved.</exception>
            /// <pre>atomicSoftwareComponentType != null</pre>
            public GraphicalAtomicComponent AddNewAtomicSoftwareComponent(
                AtomicSoftwareComponentType atomicSoftwareComponentType, PointF position)
            {
                // The type is checked first, so a null type throws instead of returning null.
                // Adding the shape does not catch this exception.
                DoAssert.IfArgumentNull(atomicSoftwareComponentType, "atomicSoftwareComponentType");
                // A null composition type means there is no part list to add to, so the method
                // returns null. The check call uses DoNotUseMessageHandling and an empty container
                // array, so it only yields a yes/no answer and gathers no messages.
                if ((GraphicalCompositionDiagram.CompositionType != null)
                    && CheckAddNewAtomicSoftwareComponent(atomicSoftwareComponentType, position,
                    ErrorHandlingEnum.DoNotUseMessageHandling, new EntityMessageContainer[] { }))
                {
                    // The list-changed handler is detached while the part is inserted, so it does
                    // not run for this insertion. The graphical shape for the new part is built by
                    // hand below. Reattaching right after the insertion keeps later changes that
                    // happen outside this method reaching the diagram.
                    GraphicalCompositionDiagram.CompositionType.AtomicSoftwareComponents.ListChanged -=
                        AtomicSoftwareComponentsListChangedEventHandler;
                    // AddInstance creates the technical part from the given type. Only after this
                    // does a part exist that the graphical shape can wrap.
                    AtomicSoftwareComponentPart newComponent =
                        GraphicalCompositionDiagram.CompositionType.AtomicSoftwareComponents.AddInstance(
                        atomicSoftwareComponentType);

                    // The handler is reattached at once, so only the one insertion above is hidden
                    // from it.
                    GraphicalCompositionDiagram.CompositionType.AtomicSoftwareComponents.ListChanged +=
                        AtomicSoftwareComponentsListChangedEventHandler;
                    // The shape starts at the requested position. PointF.Empty means (0, 0), and
                    // the check method does not treat it as negative.
                    GraphicalAtomicComponent atomicComponent =
                        new GraphicalAtomicComponent(newComponent, position,
                        GraphicalCompositionDiagram);

                    // The parent boundary is updated before the shape joins this collection. In
                    // the methods that add a shape for an existing part, this call comes last
                    // instead.
                    GraphicalCompositionDiagram.UpdateParentBoundary(atomicComponent);

                    // The shape must be in the collection before synchronising, so it already
                    // belongs to the diagram when its ports are built.
                    Add(atomicComponent);

                    // Synchronising builds the graphical content, such as ports, from the
                    // technical part. The port layout on the next step needs that content to
                    // exist.
                    atomicComponent.InitialSynchronizeWithTechnicalEntities();

                    // Ports are laid out after synchronisation, because they only exist from that
                    // point on. No ConnectAssemblyPorts call follows, since the part was just
                    // created.
                    atomicComponent.LayoutAssemblyPorts();

                    // The type appearance is applied last, once the shape and its ports exist.
                    atomicComponent.UseTypeAppearance();
                    return atomicComponent;
                }
                // Reached when there is no composition type or the check fails. Callers must
                // handle null.
                return null;
            }

            /// <summary>
            /// Checks if <see cref="AddNewAtomicSoftwareComponent()">adding a new atomic software
            /// component</see> is valid and aggregates the passed message container that contains
            /// information about preventing issues.
            /// </summary>
            /// <param name="atomicSoftwareComponentType">Defines the type of the new atomic software
            /// component.</param>
            /// <param name="position">The position on the diagram.</param>
            /// <param name="errorHandling">Indicates how thrown exceptions must be handled.</param>
            /// <param name="messages">An array of <see cref="EntityMessageContainer">entity message
            /// containers</see> that gets aggregated with possible error messages.</param>
            /// <returns>A value that indicates if <see cref="AddNewAtomicSoftwareComponent()">adding a
            /// new atomic software component</see> is possible.</returns>
            /// <exception cref="torneTec.SystemDesk.Core.EntityInstantiationException">Thrown if the parent
            /// composition type entity could not be retrieved.</exception>
            /// <pre>atomicSoftwareComponentType != null</pre>
            /// <post>valid == <see cref="AddNewAtomicSoftwareComponent()"/></post>
            public bool CheckAddNewAtomicSoftwareComponent(
                AtomicSoftwareComponentType atomicSoftwareComponentType, PointF position,
                ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // A null type throws here, before any message is gathered.
                DoAssert.IfArgumentNull(atomicSoftwareComponentType, "atomicSoftwareComponentType");
                // The result starts as true and is narrowed by each check below.
                bool valid = true;
                // The write check runs first. With &&, it runs only while the result is still
                // true, which here is always.
                valid = valid && GraphicalCompositionDiagram.CheckIsWriteable(errorHandling, messages);
                // PointF.Empty is (0, 0), so skipping it changes nothing for the sign test. Only a
                // point with a negative coordinate is rejected. For example, (-5, 10) or (3, -1)
                // fails, while (0, 0) and (12, 40) pass.
                if (position != PointF.Empty)
                {
                    // A single negative coordinate is enough to reject the position. The check
                    // uses &=, so it still runs when an earlier check failed, and all messages are
                    // collected.
                    if ((position.X < 0) || (position.Y < 0))
                    {
                        // The message is added according to errorHandling. The returned false
                        // narrows the result without stopping the remaining checks.
                        valid &= DoErrorHandlingMethodCheck(
                            DiagramsResources.NegativePositionCoordinatesErrorProviderString,
                            errorHandling, messages);
                    }
                }
                // This check uses &=, so it runs even after a failure and its messages are still
                // collected.
                valid &= GraphicalCompositionDiagram.CompositionType.CheckGetAtomicSoftwareComponents(
                    messages);
                // CheckAddInstance is called only when every earlier check passed. This way the
                // part list is used only after the access check on it has succeeded.
                if (valid)
                {
                    // The part list decides whether an instance of this type may be added. Its
                    // messages go into the same containers.
                    valid &= GraphicalCompositionDiagram.CompositionType.AtomicSoftwareComponents.
                        CheckAddInstance(atomicSoftwareComponentType, messages);
                }
                // Library rules apply only to value diagrams. Other composition diagrams skip this
                // check.
                if (GraphicalCompositionDiagram is GraphicalCompositionValueDiagram)
                {
                    // With &&, the library check is skipped once the result is false, so no
                    // library message appears after an earlier failure.
                    valid = valid && ((GraphicalCompositionValueDiagram)GraphicalCompositionDiagram).
                        CheckLibraryRelevance(errorHandling, messages);
                }
                // A true result means AddNewAtomicSoftwareComponent will create the part and its
                // shape.
                return valid;
            }

            /// <summary>
            /// Adds a new graphical representation of the passed atomic software component to this
            /// composition type.
            /// </summary>
            /// <param name="component">The atomic software component.</param>
            /// <returns>The graphical representation of the atomic software component.</returns>
            /// <pre>component != null</pre>
            /// <post>result.AtomicSoftwareComponent = component</post>
            public GraphicalAtomicComponent AddAtomicSoftwareComponent(AtomicSoftwareComponentPart component)
            {
                // The default position stands in when the caller gives none.
                return AddAtomicSoftwareComponent(component, GraphicalConstants.DefaultSoftwareComponentPosition);
            }

            /// <summary>
            /// Checks if <see cref="AddAtomicSoftwareComponent()">adding an atomic software component</see>
            /// is valid and aggregates the passed message container that contains information about
            /// preventing issues.
            /// </summary>
            /// <param name="component">The atomic software component.</param>
            /// <param name="errorHandling">Indicates how thrown exceptions must be handled.</param>
            /// <param name="messages">An array of <see cref="EntityMessageContainer">entity message
            /// containers</see> that gets aggregated with possible error messages.</param>
            /// <returns>A value that indicates if <see cref="AddAtomicSoftwareComponent()">adding an
            /// atomic software component</see> is possible.</returns>
            /// <pre>component != null</pre>
            /// <post>valid == <see cref="AddAtomicSoftwareComponent()"/></post>
            public bool CheckAddAtomicSoftwareComponent(AtomicSoftwareComponentPart component,
                ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // Uses the same default position as the matching add method, so the check and the
                // add agree.
                return CheckAddAtomicSoftwareComponent(component,
                    GraphicalConstants.DefaultSoftwareComponentPosition, errorHandling, messages);
            }

            /// <summary>
            /// Adds a new graphical representation of the passed atomic software component to this
            /// composition type at the given position.
            /// </summary>
            /// <param name="component">The atomic software component.</param>
            /// <param name="position">The position on the diagram.</param>
            /// <returns>The graphical representation of the atomic software component, or null if
            /// adding is not possible.</returns>
            /// <pre>component != null</pre>
            /// <post>result.AtomicSoftwareComponent = component</post>
            public GraphicalAtomicComponent AddAtomicSoftwareComponent(
                AtomicSoftwareComponentPart component, PointF position)
            {
                // When the part is already shown, this check returns false and the method returns
                // null instead of throwing. AddComposition does throw in that case.
                if (CheckAddAtomicSoftwareComponent(component, position,
                    ErrorHandlingEnum.DoNotUseMessageHandling, new EntityMessageContainer[] { }))
                {
                    // The existing part is wrapped. No technical part is created, so no list
                    // handler is detached.
                    GraphicalAtomicComponent graphicalComponent =
                        new GraphicalAtomicComponent(component, position,
                        GraphicalCompositionDiagram);

                    // The shape joins the collection before synchronising, as in the other add
                    // methods.
                    Add(graphicalComponent);

                    // Builds the ports from the existing part. The layout below depends on them.
                    graphicalComponent.InitialSynchronizeWithTechnicalEntities();

                    // Ports must be laid out before connecting, because connections attach to
                    // placed ports.
                    graphicalComponent.LayoutAssemblyPorts();
                    // Connects the ports to the connections the existing part may already have.
                    // The shapes for newly created parts skip this step.
                    ConnectAssemblyPorts(graphicalComponent);

                    // The boundary is updated after the connections are made, so the new shape and
                    // its connections are taken into account.
                    GraphicalCompositionDiagram.UpdateParentBoundary(graphicalComponent);

                    // The type appearance is applied last.
                    graphicalComponent.UseTypeAppearance();
                    return graphicalComponent;
                }
                // Reached when the check failed, for example for a read-only diagram, a negative
                // position, or a part already shown.
                return null;
            }

            /// <summary>
            /// Checks if <see cref="AddAtomicSoftwareComponent()">adding an atomic software component</see>
            /// is valid and aggregates the passed message container that contains information about
            /// preventing issues.
            /// </summary>
            /// <param name="component">The atomic software component.</param>
            /// <param name="position">The position on the diagram.</param>
            /// <param name="errorHandling">Indicates how thrown exceptions must be handled.</param>
            /// <param name="messages">An array of <see cref="EntityMessageContainer">entity message
            /// containers</see> that gets aggregated with possible error messages.</param>
            /// <returns>A value that indicates if <see cref="AddAtomicSoftwareComponent()">adding an
            /// atomic software component</see> is possible.</returns>
            /// <pre>component != null</pre>
            /// <post>valid == <see cref="AddAtomicSoftwareComponent()"/></post>
            public bool CheckAddAtomicSoftwareComponent(AtomicSoftwareComponentPart component,
                PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // A null component throws. It is not reported as a message.
                DoAssert.IfArgumentNull(component, "component");
                // The result starts as true and is narrowed by each check below.
                bool valid = true;
                // The write check comes first. The checks that follow still run and add their
                // messages.
                valid = valid && GraphicalCompositionDiagram.CheckIsWriteable(errorHandling, messages);
                // PointF.Empty is (0, 0) and never counts as negative.
                if (position != PointF.Empty)
                {
                    // A point such as (-1, 0) is rejected.
                    if ((position.X < 0) || (position.Y < 0))
                    {
                        // The message is added according to errorHandling, and the other checks
                        // continue.
                        valid &= DoErrorHandlingMethodCheck(
                            DiagramsResources.NegativePositionCoordinatesErrorProviderString,
                            errorHandling, messages);
                    }
                }
                // A part may be shown only once per diagram. This adds a message instead of
                // throwing.
                if (ShowsSoftwareComponent(component))
                {
                    // The message follows errorHandling, like the position message.
                    valid &= DoErrorHandlingMethodCheck(
                        DiagramsResources.ComponentAlreadyShownInDiagramErrorProviderString,
                        errorHandling, messages);
                }
                // No library or part-list check is made here, because the part already exists.
                return valid;
            }
            #endregion

            #region Compositions
            /// <summary>
            /// Adds a new composition and a new graphical representation of this composition to this
            /// composition type.
            /// </summary>
            /// <returns>The new graphical representation of the new sub composition.</returns>
            /// <exception cref="torneTec.SystemDesk.Core.EntityInstantiationException">Thrown if the parent
            /// composition type entity could not be retrieved.</exception>
            public GraphicalComposition AddNewComposition()
            {
                // The default position stands in when the caller gives none.
                return AddNewComposition(GraphicalConstants.DefaultSoftwareComponentPosition);
            }

            /// <summary>
            /// Checks if <see cref="AddNewComposition()">adding a new composition</see>
            /// is valid and aggregates the passed message container that contains information about
            /// preventing issues.
            /// </summary>
            /// <param name="errorHandling">Indicates how thrown exceptions must be handled.</param>
            /// <param name="messages">An array of <see cref="EntityMessageContainer">entity message
            /// containers</see> that gets aggregated with possible error messages.</param>
            /// <returns>A value that indicates if <see cref="AddNewComposition()">adding a new composition</see>
            /// is possible.</returns>
            /// <exception cref="torneTec.SystemDesk.Core.EntityInstantiationException">Thrown if the parent
            /// composition type entity could not be retrieved.</exception>
            /// <post>valid == <see cref="AddNewComposition()"/></post>
            public bool CheckAddNewComposition(ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
            {
                // Uses the same default position as AddNewComposition(), so the check and the add
                // agree.
                return CheckAddNewComposition(GraphicalConstants.DefaultSoftwareComponentPosition,
                    errorHandling, messages);
            }

            /// <summary>
            /// Adds a new composition and a new graphical representation of this composition to this
            /// composition type.
            /// </summary>
            /// <param name="position">The position of the new graphical representation of the new sub
            /// composition.</param>
            /// <returns>The new graphical representation of the new sub composition.</returns>
            /// <exception cref="torneTec.SystemDesk.Core.EntityInstantiationException">Thrown if the parent
            /// composition type entity could not be retrieved.</exception>
            /// <post><paramref name="position"/> = <see cref="GraphicalComponent.Position">result.Position</see></post>
            public GraphicalComposition AddNewComposition(PointF position)
            {
                // Without a composition type there is no list to add to, so the method returns
                // null. This method does not run its check method itself.
                if (GraphicalCompositionDiagram.CompositionType != null)
                {
                    // The handler is detached so it does not react to this insertion. The shape is
                    // built below instead.
                    GraphicalCompositionDiagram.CompositionType.Compositions.ListChanged -=
                        CompositionsListChangedEventHandler;
                    // AddNewComposition creates a sub-composition without a given type.
                    CompositionPart newComponent =
                        GraphicalCompositionDiagram.CompositionType.Compositions.AddNewComposition();
                    // The handler is reattached directly after the insertion.
                    GraphicalCompositionDiagram.CompositionType.Compositions.ListChanged +=
                        CompositionsListChangedEventHandler;
                    // The shape wraps the new part at the given position.
                    GraphicalComposition graphicalComposition =
                        new GraphicalComposition(newComponent, position,
                        GraphicalCompositionDiagram);
                    // Unlike the typed variant, no synchronisation, port layout or type appearance
                    // follows for this shape.
                    GraphicalCompositionDiagram.UpdateParentBoundary(graphicalComposition);
                    // The shape joins the collection after the boundary update, as in the other
                    // new-part methods.
                    Add(graphicalComposition);
                    return graphicalComposition;
                }
                // Reached only when there is no composition type.
                return null;
            }

            /// <summary>
            /// Checks if <see cref="AddNewComposition()">adding a new composition</see> is valid and
            /// aggregates the passed message container that contains information about preventing issues.
            /// </summary>
            /// <param name="position">The position of the new graphical representation of the new sub
            /// composition.</param>
            /// <param name="errorHandling">Indicates how thrown exceptions must be handled.</param>
            /// <param name="messages">An array of <see cref="EntityMessageContainer">entity message
            /// containers</see> that gets aggregated with possible error messages.</param>
            /// <returns>A value that indicates if <see cref="AddNewComposition()">adding a new composition</see>
            /// is possible.</returns>
            /// <exception cref="torneTec.SystemDesk.Core.EntityInstantiationException">Thrown if the parent
            /// composition type entity could not be retrieved.</exception>
            /// <post>valid == <see cref="AddNewComposition(PointF)"/></post>
            public bool CheckAddNewComposition(PointF position, ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
            {
                // The result starts as true. There is no argument to check for null.
                bool valid = true;
                // The write check comes first and adds its message according to errorHandling.
                valid = valid && GraphicalCompositionDiagram.CheckIsWriteable(errorHandling, messages);
                // PointF.Empty is (0, 0) and passes.
                if (position != PointF.Empty)
                {
                    // One negative coordinate is enough to reject the position.
                    if ((position.X < 0) || (position.Y < 0))
                    {
                        // The message is added, and the remaining checks continue.
                        valid &= DoErrorHandlingMethodCheck(
                            DiagramsResources.NegativePositionCoordinatesErrorProviderString,
                            errorHandling, messages);
                    }
                }
                // This check uses &=, so its messages are collected even after an earlier failure.
                valid &= GraphicalCompositionDiagram.CompositionType.CheckGetCompositions(messages);
                // The list check runs only when everything before it passed.
                if (valid)
                {
                    // Asks the list whether a new untyped composition may be added.
                    valid &= GraphicalCompositionDiagram.CompositionType.Compositions.CheckAddNewComposition(
                        messages);
                }
                // Only value diagrams apply library rules.
                if (GraphicalCompositionDiagram is GraphicalCompositionValueDiagram)
                {
                    // With &&, the library check is skipped once the result is already false.
                    valid = valid && ((GraphicalCompositionValueDiagram)GraphicalCompositionDiagram).
                        CheckLibraryRelevance(errorHandling, messages);
                }
                // A true result means AddNewComposition(PointF) will create the part.
                return valid;
            }

            /// <summary>
            /// Adds a new composition and a new graphical representation of this composition to this
            /// composition type. The new compositions type is defined by the passed parameter.
            /// </summary>
            /// <param name="compositionType">Defines the type of the new composition.</param>
            /// <returns>The new graphical representation of the new sub composition.</returns>
            /// <exception cref="torneTec.SystemDesk.Core.EntityInstantiationException">Thrown if the parent
            /// composition type entity could not be retrieved.</exception>
            /// <pre><paramref name="compositionType"/> != null</pre>
            public GraphicalComposition AddNewComposition(CompositionType compositionType)
            {
                // The default position stands in when the caller gives none.
                return AddNewComposition(compositionType, GraphicalConstants.DefaultSoftwareComponentPosition);
            }

            /// <summary>
            /// Checks if <see cref="AddNewComposition()">adding a new composition</see> is valid and
            /// aggregates the passed message container that contains information about preventing issues.
            /// </summary>
            /// <param name="compositionType">Defines the type of the new composition.</param>
            /// <param name="errorHandling">Indicates how thrown exceptions must be handled.</param>
            /// <param name="messages">An array of <see cref="EntityMessageContainer">entity message
            /// containers</see> that gets aggregated with possible error messages.</param>
            /// <returns>A value that indicates if <see cref="AddNewComposition()">adding a new composition</see>
            /// is possible.</returns>
            /// <exception cref="torneTec.SystemDesk.Core.EntityInstantiationException">Thrown if the parent
            /// composition type entity could not be retrieved.</exception>
            /// <pre><paramref name="compositionType"/> != null</pre>
            /// <post>valid == <see cref="AddNewComposition(CompositionType)"/></post>
            public bool CheckAddNewComposition(CompositionType compositionType,
                ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // Uses the same default position as AddNewComposition(CompositionType).
                return CheckAddNewComposition(compositionType,
                    GraphicalConstants.DefaultSoftwareComponentPosition, errorHandling, messages);
            }

            /// <summary>
            /// Adds a new composition and a new graphical representation of this composition to this
            /// composition type. The new compositions type is defined by the passed parameter and the
            /// new graphical representation has a defined position on the diagram.
            /// </summary>
            /// <param name="compositionType">Defines the type of the new composition.</param>
            /// <param name="position">The position of the new graphical representation of the new sub
            /// composition.</param>
            /// <returns>The new graphical representation of the new sub composition.</returns>
            /// <exception cref="torneTec.SystemDesk.Core.EntityInstantiationException">Thrown if the parent
            /// composition type entity could not be retrieved.</exception>
            /// <exception cref="torneTec.SystemDesk.Core.EntityInstantiationException">Thrown if for any
            /// reason the new sub composition could not be instantiated.</exception>
            /// <exception cref="torneTec.SystemDesk.Core.ArgumentNullException">Thrown if passed
            /// <paramref name="compositionType"/> is null.</exception>
            /// <pre><paramref name="compositionType"/> != null</pre>
            /// <post><paramref name="compositionType"/> = <see cref="GraphicalComponent.CompositionType"/> &amp;&amp;
            /// <paramref name="position"/> = <see cref="GraphicalComponent.Position">result.Position</see></post>
            public GraphicalComposition AddNewComposition(CompositionType compositionType, PointF position)
            {
                // A null type throws before any change is made.
                DoAssert.IfArgumentNull(compositionType, "compositionType");
                // Without a composition type, nothing is added and the method returns null.
                if (GraphicalCompositionDiagram.CompositionType != null)
                {
                    // The handler is detached so it does not react to this insertion.
                    GraphicalCompositionDiagram.CompositionType.Compositions.ListChanged -=
                        CompositionsListChangedEventHandler;
                    // AddInstance creates a sub-composition of the given type.
                    CompositionPart newComponent =
                        GraphicalCompositionDiagram.CompositionType.Compositions.AddInstance(compositionType);
                    // The handler is reattached right after the insertion.
                    GraphicalCompositionDiagram.CompositionType.Compositions.ListChanged +=
                        CompositionsListChangedEventHandler;
                    // The shape wraps the new part at the given position.
                    GraphicalComposition graphicalComposition =
                        new GraphicalComposition(newComponent, position,
                        GraphicalCompositionDiagram);
                    // The boundary is updated before the shape joins the collection, as in the
                    // other new-part methods.
                    GraphicalCompositionDiagram.UpdateParentBoundary(graphicalComposition);
                    // The shape must be in the collection before synchronising.
                    Add(graphicalComposition);
                    // Builds the ports from the type. The port layout below needs them.
                    graphicalComposition.InitialSynchronizeWithTechnicalEntities();

                    // No ConnectAssemblyPorts call follows, since the new part has no connections
                    // yet.
                    graphicalComposition.LayoutAssemblyPorts();

                    // The type appearance is applied last.
                    graphicalComposition.UseTypeAppearance();
                    return graphicalComposition;
                }
                // Reached only when there is no composition type.
                return null;
            }

            /// <summary>
            /// Checks if <see cref="AddNewComposition()">adding a new composition</see> is valid and
            /// aggregates the passed message container that contains information about preventing issues.
            /// </summary>
            /// <param name="compositionType">Defines the type of the new composition.</param>
            /// <param name="position">The position of the new graphical representation of the new sub
            /// composition.</param>
            /// <param name="errorHandling">Indicates how thrown exceptions must be handled.</param>
            /// <param name="messages">An array of <see cref="EntityMessageContainer">entity message
            /// containers</see> that gets aggregated with possible error messages.</param>
            /// <returns>A value that indicates if <see cref="AddNewComposition()">adding a new composition</see>
            /// is possible.</returns>
            /// <exception cref="torneTec.SystemDesk.Core.EntityInstantiationException">Thrown if the parent
            /// composition type entity could not be retrieved.</exception>
            /// <pre><paramref name="compositionType"/> != null</pre>
            /// <post>valid == <see cref="AddNewComposition(CompositionType,PointF)"/></post>
            public bool CheckAddNewComposition(CompositionType compositionType, PointF position,
                ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // A null type throws and is not reported as a message.
                DoAssert.IfArgumentNull(compositionType, "compositionType");
                // The result starts as true and is narrowed by each check below.
                bool valid = true;
                // The write check comes first.
                valid = valid && GraphicalCompositionDiagram.CheckIsWriteable(errorHandling, messages);
                // PointF.Empty is (0, 0) and passes.
                if (position != PointF.Empty)
                {
                    // For example, (0, -2) is rejected.
                    if ((position.X < 0) || (position.Y < 0))
                    {
                        // The message is added, and the remaining checks continue.
                        valid &= DoErrorHandlingMethodCheck(
                            DiagramsResources.NegativePositionCoordinatesErrorProviderString,
                            errorHandling, messages);
                    }
                }
                // This check uses &=, so its messages are kept even after an earlier failure.
                valid &= GraphicalCompositionDiagram.CompositionType.CheckGetCompositions(messages);
                // The list is asked only when everything before it passed.
                if (valid)
                {
                    // Asks the list whether an instance of this type may be added.
                    valid &= GraphicalCompositionDiagram.CompositionType.Compositions.CheckAddInstance(
                        compositionType, messages);
                }
                // Only value diagrams apply library rules.
                if (GraphicalCompositionDiagram is GraphicalCompositionValueDiagram)
                {
                    // With &&, the library check is skipped after a failure.
                    valid = valid && ((GraphicalCompositionValueDiagram)GraphicalCompositionDiagram).
                        CheckLibraryRelevance(errorHandling, messages);
                }
                // A true result means AddNewComposition(CompositionType, PointF) will create the
                // part.
                return valid;
            }

            /// <summary>
            /// Adds a new graphical representation of the passed component to this composition type.
            /// </summary>
            /// <param name="composition">The composition to add to this composition type.</param>
            /// <returns>The new graphical representation of the passed composition.</returns>
            /// <exception cref="Exceptions.ElementAlreadyInDiagramException">Thrown if the passed
            /// composition already has a graphical representation in this diagram.</exception>
            /// <pre><paramref name="composition"/> != null</pre>
            public GraphicalComposition AddComposition(CompositionPart composition)
            {
                // The default position stands in when the caller gives none.
                return AddComposition(composition, GraphicalConstants.DefaultSoftwareComponentPosition);
            }

            /// <summary>
            /// Checks if <see cref="AddComposition()">adding a new composition</see> is valid and
            /// aggregates the passed message container that contains information about preventing issues.
            /// </summary>
            /// <param name="component">The composition to add to this composition type.</param>
            /// <param name="errorHandling">Indicates how thrown exceptions must be handled.</param>
            /// <param name="messages">An array of <see cref="EntityMessageContainer">entity message
            /// containers</see> that gets aggregated with possible error messages.</param>
            /// <returns>A value that indicates if <see cref="AddComposition()">adding a new composition</see>
            /// is possible.</returns>
            /// <pre><paramref name="component"/> != null</pre>
            public bool CheckAddComposition(CompositionPart component,
                ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // Uses the same default position as AddComposition(CompositionPart).
                return CheckAddComposition(component,
                    GraphicalConstants.DefaultSoftwareComponentPosition, errorHandling, messages);
            }

            /// <summary>
            /// Adds a new graphical representation of the passed component to this composition type.
            /// </summary>
            /// <param name="composition">The composition to add to this composition type.</param>
            /// <param name="position">The position of the new graphical representation of the new sub
            /// composition.</param>
            /// <returns>The new graphical representation of the passed composition.</returns>
            /// <exception cref="Exceptions.ElementAlreadyInDiagramException">Thrown if the passed
            /// composition already has a graphical representation in this diagram.</exception>
            /// <pre><paramref name="composition"/> != null</pre>
            public GraphicalComposition AddComposition(CompositionPart composition, PointF position)
            {
                // Here a part that is already shown throws instead of returning null. The check
                // method reports the same case as a message.
                if (ShowsSoftwareComponent(composition))
                {
                    // The exception leaves the diagram unchanged.
                    throw new Diagrams.Exceptions.ElementAlreadyInDiagramException(
                        "Composition already exists in this composition-diagram.");
                }
                // The existing part is wrapped. No technical part is created.
                GraphicalComposition graphicalComponent = new GraphicalComposition(composition, position,
                    GraphicalCompositionDiagram);
                // Here synchronisation runs before the shape joins the collection, while the other
                // add methods synchronise after adding.
                graphicalComponent.InitialSynchronizeWithTechnicalEntities();

                // The shape joins the collection once its content is built.
                Add(graphicalComponent);

                // Ports must be laid out before connecting.
                graphicalComponent.LayoutAssemblyPorts();
                // Connects the ports to the connections the existing part may already have.
                ConnectAssemblyPorts(graphicalComponent);


                // The boundary is updated after the connections are made.
                GraphicalCompositionDiagram.UpdateParentBoundary(graphicalComponent);

                // The type appearance is applied last.
                graphicalComponent.UseTypeAppearance();
                return graphicalComponent;
            }

            /// <summary>
            /// Checks if <see cref="AddComposition()">adding a new composition</see> is valid and
            /// aggregates the passed message container that contains information about preventing issues.
            /// </summary>
            /// <param name="component">The composition to add to this composition type.</param>
            /// <param name="position">The position of the new graphical representation of the new sub
            /// composition.</param>
            /// <param name="errorHandling">Indicates how thrown exceptions must be handled.</param>
            /// <param name="messages">An array of <see cref="EntityMessageContainer">entity message
            /// containers</see> that gets aggregated with possible error messages.</param>
            /// <returns>A value that indicates if <see cref="AddComposition()">adding a new composition</see>
            /// is possible.</returns>
            /// <pre><paramref name="component"/> != null</pre>
            public bool CheckAddComposition(CompositionPart component, PointF position,
                ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // A null component throws.
                DoAssert.IfArgumentNull(component, "component");
                // The result starts as true and is narrowed by each check below.
                bool valid = true;
                // The write check comes first.
                valid = valid && GraphicalCompositionDiagram.CheckIsWriteable(errorHandling, messages);
                // PointF.Empty is (0, 0) and passes.
                if (position != PointF.Empty)
                {
                    // One negative coordinate is enough to reject the position.
                    if ((position.X < 0) || (position.Y < 0))
                    {
                        // The message is added, and the remaining checks continue.
                        valid &= DoErrorHandlingMethodCheck(
                            DiagramsResources.NegativePositionCoordinatesErrorProviderString,
                            errorHandling, messages);
                    }
                }
                // A part may be shown only once per diagram. This adds a message instead of
                // throwing.
                if (ShowsSoftwareComponent(component))
                {
                    // The message follows errorHandling.
                    valid &= DoErrorHandlingMethodCheck(
                        DiagramsResources.ComponentAlreadyShownInDiagramErrorProviderString,
                        errorHandling, messages);
                }
                // No library or part-list check is made, because the part already exists.
                return valid;
            }
            #endregion

            #region Adapters
            /// <summary>
            /// Adds a new adapter and a new graphical representation of this adapter to this composition
            /// type. 
            /// </summary>
            /// <returns>The new generic graphical representation of the new adapter. The concrete type
            /// (legacy, sensorY, sensorCAN configurable) depends on whether the diagram is a configurable
            /// diagram or not and the corresponding configurator options.</returns>
            /// <exception cref="torneTec.SystemDesk.Core.EntityInstantiationException">Thrown if the parent
            /// composition type entity could not be retrieved.</exception>
            /// <post><see cref="GraphicalComponent.Position"/> = <see cref="GraphicalConstants.DefaultSoftwareComponentPosition"/></post>
            public GraphicalAdapter AddNewAdapter()
            {
                // The default position stands in when the caller gives none.
                return AddNewAdapter(GraphicalConstants.DefaultSoftwareComponentPosition);
            }

            /// <summary>
            /// Checks if <see cref="AddNewAdapter()">adding a new adapter</see> is valid and aggregates
            /// the passed message container that contains information about preventing issues.
            /// </summary>
            /// <param name="errorHandling">Indicates how thrown exceptions must be handled.</param>
            /// <param name="messages">An array of <see cref="EntityMessageContainer">entity message
            /// containers</see> that gets aggregated with possible error messages.</param>
            /// <returns>A value that indicates if <see cref="AddNewAdapter()">adding a new adapter</see>
            /// is possible.</returns>
            /// <exception cref="torneTec.SystemDesk.Core.EntityInstantiationException">Thrown if the parent
            /// composition type entity could not be retrieved.</exception>
            /// <post>valid == <see cref="AddNewAdapter()"/></post>
            public bool CheckAddNewAdapter(ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
            {
                // Uses the same default position as AddNewAdapter().
                return CheckAddNewAdapter(GraphicalConstants.DefaultSoftwareComponentPosition,
                    errorHandling, messages);
            }

            /// <summary>
            /// Adds a new adapter and a new graphical representation of this adapter to this composition
            /// type. 
            /// </summary>
            /// <param name="position">Position to add the adapter in the graphical representation.</param>
            /// <returns>The new generic graphical representation of the new adapter. The concrete type
            /// (legacy, sensorY, sensorCAN configurable) depends on whether the diagram is a configurable
            /// diagram or not and the corresponding configurator options.</returns>
            /// <remarks><para>The kind of adapter is not yet defined. <see cref="GraphicalComponent.
            /// SoftwareComponent">Software component</see> (kind of adapter included) will be set later.
            /// </para></remarks>
            /// <exception cref="torneTec.SystemDesk.Core.EntityInstantiationException">Thrown if the parent
            /// composition type entity could not be retrieved.</exception>
            /// <post><paramref name="position"/> = <see cref="GraphicalComponent.Position"/></post>
            public GraphicalAdapter AddNewAdapter(PointF position)
            {
                // Without a composition type, nothing is added and the method returns null. This
                // method does not run its check method itself.
                if (GraphicalCompositionDiagram.CompositionType != null)
                {
                    // The handler is detached so it does not react to this insertion.
                    GraphicalCompositionDiagram.CompositionType.AdapterSoftwareComponents.ListChanged -=
                        AdapterComponentsListChangedEventHandler;

                    // Creates an adapter without a given type. Per the remarks, its kind is set
                    // later.
                    AdapterSoftwareComponentPart newComponent = GraphicalCompositionDiagram.CompositionType.
                        AdapterSoftwareComponents.AddNewAdapterSoftwareComponent();
                    // The handler is reattached right after the insertion.
                    GraphicalCompositionDiagram.CompositionType.AdapterSoftwareComponents.ListChanged +=
                        AdapterComponentsListChangedEventHandler;

                    // The shape wraps the new adapter at the given position.
                    GraphicalAdapter graphicalAdapter =
                        new GraphicalAdapter(newComponent, position,
                        GraphicalCompositionDiagram);

                    // No synchronisation, port layout or type appearance follows for this shape,
                    // unlike the typed variant.
                    GraphicalCompositionDiagram.UpdateParentBoundary(graphicalAdapter);

                    // The shape joins the collection after the boundary update.
                    Add(graphicalAdapter);

                    return graphicalAdapter;
                }
                // Reached only when there is no composition type.
                return null;
            }

            /// <summary>
            /// Checks if <see cref="AddNewAdapter()">adding a new adapter</see> is valid and aggregates
            /// the passed message container that contains information about preventing issues.
            /// </summary>
            /// <param name="position">Position to add the adapter in the graphical representation.</param>
            /// <param name="errorHandling">Indicates how thrown exceptions must be handled.</param>
            /// <param name="messages">An array of <see cref="EntityMessageContainer">entity message
            /// containers</see> that gets aggregated with possible error messages.</param>
            /// <returns>A value that indicates if <see cref="AddNewAdapter()">adding a new adapter</see>
            /// is possible.</returns>
            /// <exception cref="torneTec.SystemDesk.Core.EntityInstantiationException">Thrown if the parent
            /// composition type entity could not be retrieved.</exception>
            /// <post>valid == <see cref="AddNewAdapter()"/></post>
            public bool CheckAddNewAdapter(PointF position, ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
            {
                // The result starts as true. There is no argument to check for null.
                bool valid = true;
                // The write check comes first.
                valid = valid && GraphicalCompositionDiagram.CheckIsWriteable(errorHandling, messages);
                // PointF.Empty is (0, 0) and passes.
                if (position != PointF.Empty)
                {
                    // A point such as (-3, 4) is rejected.
                    if ((position.X < 0) || (position.Y < 0))
                    {
                        // The message is added, and the remaining checks continue.
                        valid &= DoErrorHandlingMethodCheck(
                            DiagramsResources.NegativePositionCoordinatesErrorProviderString,
                            errorHandling, messages);
                    }
                }
                // This check uses &=, so its messages are collected even after an earlier failure.
                valid &= GraphicalCompositionDiagram.CompositionType.CheckGetAdapterComponents(messages);
                // The list is asked only when everything before it passed.
                if (valid)
                {
                    // Asks the adapter list whether a new untyped adapter may be added.
                    valid &= GraphicalCompositionDiagram.CompositionType.AdapterSoftwareComponents.
                        CheckAddNewAdapterSoftwareComponent(messages);
                }
                // Only value diagrams apply library rules.
                if (GraphicalCompositionDiagram is GraphicalCompositionValueDiagram)
                {
                    // With &&, the library check is skipped after a failure.
                    valid = valid && ((GraphicalCompositionValueDiagram)GraphicalCompositionDiagram).
                        CheckLibraryRelevance(errorHandling, messages);
                }
                // A true result means AddNewAdapter(PointF) will create the adapter.
                return valid;
            }

            /// <summary>
            /// Adds a new adapter and a new graphical representation of this adapter to this composition
            /// type.
            /// </summary>
            /// <param name="adapterType">Type of adapter: legacy, sensorY or sensorCAN configurable.
            /// </param>
            /// <returns>The new generic graphical representation of the new adapter. The concrete type
            /// (legacy, sensorY, sensorCAN configurable) depends on whether the diagram is a configurable
            /// diagram or not and the corresponding configurator options.</returns>
            /// <remarks><para>The kind of adapter is defined by <paramref name="adapterType"/>. <see
            /// cref="GraphicalComponent.SoftwareComponent">Software component</see> (kind of adapter
            /// included) is set at instantiation.</para></remarks>
            /// <exception cref="torneTec.SystemDesk.Core.EntityInstantiationException">Thrown if the parent
            /// composition type entity could not be retrieved.</exception>
            /// <post><paramref name="adapterType"/> = <see cref="GraphicalComponent.SoftwareComponent"/> &amp;&amp;
            /// <see cref="GraphicalConstants.DefaultSoftwareComponentPosition"/> = <see cref="GraphicalComponent.Position"/></post>
            public GraphicalAdapter AddNewAdapter(AdapterSoftwareComponentType adapterType)
            {
                // The default position stands in when the caller gives none.
                return AddNewAdapter(adapterType, GraphicalConstants.DefaultSoftwareComponentPosition);
            }

            /// <summary>
            /// Checks if <see cref="AddNewAdapter()">adding a new adapter</see> is valid and aggregates
            /// the passed message container that contains information about preventing issues.
            /// </summary>
            /// <param name="adapterType">Type of adapter: legacy, sensorY or sensorCAN configurable.
            /// </param>
            /// <param name="errorHandling">Indicates how thrown exceptions must be handled.</param>
            /// <param name="messages">An array of <see cref="EntityMessageContainer">entity message
            /// containers</see> that gets aggregated with possible error messages.</param>
            /// <returns>A value that indicates if <see cref="AddNewAdapter()">adding a new adapter</see>
            /// is possible.</returns>
            /// <exception cref="torneTec.SystemDesk.Core.EntityInstantiationException">Thrown if the parent
            /// composition type entity could not be retrieved.</exception>
            /// <post>valid == <see cref="AddNewAdapter()"/></post>
            public bool CheckAddNewAdapter(AdapterSoftwareComponentType adapterType,
                ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // Uses the same default position as AddNewAdapter(AdapterSoftwareComponentType).
                return CheckAddNewAdapter(adapterType, GraphicalConstants.DefaultSoftwareComponentPosition,
                    errorHandling, messages);
            }

            /// <summary>
            /// Adds a new adapter and a new graphical representation of this adapter to this composition
            /// type.
            /// </summary>
            /// <param name="adapterType">Type of adapter: legacy, sensorY or sensorCAN configurable.
            /// </param>
            /// <param name="position">Position to add the adapter in the graphical representation.
            /// </param>
            /// <returns>The new generic graphical representation of the new adapter. The concrete type
            /// (legacy, sensorY, sensorCAN configurable) depends on whether the diagram is a configurable
            /// diagram or not and the corresponding configurator options.</returns>
            /// <remarks><para>The kind of adapter is defined by <paramref name="adapterType"/>. <see
            /// cref="GraphicalComponent.SoftwareComponent">Software component</see> (kind of adapter
            /// included) is set at instantiation.</para></remarks>
            /// <exception cref="torneTec.SystemDesk.Core.EntityInstantiationException">Thrown if the parent
            /// composition type entity could not be retrieved.</exception>
            /// <post><paramref name="adapterType"/> = <see cref="GraphicalComponent.SoftwareComponent"/> &amp;&amp;
            /// <paramref name="position"/> = <see cref="GraphicalComponent.Position"/></post>
            public GraphicalAdapter AddNewAdapter(AdapterSoftwareComponentType adapterType,
                PointF position)
            {
                // Without a composition type, nothing is added and the method returns null. This
                // method itself checks no argument for null.
                if (GraphicalCompositionDiagram.CompositionType != null)
                {
                    // The handler is detached so it does not react to this insertion.
                    GraphicalCompositionDiagram.CompositionType.AdapterSoftwareComponents.ListChanged -=
                        AdapterComponentsListChangedEventHandler;

                    // AddInstance creates an adapter of the given type.
                    AdapterSoftwareComponentPart newComponent = GraphicalCompositionDiagram.CompositionType.
                        AdapterSoftwareComponents.AddInstance(adapterType);

                    // The handler is reattached right after the insertion.
                    GraphicalCompositionDiagram.CompositionType.AdapterSoftwareComponents.ListChanged +=
                        AdapterComponentsListChangedEventHandler;

                    // The shape wraps the new adapter at the given position.
                    GraphicalAdapter graphicalAdapter =
                        new GraphicalAdapter(newComponent, position,
                        GraphicalCompositionDiagram);

                    // The boundary is updated before the shape joins the collection.
                    GraphicalCompositionDiagram.UpdateParentBoundary(graphicalAdapter);

                    // The shape must be in the collection before synchronising.
                    Add(graphicalAdapter);

                    // Builds the ports from the type. The port layout below needs them.
                    graphicalAdapter.InitialSynchronizeWithTechnicalEntities();

                    // No ConnectAssemblyPorts call follows, since the new adapter has no
                    // connections yet.
                    graphicalAdapter.LayoutAssemblyPorts();

                    // The type appearance is applied last.
                    graphicalAdapter.UseTypeAppearance();
                    return graphicalAdapter;
                }
                // Reached only when there is no composition type.
                return null;
            }

            /// <summary>
            /// Checks if <see cref="AddNewAdapter()">adding a new adapter</see> is valid and aggregates
            /// the passed message container that contains information about preventing issues.
            /// </summary>
            /// <param name="adapterSoftwareComponentType">Type of adapter: legacy, sensorY or sensorCAN
            /// configurable.</param>
            /// <param name="position">Position to add the adapter in the graphical representation.
            /// </param>
            /// <param name="errorHandling">Indicates how thrown exceptions must be handled.</param>
            /// <param name="messages">An array of <see cref="EntityMessageContainer">entity message
            /// containers</see> that gets aggregated with possible error messages.</param>
            /// <returns>A value that indicates if <see cref="AddNewAdapter()">adding a new adapter</see>
            /// is possible.</returns>
            /// <exception cref="torneTec.SystemDesk.Core.EntityInstantiationException">Thrown if the parent
            /// composition type entity could not be retrieved.</exception>
            /// <post>valid == <see cref="AddNewAdapter()"/></post>
            public bool CheckAddNewAdapter(AdapterSoftwareComponentType adapterSoftwareComponentType,
                PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // A null type throws.
                DoAssert.IfArgumentNull(adapterSoftwareComponentType, "adapterSoftwareComponentType");
                // The result starts as true and is narrowed by each check below.
                bool valid = true;
                // The write check comes first.
                valid = valid && GraphicalCompositionDiagram.CheckIsWriteable(errorHandling, messages);
                // PointF.Empty is (0, 0) and passes.
                if (position != PointF.Empty)
                {
                    // One negative coordinate is enough to reject the position.
                    if ((position.X < 0) || (position.Y < 0))
                    {
                        // The message is added, and the remaining checks continue.
                        valid &= DoErrorHandlingMethodCheck(
                            DiagramsResources.NegativePositionCoordinatesErrorProviderString,
                            errorHandling, messages);
                    }
                }
                // This check uses &=, so its messages are kept even after an earlier failure.
                valid &= GraphicalCompositionDiagram.CompositionType.CheckGetAdapterComponents(messages);
                // The list is asked only when everything before it passed.
                if (valid)
                {
                    // Asks the adapter list whether an instance of this type may be added.
                    valid &= GraphicalCompositionDiagram.CompositionType.AdapterSoftwareComponents.
                        CheckAddInstance(adapterSoftwareComponentType, messages);
                }

                // Only value diagrams apply library rules.
                if (GraphicalCompositionDiagram is GraphicalCompositionValueDiagram)
                {
                    // With &&, the library check is skipped after a failure.
                    valid = valid && ((GraphicalCompositionValueDiagram)GraphicalCompositionDiagram).
                        CheckLibraryRelevance(errorHandling, messages);
                }
                // A true result means the typed AddNewAdapter will create the adapter.
                return valid;
            }

            /// <summary>
            /// Adds a new graphical representation of the passed adapter component.
            /// </summary>
            /// <param name="adapter">The adapter component to add to this adapter type.</param>
            /// <returns>The new generic graphical representation of the new adapter. The concrete type
            /// (legacy, sensorY, sensorCAN configurable) depends on whether the diagram is a configurable
            /// diagram or not and the corresponding configurator options.</returns>
            public GraphicalAdapter AddAdapter(AdapterSoftwareComponentPart adapter)
            {
                // The default position stands in when the caller gives none.
                return AddAdapter(adapter, GraphicalConstants.DefaultSoftwareComponentPosition);
            }

            /// <summary>
            /// Checks if <see cref="AddAdapter()">adding a new adapter</see> is valid and aggregates
            /// the passed message container that contains information about preventing issues.
            /// </summary>
            /// <param name="component">The adapter component to add to this adapter type.</param>
            /// <param name="errorHandling">Indicates how thrown exceptions must be handled.</param>
            /// <param name="messages">An array of <see cref="EntityMessageContainer">entity message
            /// containers</see> that gets aggregated with possible error messages.</param>
            /// <returns>A value that indicates if <see cref="AddAdapter()">adding a new adapter</see>
            /// is possible.</returns>
            public bool CheckAddAdapter(AdapterSoftwareComponentPart component,
                ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // Uses the same default position as AddAdapter(AdapterSoftwareComponentPart).
                return CheckAddAdapter(component, GraphicalConstants.DefaultSoftwareComponentPosition,
                    errorHandling, messages);
            }

            /// <summary>
            /// Adds a new generic graphical representation of the passed adapter. The concrete type
            /// (legacy, sensorY, sensorCAN configurable) depends on whether the diagram is a configurable
            /// diagram or not and the corresponding configurator options.
            /// </summary>
            /// <param name="adapter">The adapter component to add to this composition type.</param>
            /// <param name="position">Position at which the adapter shrinks to; which means the upper
            /// left corner lies here.</param>
            /// <returns>The new graphical representation of the new adapter
            /// (legacy or sensorY, or sensorCAN configurable).</returns>
            /// <remarks><para>The graphical representation is automatically named by the name of the
            /// adapter type it belongs to.</para></remarks>
            /// <exception cref="torneTec.SystemDesk.Core.ArgumentNullException">Thrown if
            /// <paramref name="adapter"/> is null.</exception>
            /// <post><paramref name="adapter"/> = <see cref="GraphicalComponent.SoftwareComponent"/> &amp;&amp;
            /// <paramref name="position"/> = <see cref="GraphicalComponent.Position"/> of result.</post>
            public GraphicalAdapter AddAdapter(AdapterSoftwareComponentPart adapter, PointF position)
            {
                // When the adapter is already shown, this check returns false and the method
                // returns null. The check uses DoNotUseMessageHandling, so no messages are
                // gathered.
                if (CheckAddAdapter(adapter, position, ErrorHandlingEnum.DoNotUseMessageHandling,
                    new EntityMessageContainer[] { }))
                {
                    // The existing adapter is wrapped. No technical part is created.
                    GraphicalAdapter graphicalAdapter = new GraphicalAdapter(adapter, position,
                        GraphicalCompositionDiagram);

                    // The shape joins the collection before synchronising.
                    Add(graphicalAdapter);

                    // Builds the ports from the existing adapter.
                    graphicalAdapter.InitialSynchronizeWithTechnicalEntities();

                    // Ports must be laid out before connecting.
                    graphicalAdapter.LayoutAssemblyPorts();
                    // Connects the ports to the connections the existing adapter may already have.
                    ConnectAssemblyPorts(graphicalAdapter);

                    // The boundary is updated after the connections are made.
                    GraphicalCompositionDiagram.UpdateParentBoundary(graphicalAdapter);

                    // The type appearance is applied last.
                    graphicalAdapter.UseTypeAppearance();
                    return graphicalAdapter;
                }
                // Reached when the check failed.
                return null;
            }

            /// <summary>
            /// Checks if <see cref="AddAdapter()">Adding an adapter</see> is valid and aggregates the
            /// passed message container that contains information about preventing issues.
            /// </summary>
            /// <param name="component">The adapter component to add to this diagram.</param>
            /// <param name="position">The adapters position on the diagram.</param>
            /// <param name="errorHandling">Indicates how thrown exceptions must be handled.</param>
            /// <param name="messages">An array of <see cref="EntityMessageContainer">entity message
            /// containers</see> that gets aggregated with possible error messages.</param>
            /// <returns>A value that indicates if <see cref="AddAdapter()">Adding an adapter</see>
            /// is possible.</returns>
            /// <exception cref="torneTec.SystemDesk.Core.ArgumentNullException">Thrown if the
            /// <paramref name="component"/> is null.</exception>
            /// <post>valid == <see cref="AddAdapter()"/></post>
            public bool CheckAddAdapter(AdapterSoftwareComponentPart component, PointF position,
                ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // A null component throws.
                DoAssert.IfArgumentNull(component, "component");
                // The result starts as true and is narrowed by each check below.
                bool valid = true;
                // The write check comes first.
                valid = valid && GraphicalCompositionDiagram.CheckIsWriteable(errorHandling, messages);
                // PointF.Empty is (0, 0) and passes.
                if (position != PointF.Empty)
                {
                    // One negative coordinate is enough to reject the position.
                    if ((position.X < 0) || (position.Y < 0))
                    {
                        // The message is added, and the remaining checks continue.
                        valid &= DoErrorHandlingMethodCheck(
                            DiagramsResources.NegativePositionCoordinatesErrorProviderString,
                            errorHandling, messages);
                    }
                }
                // An adapter may be shown only once per diagram.
                if (ShowsSoftwareComponent(component))
                {
                    // The message follows errorHandling.
                    valid &= DoErrorHandlingMethodCheck(
                        DiagramsResources.ComponentAlreadyShownInDiagramErrorProviderString,
                        errorHandling, messages);
                }
                // No library or part-list check is made, because the adapter already exists.
                return valid;
            }
            #endregion

            #region Selectors
            /// <summary>
            /// Adds a new selector and a new graphical representation of this component to this
            /// composition type.
            /// </summary>
            /// <returns>The new graphical representation of the new selector component.</returns>
            /// <remarks><para>The kind of selector is not yet defined. <see cref="GraphicalComponent.
            /// SoftwareComponent">Software component</see> (kind of selector included) will be set later.
            /// </para></remarks>
            /// <post>result.Position = <see cref="GraphicalConstants.DefaultSoftwareComponentPosition"/></post>
            public GraphicalSelector AddNewSelector()
            {
                // The default position stands in when the caller gives none.
                return AddNewSelector(GraphicalConstants.DefaultSoftwareComponentPosition);
            }

            /// <summary>
            /// Checks if <see cref="AddNewSelector()">adding a new selector</see> is valid and aggregates
            /// the passed message container that contains information about preventing issues.
            /// </summary>
            /// <param name="errorHandling">Indicates how thrown exceptions must be handled.</param>
            /// <param name="messages">An array of <see cref="EntityMessageContainer">entity message
            /// containers</see> that gets aggregated with possible error messages.</param>
            /// <returns>A value that indicates if <see cref="AddNewSelector()">adding a new selector</see>
            /// is possible.</returns>
            /// <exception cref="torneTec.SystemDesk.Core.EntityInstantiationException">Thrown if the parent
            /// composition type entity could not be retrieved.</exception>
            /// <post>valid == <see cref="AddNewSelector()"/></post>
            public bool CheckAddNewSelector(ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
            {
                // Uses the same default position as AddNewSelector().
                return CheckAddNewSelector(GraphicalConstants.DefaultSoftwareComponentPosition,
                    errorHandling, messages);
            }

            /// <summary>
            /// Adds a new selector and a new graphical representation of this component to this
            /// composition type.
            /// </summary>
            /// <param name="position">The position of the new selector.</param>
            /// <returns>The new graphical representation of the new selector.</returns>
            /// <remarks><para>The kind of selector is not yet defined. <see cref="GraphicalComponent.
            /// SoftwareComponent">Software component</see> (kind of selector included) will be set later.
            /// </para></remarks>
            /// <post>result.Position = <paramref name="position"/></post>
            public GraphicalSelector AddNewSelector(PointF position)
            {
                // Without a composition type, nothing is added and the method returns null. This
                // method does not run its check method itself.
                if (GraphicalCompositionDiagram.CompositionType != null)
                {
                    // The handler is detached so it does not react to this insertion.
                    GraphicalCompositionDiagram.CompositionType.SelectorSoftwareComponents.ListChanged -=
                        SelectorComponentsListChangedEventHandler;

                    // Creates a selector without a given type. Per the remarks, its kind is set
                    // later.
                    SelectorSoftwareComponentPart newComponent = GraphicalCompositionDiagram.CompositionType.
                        SelectorSoftwareComponents.AddNewSelectorSoftwareComponent();
                    // The handler is reattached right after the insertion.
                    GraphicalCompositionDiagram.CompositionType.SelectorSoftwareComponents.ListChanged +=
                        SelectorComponentsListChangedEventHandler;

                    // The shape wraps the new selector at the given position.
                    GraphicalSelector graphicalSelector =
                        new GraphicalSelector(newComponent, position,
                        GraphicalCompositionDiagram);

                    // No synchronisation, port layout or type appearance follows for this shape.
                    GraphicalCompositionDiagram.UpdateParentBoundary(graphicalSelector);

                    // The shape joins the collection after the boundary update.
                    Add(graphicalSelector);

                    return graphicalSelector;
                }
                // Reached only when there is no composition type.
                return null;
            }

            /// <summary>
            /// Checks if <see cref="AddNewSelector()">adding a new selector</see> is valid and aggregates
            /// the passed message container that contains information about preventing issues.
            /// </summary>
            /// <param name="position">The position of the new selector.</param>
            /// <param name="errorHandling">Indicates how thrown exceptions must be handled.</param>
            /// <param name="messages">An array of <see cref="EntityMessageContainer">entity message
            /// containers</see> that gets aggregated with possible error messages.</param>
            /// <returns>A value that indicates if <see cref="AddNewSelector()">adding a new selector</see>
            /// is possible.</returns>
            /// <exception cref="torneTec.SystemDesk.Core.EntityInstantiationException">Thrown if the parent
            /// composition type entity could not be retrieved.</exception>
            /// <post>valid == <see cref="AddNewSelector()"/></post>
            public bool CheckAddNewSelector(PointF position, ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
            {
                // The result starts as true. There is no argument to check for null.
                bool valid = true;
                // The write check comes first.
                valid = valid && GraphicalCompositionDiagram.CheckIsWriteable(errorHandling, messages);
                // PointF.Empty is (0, 0) and passes.
                if (position != PointF.Empty)
                {
                    // One negative coordinate is enough to reject the position.
                    if ((position.X < 0) || (position.Y < 0))
                    {
                        // The message is added, and the remaining checks continue.
                        valid &= DoErrorHandlingMethodCheck(
                            DiagramsResources.NegativePositionCoordinatesErrorProviderString,
                            errorHandling, messages);
                    }
                }
                // This check uses &=, so its messages are collected even after an earlier failure.
                valid &= GraphicalCompositionDiagram.CompositionType.CheckGetSelectorSoftwareComponents(
                    messages);
                // The list is asked only when everything before it passed.
                if (valid)
                {
                    // Asks the selector list whether a new selector may be added.
                    valid &= GraphicalCompositionDiagram.CompositionType.SelectorSoftwareComponents.
                        CheckAddNewSelectorSoftwareComponent(messages);
                }
                // Only value diagrams apply library rules.
                if (GraphicalCompositionDiagram is GraphicalCompositionValueDiagram)
                {
                    // With &&, the library check is skipped after a failure.
                    valid = valid && ((GraphicalCompositionValueDiagram)GraphicalCompositionDiagram).
                        CheckLibraryRelevance(errorHandling, messages);
                }
                // A true result means AddNewSelector(PointF) will create the selector.
                return valid;
            }

            /// <summary>
            /// Adds a new graphical representation of the passed selector component.
            /// </summary>
            /// <param name="selector">The selector component to add to this composition type.</param>
            /// <returns>The new graphical representation of the new selector component.</returns>
            /// <pre><paramref name="selector"/> != null</pre>
            public GraphicalSelector AddSelector(SelectorSoftwareComponentPart selector)
            {
                // The default position stands in when the caller gives none.
                return AddSelector(selector, GraphicalConstants.DefaultSoftwareComponentPosition);
            }

            /// <summary>
            /// Checks if <see cref="AddSelector()">adding a new selector</see> is valid and aggregates
            /// the passed message container that contains information about preventing issues.
            /// </summary>
            /// <param name="component">The selector component to add to this composition type.</param>
            /// <param name="errorHandling">Indicates how thrown exceptions must be handled.</param>
            /// <param name="messages">An array of <see cref="EntityMessageContainer">entity message
            /// containers</see> that gets aggregated with possible error messages.</param>
            /// <returns>A value that indicates if <see cref="AddSelector()">adding a new selector</see>
            /// is possible.</returns>
            /// <pre><paramref name="component"/> != null</pre>
            public bool CheckAddSelector(SelectorSoftwareComponentPart component,
                ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // Uses the same default position as AddSelector(SelectorSoftwareComponentPart).
                return CheckAddSelector(component, GraphicalConstants.DefaultSoftwareComponentPosition,
                    errorHandling, messages);
            }

            /// <summary>
            /// Adds a new graphical representation of the passed selector component.
            /// </summary>
            /// <param name="selector">The selector component to add to this composition type.</param>
            /// <param name="position">The position of the selector component. The position is set to the
            /// <paramref name="position">corner</paramref> of the selector.</param>
            /// <returns>The new graphical representation of the new selector.</returns>
            /// <pre><paramref name="selector"/> != null</pre>
            public GraphicalSelector AddSelector(SelectorSoftwareComponentPart selector, PointF position)
            {
                // When the check fails, the method returns null. The check uses
                // DoNotUseMessageHandling, so no messages are gathered.
                if (CheckAddSelector(selector, position, ErrorHandlingEnum.DoNotUseMessageHandling,
                    new EntityMessageContainer[] { }))
                {
                    // The existing selector is wrapped. No technical part is created.
                    GraphicalSelector graphicalSelector = new GraphicalSelector(selector, position,
                        GraphicalCompositionDiagram);

                    // The shape joins the collection before synchronising.
                    Add(graphicalSelector);

                    // Builds the ports from the existing selector.
                    graphicalSelector.InitialSynchronizeWithTechnicalEntities();

                    // Ports must be laid out before connecting.
                    graphicalSelector.LayoutAssemblyPorts();
                    // Connects the ports to the connections the existing selector may already
                    // have.
                    ConnectAssemblyPorts(graphicalSelector);

                    // The boundary is updated after the connections are made. Unlike the other
                    // methods that add existing parts, this one applies no type appearance.
                    GraphicalCompositionDiagram.UpdateParentBoundary(graphicalSelector);

                    return graphicalSelector;
                }
                // Reached when the check failed.
                return null;
            }
            #endregion

            #endregion
        }    
    }
}
