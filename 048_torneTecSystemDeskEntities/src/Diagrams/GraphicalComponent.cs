namespace torneTec.SystemDesk.Entities.Diagrams
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.Properties.DiagramsProperties;
    using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

    /// <summary>
    /// Represents an abstract component (ECU, software component) in a diagram.
    /// </summary>
    [NotificationDelegation("CompositionDiagram", "Owner")]
    [NotificationDelegation("SoftwareComponentType", "TechnicalEntity")]
    [NotificationDelegation("ComponentDiagram", "Owner")]
    [NotificationDelegation("SoftwareComponentPart", "TechnicalEntity")]
    public abstract partial class GraphicalComponent : GraphicalNodeElement, IBoundaryElementInternal
    {
        private const string AssemblyPortsPropertyName = "AssemblyPortsGui";

        private const string BackgroundColorPropertyName = "BackgroundColorGui";

        private const string BoundaryPropertyName = "BoundaryGui";

        private const string ComponentDiagramPropertyName = "ComponentDiagramGui";

        private const string CompositionDiagramPropertyName = "CompositionDiagramGui";

        private const string LabelAlignmentPropertyName = "LabelAlignmentGui";

        private const string LineColorPropertyName = "LineColorGui";

        private const string ShowsCategoryPropertyName = "ShowsCategoryGui";

        private const string ShowsNamePropertyName = "ShowsNameGui";

        private const string SizePropertyName = "SizeGui";

        private const string SoftwareComponentPartPropertyName = "SoftwareComponentPartGui";

        private const string SoftwareComponentTypePropertyName = "SoftwareComponentTypeGui";

        private const string VisiblePropertyName = "VisibleGui";

        /// <summary>
        /// Backing field for property AssemblyPorts.
        /// </summary>
        private GraphicalComponent.AssemblyPortCollection assemblyPorts;

        /// <summary>
        /// Backing field for property Boundary.
        /// </summary>
        private ObjectReference boundary;

        /// <summary>
        /// Id of contained boundary
        /// </summary>
        private System.Guid boundaryId = new System.Guid();

        /// <summary>
        /// Backing field for technical entity id
        /// </summary>
        private System.Guid technicalEntityId = new System.Guid();

        /// <summary>
        /// Background color always initialized (default).
        /// </summary>
        protected System.Drawing.Color backgroundColor = Color.White;

        /// <summary>
        /// Label alignment.
        /// </summary>
        private LabelAlignment labelAlignment = LabelAlignment.Center;

        /// <summary>
        /// Line color.
        /// </summary>
        private Color lineColor = Color.Black;

        /// <summary>
        /// Is category shown.
        /// </summary>
        private bool showsCategory = true;

        /// <summary>
        /// Is name shown.
        /// </summary>
        private bool showsName = true;

        /// <summary>
        /// Size always initialized (default).
        /// </summary>
        private SizeF size = new SizeF(0.0f, 0.0f);

        /// <summary>
        /// Backing field for Visible property.
        /// </summary>
        private bool visible = true;

        /// <summary>
        /// Gets the software component value.
        /// </summary>
        public abstract SoftwareComponentValue SoftwareComponentValue
        {
            get;
        }

        /// <summary>
        /// Checks whether the software component value can be get.
        /// </summary>
        /// <param name="errorHandling">The <see cref="ErrorHandlingEnum"/> value that specifies the behavior in case of an error.</param>
        /// <param name="messages">A list of <see cref="EntityMessageContainer"/> objects in which messages are stored.</param>
        /// <returns>True, if the property can be get.</returns>
        public abstract bool CheckGetSoftwareComponentValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

        /// <summary>
        /// Creates a clone of the passed copy selection.
        /// </summary>
        /// <param name="selection">IIdentifiable-list containing the parent entities.</param>
        /// <returns>IIdentifiable-list containing the cloned entities.</returns>
        public static List<IIdentifiable> CopySelection(List<IIdentifiable> selection)
        {
            // Returns an empty list rather than null when the selection fails validation, so
            // callers can always iterate the result.
            List<IIdentifiable> newCopiedEntities = new List<IIdentifiable>();
            // ReturnNull handling makes a failed check yield false quietly instead of throwing, so
            // pasting simply produces nothing.
            if (GraphicalComponent.CheckCopySelection(selection, ErrorHandlingEnum.ReturnNull))
            {
                // The offset is computed from the original positions before any clone exists, so
                // the copies keep their relative layout.
                PointF offset = calculateOffset(selection);
                // Clones are built non-persistent, so they stay temporary until the paste commits
                // them.
                newCopiedEntities = GraphicalComponent.CopyGraphicalEntities(selection, offset, false);
                // Cloned assembly ports are given a null technical entity, so a pasted port is
                // never tied to the model element of its source.
                foreach (Identifiable copiedElement in newCopiedEntities)
                {
                    if (copiedElement is GraphicalAssemblyPort)
                    {
                        ((GraphicalAssemblyPort)copiedElement).CopyTechnicalEntity(null);
                    }
                }
            }

            return newCopiedEntities;
        }

        /// <summary>
        /// Checks the copy selection for validity.
        /// </summary>
        /// <param name="selection">The selection of copied entities.</param>
        /// <param name="errorHandling">The <see cref="ErrorHandlingEnum"/> value that specifies the behavior in case of an error.</param>
        /// <param name="messages">A list of <see cref="EntityMessageContainer"/> objects in which messages are stored.</param>
        /// <returns>True if the selection is valid to be copied, otherwise false.</returns>
        /// <exception cref="EntityNotWriteableException">Error handling is set to <see cref="ErrorHandlingEnum.ThrowException"/> and the property is not writeable.</exception>
        /// <seealso cref="Messages"/>
        /// <seealso cref="DoErrorHandlingMethodCheck"/>
        /// <seealso cref="ErrorHandlingEnum"/>
        public static bool CheckCopySelection(List<IIdentifiable> selection, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool retVal = true;

            DiagramElementSet diagramElementSet = new DiagramElementSet();

            if (selection == null)
            {
                // A null selection stops every later check, because those checks would dereference
                // it.
                retVal = retVal && EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionMustNotBeNullErrorProviderString, errorHandling, messages);
            }

            if (retVal)
            {
                // Each check runs only while all earlier ones have passed, so at most one message
                // is reported per call.
                if (selection.Count == 0)
                {
                    retVal = retVal && EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionMustNotBeEmptyErrorProviderString, errorHandling, messages);
                }

                if (retVal)
                {
                    foreach (IIdentifiable diagramElement in selection)
                    {
                        // The set is built from every selected element, so that foreign element
                        // types can be found in a single query.
                        diagramElementSet.Add(diagramElement);
                    }

                    if (diagramElementSet.ContainsForeignElements())
                    {
                        retVal = retVal && EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionMustNotContainForeignElementsErrorProviderString, errorHandling, messages);
                    }

                    if (retVal)
                    {
                        if (!GraphicalComponent.CheckSelectionContentForCopyAndPaste(diagramElementSet))
                        {
                            retVal = retVal && EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionCantBeCopiedToTargetErrorProviderString, errorHandling, messages);
                        }

                        if (retVal)
                        {
                            // Faulty ports are checked before their interfaces, because a dead
                            // port is the more basic failure to report.
                            if (SelectionContainsFaultyAssemblyPorts(selection))
                            {
                                retVal = retVal && EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionContainsDeadTechnicalInterfacesErrorProviderString, errorHandling, messages);
                            }

                            if (retVal && SelectionContainsFaultySubElements(selection))
                            {
                                retVal = retVal && EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionContainsDeadTechnicalSubElementsErrorProviderString, errorHandling, messages);
                            }

                            // The library-type check comes last, since it walks the port's part
                            // target recursively and needs a live port.
                            if (retVal && SelectionsContainsTechnicalEntitiesWithMissingLibraryType(selection))
                            {
                                retVal = retVal && EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionContainsTechnicalEntitiesWithMissingLibraryTypeErrorProviderString, errorHandling, messages);
                            }
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Checks the copy selection for two GraphicalAssemblyPorts with same name
        /// </summary>
        /// <param name="selection">The selection of copied entities.</param>
        /// <param name="messages">A list of <see cref="EntityMessageContainer"/> objects in which messages are stored.</param>
        /// <returns>True if no duplicate assembly port names found</returns>
        public static bool CheckCopySelectionWithoutIdenticalNames(List<IIdentifiable> selection, params EntityMessageContainer[] messages)
        {
            bool retVal = true;
            // The list is sized to the whole selection, which bounds the number of port names it
            // can hold.
            List<string> names = new List<string>(selection.Count);
            GraphicalAssemblyPort gap = null;

            foreach (IIdentifiable element in selection)
            {
                if (element is GraphicalAssemblyPort)
                {
                    gap = (GraphicalAssemblyPort)element;
                    // Every earlier port with an equal name is reported, so a name used three
                    // times yields two messages. The match uses string.Equals, which is
                    // case-sensitive.
                    foreach (string name in names)
                    {
                        if (gap.Name.Equals(name))
                        {
                            // This always uses ThrowException handling, whatever the caller wants,
                            // so a duplicate name surfaces as an exception from the error-handling
                            // helper.
                            retVal &= EntityBase.DoErrorHandlingMethodCheck(null, string.Format(DiagramsResources.AssemblyPortSelectionCantBeCopiedWithMultipleNameErrorProviderString, name), ErrorHandlingEnum.ThrowException, messages);
                        }
                    }

                    names.Add(gap.Name);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Checks the selection content selected for copy and paste function.
        /// </summary>
        /// <param name="diagramElementSet">The selection of copied entities.</param>
        /// <returns>True if the selection is valid to be copied, otherwise false.</returns>
        private static bool CheckSelectionContentForCopyAndPaste(DiagramElementSet diagramElementSet)
        {
            bool error = false;

            // The set passes only if it is non-empty and holds nothing but assembly ports and text
            // notes. Despite its name, the variable is true on success.
            if (!diagramElementSet.IsEmpty() && diagramElementSet.IsSubsetOf(new DiagramElementSet(DiagramElements.AssemblyPort) + new DiagramElementSet(DiagramElements.TextNote)))
            {
                error = true;
            }

            return error;
        }

        /// <summary>
        /// Copies the selected graphical elements.
        /// </summary>
        /// <param name="selection">IIdentifiable-list containing the copied entities.</param>
        /// <param name="offset">Set offset for the copied graphical entities.</param>
        /// <param name="makePersistent">Set persistency of the copied objects.</param>
        /// <returns>IIdentifiable-list containing the cloned entities.</returns>
        internal static List<IIdentifiable> CopyGraphicalEntities(List<IIdentifiable> selection, PointF offset, bool makePersistent)
        {
            List<IIdentifiable> newCopiedEntities = new List<IIdentifiable>();
            Identifiable clonedElement = null;
            GraphicalAssemblyPort originAssemblyPort;

            foreach (Identifiable element in selection)
            {
                if (element is GraphicalAssemblyPort)
                {
                    originAssemblyPort = (GraphicalAssemblyPort)element;
                    // The port clone takes the offset directly, so it is placed relative to the
                    // selection's top-left corner.
                    clonedElement = new GraphicalAssemblyPort(originAssemblyPort, offset, makePersistent);

                    // Children are copied before unsynchronizing, so that the copied interfaces
                    // exist when their technical links are cut.
                    GraphicalPort.CopyChildren(originAssemblyPort, (GraphicalAssemblyPort)clonedElement, makePersistent);

                    //// Copied GraphicalAssemblyPorts should not have a link to their technical entity interfaces.
                    ((GraphicalPort.InterfaceCollection)((GraphicalAssemblyPort)clonedElement).Interfaces).UnsynchronizeWithTechnicalEntity();
                }
                else if (element is GraphicalTextNotice)
                {
                    clonedElement = new GraphicalTextNotice((GraphicalTextNotice)element, offset, makePersistent);
                }

                newCopiedEntities.Add((IIdentifiable)clonedElement);
            }

            return newCopiedEntities;
        }

        /// <summary>
        /// Checks whether the selection contains a faulty assembly port.
        /// </summary>
        /// <param name="selection">IIdentifiable-list containing the parent entities.</param>
        /// <returns>True, if one or more faulty assemblyports are found.</returns>
        private static bool SelectionContainsFaultyAssemblyPorts(List<IIdentifiable> selection)
        {
            foreach (IIdentifiable element in selection)
            {
                // Short-circuit && means IsFaulty is read only for assembly ports.
                if (element is GraphicalAssemblyPort && ((GraphicalAssemblyPort)element).IsFaulty)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Checks whether the selection contains a faulty assembly port interfaces.
        /// </summary>
        /// <param name="selection">IIdentifiable-list containing the parent entities.</param>
        /// <returns>True, if one or more faulty assemblyports are found.</returns>
        private static bool SelectionContainsFaultySubElements(List<IIdentifiable> selection)
        {
            GraphicalAssemblyPort assemblyPort;

            foreach (IIdentifiable element in selection)
            {
                if (element is GraphicalAssemblyPort)
                {
                    assemblyPort = (GraphicalAssemblyPort)element;
                    if (assemblyPort.ContainsFaultyInterfaces())
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Checks whether the selection contains an assembly port/ technical interface with missing library type.
        /// </summary>
        /// <param name="selection">IIdentifiable-list containing the parent entities.</param>
        /// <returns>True, if one or more assembly ports with missing library type are found.</returns>
        private static bool SelectionsContainsTechnicalEntitiesWithMissingLibraryType(List<IIdentifiable> selection)
        {
            GraphicalAssemblyPort assemblyPort;

            foreach (IIdentifiable element in selection)
            {
                if (element is GraphicalAssemblyPort)
                {
                    assemblyPort = (GraphicalAssemblyPort)element;
                    // The part target must be valid down through its whole hierarchy. One missing
                    // library type anywhere rejects the selection.
                    if (!assemblyPort.AssemblyPortPartTarget.IsTypePartValueCorrectRecursively)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Calculates the offset of the copied selection
        /// </summary>
        /// <param name="selection">IIdentifiable-list containing the parent entities.</param>
        /// <returns>offset to paste the selection top-left ontop.</returns>
        private static PointF calculateOffset(List<IIdentifiable> selection)
        {
            // -1 marks "not yet set" for each axis, so the first element always seeds the minimum.
            PointF offset = new PointF(-1, -1);

            foreach (HierarchicallyEntity element in selection)
            {
                if (element is GraphicalElement)
                {
                    GraphicalElement graphicalElement = (GraphicalElement)element;

                    // X and Y are minimised independently. Elements at (120,80) and (40,200) give
                    // a corner of (40,80).
                    if (offset.X == -1 || offset.X > graphicalElement.Position.X)
                    {
                        offset.X = graphicalElement.Position.X;
                    }

                    if (offset.Y == -1 || offset.Y > graphicalElement.Position.Y)
                    {
                        offset.Y = graphicalElement.Position.Y;
                    }
                }
            }

            // Negating the corner turns it into the shift that moves the selection's top-left to
            // the origin. In the example above the result is (-40,-80).
            offset.X = -offset.X;
            offset.Y = -offset.Y;

            return offset;
        }

        /// <summary>
        /// Checks if component value is valid
        /// </summary>
        /// <param name="softwareComponentValue">SoftwareComponentValue to be checked.</param>
        /// <param name="errorHandling">The <see cref="ErrorHandlingEnum"/> value that specifies the behavior in case of an error.</param>
        /// <param name="messages">A list of <see cref="EntityMessageContainer"/> objects in which messages are stored.</param>
        /// <returns>True, if the component value is valid.</returns>
        internal static bool CheckComponentValue(SoftwareComponentValue softwareComponentValue, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Type library relevance is checked before part library relevance, and each step runs
            // only if the previous one passed.
            bool retVal = true;

            retVal = retVal && softwareComponentValue.CheckGetIsTypeLibraryRelevant(errorHandling, messages);
            // A component whose type is library-relevant is reported as access denied, so its
            // value is rejected.
            if (retVal && softwareComponentValue.IsTypeLibraryRelevant)
            {
                retVal = retVal && EntityBase.DoErrorHandlingMethodCheck(softwareComponentValue, string.Format(System.Globalization.CultureInfo.CurrentCulture, DiagramsResources.EntityTypeAccessDeniedErrorProviderString, softwareComponentValue), errorHandling, messages);
            }

            retVal = retVal && softwareComponentValue.CheckGetIsPartLibraryRelevant(errorHandling, messages);
            // The same rule applies to a library-relevant part.
            if (retVal && softwareComponentValue.IsPartLibraryRelevant)
            {
                retVal = retVal && EntityBase.DoErrorHandlingMethodCheck(softwareComponentValue, string.Format(System.Globalization.CultureInfo.CurrentCulture, DiagramsResources.EntityPartAccessDeniedErrorProviderString, softwareComponentValue), errorHandling, messages);
            }

            return retVal;
        }

        /// <summary>
        /// Initialize method. Must not call virtual methods and no virtual method must use members of this entity.
        /// </summary>
        /// <param name="componentPart">The referred software component part.</param>
        /// <param name="position">The component's position within the diagram.</param>
        /// <param name="owner">The diagram of the element.</param>
        internal GraphicalComponent(
            SoftwareComponentPart componentPart,
            PointF position,
            GraphicalCompositionTypeDiagram owner) : base(position, owner)
        {
            // Recording is suspended so that setting the initial reference is not an undoable
            // step. It is resumed only after initialization ends.
            EntityBase.UndoRedoWrapper.SuspendRecording();

            // The reference must be set before InitializeByConstructor, because Initialize picks
            // the default size from which reference is present.
            this.SoftwareComponentPart.Update(ObjectReference.CreateTemporaryReference(componentPart));
            this.InitializeByConstructor();

            EntityBase.UndoRedoWrapper.ResumeRecording();
        }

        /// <summary>
        /// Initialize method. Must not call virtual methods and no virtual method must use members of this entity.
        /// </summary>
        /// <param name="componentType">The referred software component type.</param>
        /// <param name="position">The component's position within the diagram.</param>
        /// <param name="owner">The diagram of the element.</param>
        internal GraphicalComponent(
            SoftwareComponentType componentType,
            PointF position,
            HierarchicallyEntity owner) : base(position, owner)
        {
            if (componentType == null)
            {
                DoAssert.IfArgumentNull(componentType, "componentType");
            }

            EntityBase.UndoRedoWrapper.SuspendRecording();

            // Setting the type reference, rather than a part reference, makes Initialize choose
            // the 200 by 240 default.
            this.SoftwareComponentType.Update(ObjectReference.CreateTemporaryReference(componentType));
            this.InitializeByConstructor();

            EntityBase.UndoRedoWrapper.ResumeRecording();
        }

        /// <summary>
        /// Initialize method. Must not call virtual methods and no virtual method must use members of this entity.
        /// </summary>
        /// <param name="componentPart">The referred software component part.</param>
        /// <param name="position">The component's position within the diagram.</param>
        /// <param name="owner">The diagram of the element.</param>
        internal GraphicalComponent(
            SoftwareComponentPart componentPart,
            PointF position,
            GraphicalComponentTypeDiagram owner) : base(position, owner)
        {
            if (componentPart == null)
            {
                DoAssert.IfArgumentNull(componentPart, "componentPart");
            }

            this.SoftwareComponentPart.Update(ObjectReference.CreateTemporaryReference(componentPart));
            this.InitializeByConstructor();

            // This is set after InitializeByConstructor, so it overrides whatever default
            // Initialize chose.
            this.size = new SizeF(200.0f, 240.0f);
        }

        /// <summary>
        /// Constructor for cloning.
        /// </summary>
        /// <param name="originalObject">The original graphical component object to make the copy from.</param>
        internal GraphicalComponent(GraphicalComponent originalObject) : base(originalObject)
        {
            if (originalObject == null)
            {
                DoAssert.IfArgumentNull(originalObject, "originalObject");
            }

            this.InitializeByConstructor();

            // The colour is rebuilt from its ARGB value, so the clone gets a plain colour value
            // rather than a named colour.
            this.BackgroundColor = Color.FromArgb(originalObject.BackgroundColor.ToArgb());
            this.LineColor = Color.FromArgb(originalObject.LineColor.ToArgb());

            // The size is copied here, after InitializeByConstructor, so that the default size set
            // by Initialize does not replace it.
            this.size = new SizeF(originalObject.Size);
        }

        /// <summary>
        /// Constructor for cloning.
        /// </summary>
        /// <param name="originalObject">The original graphical component object to make the copy from.</param>
        /// <param name="offset">Offset offset by which the clone should be moved.</param>
        internal GraphicalComponent(GraphicalComponent originalObject, PointF offset)
            : base(originalObject, offset)
        {
            if (originalObject == null)
            {
                DoAssert.IfArgumentNull(originalObject, "originalObject");
            }

            this.InitializeByConstructor();

            this.BackgroundColor = Color.FromArgb(originalObject.BackgroundColor.ToArgb());
            this.LineColor = Color.FromArgb(originalObject.LineColor.ToArgb());

            this.size = new SizeF(originalObject.Size);
        }

        /// <summary>
        /// Gets or sets the size (main storage).
        /// </summary>
        /// <value>The size (main storage).</value>
        [Browsable(false)]
        public SizeF Size
        {
            get
            {
                return this.size;
            }

            set
            {
                // ReturnNull handling makes an invalid size a silent no-op for this setter.
                // SizeGui uses SetterNotification handling instead.
                if (this.CheckSetSize(value, ErrorHandlingEnum.ReturnNull, new EntityMessageContainer[0]))
                {
                    // Position and size are captured before the change, because port alignment is
                    // worked out against the old bounds.
                    PointF tformerPosition = this.Position;
                    SizeF tformerSize = this.Size;

                    // Undo recording, change notification and the parent boundary update happen
                    // only on a real change.
                    if (this.size != value)
                    {
                        EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "Size", this.size, value);
                        this.size = value;
                        this.NotifyPropertyChanged("Size");

                        // The composition diagram takes precedence, and at most one owner diagram
                        // is asked to update its boundary.
                        if (this.CheckGetCompositionDiagram(new EntityMessageContainer[0]) && this.CompositionDiagram != null)
                        {
                            this.CompositionDiagram.UpdateParentBoundary(this);
                        }
                        else if (this.CheckGetComponentDiagram(new EntityMessageContainer[0]) && this.ComponentDiagram != null)
                        {
                            this.ComponentDiagram.UpdateParentBoundary(this);
                        }
                    }

                    // Ports are laid out again even when the size is unchanged, as long as the
                    // value was valid.
                    foreach (GraphicalAssemblyPort assemblyPort in this.AssemblyPorts)
                    {
                        PortAlignment portAlignment = GraphicalAssemblyPort.CalculatePortAlignment(assemblyPort, assemblyPort.Position, tformerPosition, tformerSize);
                        assemblyPort.LayoutAssemblyPort(portAlignment);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the size (main storage by the GUI).
        /// </summary>
        /// <value>The size (main storage by the GUI).</value>
        /// <seealso cref="EntityBase.NotifyPropertyChanged"/>
        [GlobalizedCategory("Content")]
        public SizeF SizeGui
        {
            get
            {
                return this.Size;
            }

            set
            {
                if (this.CheckSetSize(value, ErrorHandlingEnum.SetterNotification))
                {
                    this.Size = value;
                }
            }
        }

        /// <summary>
        /// Checks whether the size can be set. All defined messages can be consulted.
        /// </summary>
        /// <param name="size">Value to set.</param>
        /// <param name="messages">A list of <see cref="EntityMessageContainer"/> objects in which messages are stored.</param>
        /// <returns>True, if the property can be set.</returns>
        /// <exception cref="EntityNotWriteableException">Error handling is set to <see cref="ErrorHandlingEnum.ThrowException"/> and the property is not writeable.</exception>
        /// <exception cref="EntityPropertyInvalidValueException">Error handling is set to <see cref="ErrorHandlingEnum.ThrowException"/> and the value is not valid.</exception>
        /// <seealso cref="Messages"/>
        /// <seealso cref="ErrorHandlingEnum"/>
        public bool CheckSetSize(SizeF size, params EntityMessageContainer[] messages)
        {
            // A null messages array is replaced with an empty one before delegating. Both paths
            // use ThrowException handling.
            if (messages != null)
            {
                return this.CheckSetSize(size, ErrorHandlingEnum.ThrowException, messages);
            }

            return this.CheckSetSize(size, ErrorHandlingEnum.ThrowException, new EntityMessageContainer[0]);
        }

        /// <summary>
        /// Checks whether the size can bes et.
        /// </summary>
        /// <param name="size">Value to set.</param>
        /// <param name="errorHandling">The <see cref="ErrorHandlingEnum"/> value that specifies the behavior in case of an error.</param>
        /// <param name="messages">A list of <see cref="EntityMessageContainer"/> objects in which messages are stored.</param>
        /// <returns>True, if the property can be set.</returns>
        /// <exception cref="EntityNotWriteableException">Error handling is set to <see cref="ErrorHandlingEnum.ThrowException"/> and the property is not writeable.</exception>
        /// <exception cref="EntityPropertyInvalidValueException">Error handling is set to <see cref="ErrorHandlingEnum.ThrowException"/> and the value is not valid.</exception>
        /// <seealso cref="Messages"/>
        /// <seealso cref="DoErrorHandlingSetter"/>
        /// <seealso cref="ErrorHandlingEnum"/>
        public bool CheckSetSize(SizeF size, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool error = true;

            // Writeability is checked first, but the size range is still validated afterwards, so
            // both problems can be reported.
            error = error && this.CheckIsWriteable(messages);

            if (!this.ValidateSize(size))
            {
                // These arguments are the same bounds that ValidateSize enforces, given here for
                // the message text.
                error &= this.DoErrorHandlingSetter(
                    "Size",
                    string.Format(System.Globalization.CultureInfo.CurrentCulture, DiagramsResources.InvalidComponentSizeErrorProviderString, 50f, 50f, 100000f, 100000f),
                    null,
                    errorHandling,
                    messages);
            }

            return error;
        }

        /// <summary>
        /// Validates whether the passed rectangle size is valid.
        /// </summary>
        /// <param name="size">Size to validate.</param>
        /// <returns>Returns true if rectangle size is valid, otherwise false.</returns>
        public bool ValidateSize(SizeF size)
        {
            // Both dimensions must lie in the range 50 to 100000 inclusive. For example, 50 by
            // 100000 is valid and 49.9 by 60 is not.
            return size.Width >= 50f && size.Width <= 100000f && size.Height >= 50f && size.Height <= 100000f;
        }

        /// <summary>
        /// Gets the owner of this element.
        /// </summary>
        /// <value>The owner of this element.</value>
        public override GraphicalDiagram Diagram
        {
            get
            {
                // A composition diagram owner takes precedence over a component diagram owner. If
                // there is neither, the result is null.
                if (this.CheckGetCompositionDiagram(new EntityMessageContainer[0]) && this.CompositionDiagram != null)
                {
                    return this.CompositionDiagram;
                }

                if (this.CheckGetComponentDiagram(new EntityMessageContainer[0]) && this.ComponentDiagram != null)
                {
                    return this.ComponentDiagram;
                }

                return null;
            }
        }

        /// <summary>
        /// Gets the y-coordinate of the top edge.
        /// </summary>
        /// <value>A float value representing the y-coordinate of the top edge.</value>
        /// <seealso cref="RightEdge"/>
        /// <seealso cref="BottomEdge"/>
        /// <seealso cref="LeftEdge"/>
        public virtual float TopEdge
        {
            get
            {
                return this.Position.Y;
            }
        }

        /// <summary>
        /// Gets the x-coordinate of the right edge. Position + Size.Width
        /// </summary>
        /// <value>A float value representing the x-coordinate of the right edge.</value>
        /// <seealso cref="TopEdge"/>
        /// <seealso cref="BottomEdge"/>
        /// <seealso cref="LeftEdge"/>
        public virtual float RightEdge
        {
            get
            {
                // For example, a component at X 300 with width 200 has its right edge at 500.
                return this.Position.X + this.Size.Width;
            }
        }

        /// <summary>
        /// Gets the y-coordinate of the bottom edge. Position + Size.Height
        /// </summary>
        /// <value>A float value representing the y-coordinate of the bottom edge.</value>
        /// <seealso cref="TopEdge"/>
        /// <seealso cref="RightEdge"/>
        /// <seealso cref="LeftEdge"/>
        public virtual float BottomEdge
        {
            get
            {
                return this.Position.Y + this.Size.Height;
            }
        }

        /// <summary>
        /// Gets the x-coordinate of the left edge.
        /// </summary>
        /// <value>A float value representing the x-coordinate of the left edge.</value>
        /// <seealso cref="TopEdge"/>
        /// <seealso cref="RightEdge"/>
        /// <seealso cref="BottomEdge"/>
        public virtual float LeftEdge
        {
            get
            {
                return this.Position.X;
            }
        }

        /// <summary>
        /// Gets the contained SwC part or type (technical entity reference).
        /// </summary>
        /// <value>An <see cref="EntityBase"/> object representing the contained sw component part or type.</value>
        /// <seealso cref="SoftwareComponentPart"/>
        /// <seealso cref="SoftwareComponentType"/>
        public EntityBase ContainedEntity
        {
            get
            {
                if (this.CheckGetContainedEntity(ErrorHandlingEnum.ReturnNull))
                {
                    // The part target takes precedence over the type target when both are
                    // readable.
                    if (this.SoftwareComponentPart.CheckGetTarget(new EntityMessageContainer[0]) && this.SoftwareComponentPartTarget != null)
                    {
                        return this.SoftwareComponentPartTarget;
                    }

                    if (this.SoftwareComponentType.CheckGetTarget(new EntityMessageContainer[0]) && this.SoftwareComponentTypeTarget != null)
                    {
                        return this.SoftwareComponentTypeTarget;
                    }

                    return null;
                }

                return null;
            }
        }

        /// <summary>
        /// Checks whether the ContainedTechnicalEntity cant be get. All defined messages can be consulted.
        /// </summary>
        /// <param name="errorHandling">The <see cref="ErrorHandlingEnum"/> value that specifies the behavior in case of an error.</param>
        /// <param name="messages">A list of <see cref="EntityMessageContainer"/> objects in which messages are stored.</param>
        /// <returns>True, if the property can be get.</returns>
        /// <exception cref="EntityNotReadableException">Error handling is set to <see cref="ErrorHandlingEnum.ThrowException"/> and the property is not readable.</exception>
        /// <seealso cref="Messages"/>
        /// <seealso cref="DoErrorHandlingGetter"/>
        /// <seealso cref="ErrorHandlingEnum"/>
        public bool CheckGetContainedEntity(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool error = true;

            // This fails only when neither the part target nor the type target is readable. One of
            // them is enough.
            if (!this.SoftwareComponentPart.CheckGetTarget(new EntityMessageContainer[0]) && !this.SoftwareComponentType.CheckGetTarget(new EntityMessageContainer[0]))
            {
                error &= this.DoErrorHandlingGetter(
                    "ContainedEntity",
                    DiagramsResources.ContainedTechnicalEntityNotAliveErrorProviderString,
                    null,
                    errorHandling,
                    messages);
            }

            return error;
        }

        /// <summary>
        /// Gets a value indicating whether this instance is faulty.
        /// </summary>
        public override bool IsFaulty
        {
            get
            {
                bool isFaulty = false;
                // Faultiness is judged against the reference that fits the owning diagram: the
                // part in composition diagrams, the type in component diagrams. Any other owner is
                // never faulty.
                if (this.Diagram is IGraphicalCompositionDiagram)
                {
                    // SWCompPart has no copy of a technical entity. It is dead!
                    if (this.SoftwareComponentPart == null || !this.SoftwareComponentPart.CheckGetTarget(new EntityMessageContainer[0]) || this.SoftwareComponentPartTarget == null)
                    {
                        isFaulty = true;
                    }

                    // SWCompPart has a dynamic targeted SW Component Type. The type is deleted.
                    if (!isFaulty && !this.SoftwareComponentPartTarget.CheckGetEntityType(null))
                    {
                        isFaulty = true;
                    }
                }
                else if (this.Diagram is IGraphicalComponentDiagram)
                {
                    // SWCompType has no copy of a technical entity. It is dead!
                    if (this.SoftwareComponentType == null || !this.SoftwareComponentType.CheckGetTarget(new EntityMessageContainer[0]) || this.SoftwareComponentTypeTarget == null)
                    {
                        isFaulty = true;
                    }
                }

                return isFaulty;
            }
        }

        /// <summary>
        /// Initializes the graficalExt entity with the already linked technical entities.
        /// </summary>
        /// <seealso cref="GraphicalConnection"/>
        internal override void InitialSynchronizeWithTechnicalEntities()
        {
            // Ports are created from the part when one is present; otherwise they are created from
            // the type. They are then synchronized in both cases.
            if (this.SoftwareComponentPart.CheckGetTarget(new EntityMessageContainer[0]) && this.SoftwareComponentPartTarget != null)
            {
                ((GraphicalComponent.AssemblyPortCollection)this.AssemblyPorts).CreateNewGraphicalAssemblyPortsForTechnicalSoftwareComponentPart();
            }
            else if (this.SoftwareComponentType.CheckGetTarget(new EntityMessageContainer[0]) && this.SoftwareComponentTypeTarget != null)
            {
                ((GraphicalComponent.AssemblyPortCollection)this.AssemblyPorts).CreateNewGraphicalAssemblyPortsForTechnicalSoftwareComponentType();
            }

            (this.AssemblyPorts as GraphicalComponent.AssemblyPortCollection).InitialSynchronizeWithTechnicalEntities();

            // A component whose contained entity is not readable after synchronization removes
            // itself.
            if (!this.CheckGetContainedEntity(ErrorHandlingEnum.ReturnNull))
            {
                this.Delete();
            }
        }

        /// <summary>
        /// Deletes the component after unsynchronizing its assembly ports from the technical entity.
        /// </summary>
        public override void Delete()
        {
            // The type is unsynchronized before the part, matching InternalInitialize. Ports must
            // be unlinked before base.Delete runs.
            if (this.SoftwareComponentType.CheckGetTarget(new EntityMessageContainer[0]) && this.SoftwareComponentTypeTarget != null)
            {
                ((GraphicalComponent.AssemblyPortCollection)this.AssemblyPorts).UnsynchronizeWithTechnicalEntityType();
            }
            else if (this.SoftwareComponentPart.CheckGetTarget(new EntityMessageContainer[0]) && this.SoftwareComponentPartTarget != null)
            {
                ((GraphicalComponent.AssemblyPortCollection)this.AssemblyPorts).UnsynchronizeWithTechnicalEntityPart();
            }

            base.Delete();
        }

        /// <summary>
        /// Performs the initialization of this object.
        /// </summary>
        private void Initialize()
        {
            // The port collection and boundary reference are created before anything reads them.
            this.assemblyPorts = new GraphicalComponent.AssemblyPortCollection(this);

            this.boundary = new ObjectReference(null, typeof(GraphicalBoundary));

            // A part gets the smaller 100 by 75 default and a type gets 200 by 240. If neither is
            // present, the size stays at 0 by 0.
            if (this.SoftwareComponentPart != null && this.SoftwareComponentPart.CheckTargetAs<SoftwareComponentPart>())
            {
                this.size = new SizeF(100f, 75f);
            }
            else if (this.SoftwareComponentType != null && this.SoftwareComponentType.CheckTargetAs<SoftwareComponentType>())
            {
                this.size = new SizeF(200f, 240f);
            }

            this.backgroundColor = GraphicalConstants.DefaultComponentColor;
        }

        /// <summary>
        /// Performs the initialization of this object depending on created elements.
        /// </summary>
        private void InternalInitialize()
        {
            // The type takes precedence over the part here, which is the reverse of
            // InitialSynchronizeWithTechnicalEntities.
            if (this.SoftwareComponentType.CheckGetTarget(new EntityMessageContainer[0]) && this.SoftwareComponentTypeTarget != null)
            {
                ((GraphicalComponent.AssemblyPortCollection)this.AssemblyPorts).SynchronizeWithTechnicalEntityType();
            }
            else if (this.SoftwareComponentPart.CheckGetTarget(new EntityMessageContainer[0]) && this.SoftwareComponentPartTarget != null)
            {
                ((GraphicalComponent.AssemblyPortCollection)this.AssemblyPorts).SynchronizeWithTechnicalEntityPart();
            }
        }

        /// <summary>
        /// initializes the component, when it is first palced to the diagram.
        /// </summary>
        internal void InitializeInSwComponentDiagram()
        {
            // This writes the field directly, bypassing any position checks or undo recording.
            this.position = new System.Drawing.PointF(300f, 100f);
        }

        /// <summary>
        /// Indicates whether the owner of this element is a component diagram without performing further checks.
        /// </summary>
        /// <param name="errorHandling">The <see cref="ErrorHandlingEnum"/> value that specifies the behavior in case of an error.</param>
        /// <param name="messages">A list of <see cref="EntityMessageContainer"/> objects in which messages are stored.</param>
        /// <returns>True, if the owner of this element is a GraphicalComponentTypeDiagram.</returns>
        internal bool InternalCheckGetComponentDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool error = true;

            // Only the owner's interface type is tested. The owner is not checked for null or for
            // being alive.
            if (!(this.Owner is IGraphicalComponentDiagram))
            {
                error &= this.DoErrorHandlingGetter(
                    "ComponentDiagram",
                    string.Format(System.Globalization.CultureInfo.CurrentCulture, DiagramsResources.OwnerMustBeComponentDiagramErrorProviderString, this),
                    null,
                    errorHandling,
                    messages);
            }

            return error;
        }
    }
}
