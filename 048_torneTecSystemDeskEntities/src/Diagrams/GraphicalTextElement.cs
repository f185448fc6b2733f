namespace torneTec.SystemDesk.Entities.Diagrams
{
    /// <summary>
    /// ORMapper for GraphicalTextElement.
    /// </summary>
    /// <seealso cref="T:torneTec.SystemDesk.Entities.Diagrams.GraphicalTextElement" />
    /// <seealso cref="T:torneTec.SystemDesk.Entities.Diagrams.GraphicalElement" />
    [System.Serializable()]
    public abstract partial class GraphicalTextElement : GraphicalElement, IBoundaryElementInternal, IBoundaryElement
    {
        /// <summary>
        /// These names are the keys of PropertyErrorMessages, so they match the Gui property names.
        /// An entry is removed under the same key before each Gui check, which stops an old message
        /// from staying after the value becomes valid.
        /// </summary>
        private const string BackgroundColorPropertyName = "BackgroundColorGui";
        private const string BoundaryPropertyName = "BoundaryGui";
        private const string FontPropertyName = "FontGui";
        private const string SizePropertyName = "SizeGui";
        private const string TextColorPropertyName = "TextColorGui";
        private const string TextPropertyName = "TextGui";

        private EntityFoundation.Core.ObjectReference boundary;
        private System.Guid boundaryId;
        /// <summary>
        /// Defaults for an element built by a constructor: transparent background, black 10pt Arial
        /// text, a 100 x 50 box and empty text. The background setter accepts only alpha 255, so
        /// once the transparent default is replaced it cannot be set back through that setter.
        /// </summary>
        private System.Drawing.Color backgroundColor = System.Drawing.Color.Transparent;
        private System.Drawing.Font font = new System.Drawing.Font("Arial", 10f);
        private System.Drawing.SizeF size = new System.Drawing.SizeF(100f, 50f);
        private string text = "";
        private System.Drawing.Color textColor = System.Drawing.Color.Black;
        
        /// <summary>
        /// Each value has a Debug property and a Gui property. Both read and write the same field
        /// and differ only in the ErrorHandlingEnum passed down. The Gui one also clears the stored
        /// error message for its property before checking.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public System.Drawing.Color BackgroundColor
        {
            get
            {
                System.Drawing.Color value;
                // On failure the getter gives the type default instead of throwing. Callers can't
                // tell a failed read from a stored default unless they use TryGetBackgroundColor.
                if (this.TryGetBackgroundColor(out value, EntityFoundation.ErrorHandlingEnum.Debug))
                {
                    return value;
                }
                else
                {
                    // Failure return default value. Not reached if error handling is set to ShowMessageBox or EntityEvent.
                    return default(System.Drawing.Color);
                }
            }
            set
            {
                this.TrySetBackgroundColor(value, EntityFoundation.ErrorHandlingEnum.Debug);
            }
        }
        
        [System.ComponentModel.Category("Content")]
        public System.Drawing.Color BackgroundColorGui
        {
            get
            {
                System.Drawing.Color value;
                if (this.TryGetBackgroundColor(out value, EntityFoundation.ErrorHandlingEnum.Gui))
                {
                    return value;
                }
                else
                {
                    // Failure return default value. Not reached if error handling is set to ShowMessageBox or EntityEvent.
                    return default(System.Drawing.Color);
                }
            }
            set
            {
                this.TrySetBackgroundColor(value, EntityFoundation.ErrorHandlingEnum.Gui);
            }
        }
        
        [System.ComponentModel.Category("Debug")]
        [System.ComponentModel.Browsable(false)]
        public EntityFoundation.Core.ObjectReference Boundary
        {
            get
            {
                EntityFoundation.Core.ObjectReference value;
                if (this.TryGetBoundary(out value, EntityFoundation.ErrorHandlingEnum.Debug))
                {
                    return value;
                }
                else
                {
                    // Failure return default value. Not reached if error handling is set to ShowMessageBox or EntityEvent.
                    return null;
                }
            }
            set
            {
                this.TrySetBoundary(value, EntityFoundation.ErrorHandlingEnum.Debug);
            }
        }
        
        [System.ComponentModel.Category("Debug")]
        [System.ComponentModel.Browsable(false)]
        public GraphicalBoundary BoundaryTarget
        {
            // The check result is ignored here. A target that is not a GraphicalBoundary gives
            // null because of the "as" cast.
            get
            {
                EntityFoundation.Core.ObjectReference value;
                TryGetBoundary(out value, EntityFoundation.ErrorHandlingEnum.Debug);
                return value.Target as GraphicalBoundary;
            }
        }
        
        [System.ComponentModel.Category("Debug")]
        public System.Drawing.Font Font
        {
            get
            {
                System.Drawing.Font value;
                if (this.TryGetFont(out value, EntityFoundation.ErrorHandlingEnum.Debug))
                {
                    return value;
                }
                else
                {
                    // Failure return default value. Not reached if error handling is set to ShowMessageBox or EntityEvent.
                    return null;
                }
            }
            set
            {
                this.TrySetFont(value, EntityFoundation.ErrorHandlingEnum.Debug);
            }
        }
        
        [EntityFoundation.Core.GlobalizedCategory("Content")]
        public System.Drawing.Font FontGui
        {
            get
            {
                System.Drawing.Font value;
                if (this.TryGetFont(out value, EntityFoundation.ErrorHandlingEnum.Gui))
                {
                    return value;
                }
                else
                {
                    // Failure return default value. Not reached if error handling is set to ShowMessageBox or EntityEvent.
                    return null;
                }
            }
            set
            {
                this.TrySetFont(value, EntityFoundation.ErrorHandlingEnum.Gui);
            }
        }
        
        [System.ComponentModel.Category("Debug")]
        public string Text
        {
            get
            {
                string value;
                if (this.TryGetText(out value, EntityFoundation.ErrorHandlingEnum.Debug))
                {
                    return value;
                }
                else
                {
                    // Failure return default value. Not reached if error handling is set to ShowMessageBox or EntityEvent.
                    return null;
                }
            }
            set
            {
                this.TrySetText(value, EntityFoundation.ErrorHandlingEnum.Debug);
            }
        }
        
        [EntityFoundation.Core.GlobalizedCategory("Debug")]
        public System.Drawing.Color TextColor
        {
            get
            {
                System.Drawing.Color value;
                if (this.TryGetTextColor(out value, EntityFoundation.ErrorHandlingEnum.Debug))
                {
                    return value;
                }
                else
                {
                    // Failure return default value. Not reached if error handling is set to ShowMessageBox or EntityEvent.
                    return default(System.Drawing.Color);
                }
            }
            set
            {
                this.TrySetTextColor(value, EntityFoundation.ErrorHandlingEnum.Debug);
            }
        }
        
        [System.ComponentModel.Category("Content")]
        public System.Drawing.Color TextColorGui
        {
            get
            {
                System.Drawing.Color value;
                if (this.TryGetTextColor(out value, EntityFoundation.ErrorHandlingEnum.Gui))
                {
                    return value;
                }
                else
                {
                    // Failure return default value. Not reached if error handling is set to ShowMessageBox or EntityEvent.
                    return default(System.Drawing.Color);
                }
            }
            set
            {
                this.TrySetTextColor(value, EntityFoundation.ErrorHandlingEnum.Gui);
            }
        }
        
        [EntityFoundation.Core.GlobalizedCategory("Content")]
        public string TextGui
        {
            get
            {
                string value;
                if (this.TryGetText(out value, EntityFoundation.ErrorHandlingEnum.Gui))
                {
                    return value;
                }
                else
                {
                    // Failure return default value. Not reached if error handling is set to ShowMessageBox or EntityEvent.
                    return null;
                }
            }
            set
            {
                this.TrySetText(value, EntityFoundation.ErrorHandlingEnum.Gui);
            }
        }

        /// <summary>
        /// The getter reads the field directly, with no check or error handling. The setter does
        /// nothing when the value is unchanged or fails CheckSetSize.
        /// </summary>
        public System.Drawing.SizeF Size
        {
            get
            {
                return this.size;
            }
            set
            {
                // The undo command is created before the field is assigned, so it captures the old
                // size. The change check comes first, so setting the same size records no undo
                // step and raises no notification.
                if ((this.size != value) && this.CheckSetSize(value, EntityFoundation.ErrorHandlingEnum.Debug))
                {
                    EntityFoundation.Core.EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "Size", this.size, value);
                    this.size = value;
                    // Only GraphicalText and GraphicalTextNotice push the new size to the parent
                    // boundary. Other subclasses just store it and notify.
                    GraphicalText graphicalText = this as GraphicalText;
                    GraphicalTextNotice graphicalTextNotice = this as GraphicalTextNotice;
                    // The empty message arrays make these diagram checks report nothing extra. The
                    // null test still guards against a check that passes without a diagram.
                    if ((graphicalText != null)
                        && graphicalText.CheckGetDiagram(new EntityFoundation.EntityMessageContainer[0])
                        && (graphicalText.Diagram != null))
                    {
                        graphicalText.Diagram.UpdateParentBoundary(graphicalText);
                    }
                    else if ((graphicalTextNotice != null)
                        && graphicalTextNotice.CheckGetDiagramOwner(new EntityFoundation.EntityMessageContainer[0])
                        && (graphicalTextNotice.Diagram != null))
                    {
                        graphicalTextNotice.Diagram.UpdateParentBoundary(graphicalTextNotice);
                    }
                    // The notification is raised last, so listeners see the stored size and an
                    // updated parent boundary.
                    this.NotifyPropertyChanged("Size");
                }
            }
        }

        [EntityFoundation.Core.GlobalizedCategory("Content")]
        public System.Drawing.SizeF SizeGui
        {
            get
            {
                return this.Size;
            }
            set
            {
                // This first check runs with Gui handling so the error reaches the GUI. The Size
                // setter then checks the same value again with Debug handling before storing it.
                if (CheckSetSize(value, EntityFoundation.ErrorHandlingEnum.Gui))
                {
                    // using Size implementation to trace modifications of Size
                    this.Size = value;
                }
            }
        }

        /// <summary>
        /// A null messages array is replaced by an empty one, so the overload below always gets a
        /// non-null array.
        /// </summary>
        public bool CheckSetSize(System.Drawing.SizeF size, params EntityFoundation.EntityMessageContainer[] messages)
        {
            if (messages != null)
            {
                return this.CheckSetSize(size, EntityFoundation.ErrorHandlingEnum.EntityEvent, messages);
            }
            return this.CheckSetSize(size, EntityFoundation.ErrorHandlingEnum.EntityEvent, new EntityFoundation.EntityMessageContainer[0]);
        }
        
        /// <summary>
        /// The result is false when the element is not writeable, has no diagram, or the size is
        /// out of range. Every failing rule is reported, not just the first.
        /// </summary>
        public bool CheckSetSize(System.Drawing.SizeF size, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            // CheckIsWriteable always runs here because result starts true.
            result = result && this.CheckIsWriteable(messages);
            // A size can only be set while the element resolves to a diagram through its owner
            // chain, so a detached element always fails this check.
            if (this.Diagram == null)
            {
                // "&=" evaluates the error handler even when result is already false, so the
                // diagram error and the size error can both be reported in one call.
                result &= this.DoErrorHandlingSetter("Size", Properties.DiagramsProperties.DiagramsResources.OwnerMustNotBeNullErrorProviderString, null, errorHandling, messages);
            }
            if (!this.ValidateSize(size))
            {
                // The message is formatted with minimum width, minimum height, maximum width and
                // maximum height, in that order, to match the placeholders of the resource string.
                result &= this.DoErrorHandlingSetter("Size", string.Format(Properties.DiagramsProperties.DiagramsResources.InvalidTextElementSizeErrorProviderString, GraphicalConstants.MinimumTextElementSize.Width, GraphicalConstants.MinimumTextElementSize.Height, GraphicalConstants.MaximumTextElementSize.Width, GraphicalConstants.MaximumTextElementSize.Height), null, errorHandling, messages);
            }
            return result;
        }

        /// <summary>
        /// Both bounds are inclusive on both axes. Example: with minimum 10 x 10 and maximum 500 x
        /// 500, the sizes 10 x 500 and 500 x 10 pass, and 9.9 x 100 fails. This has no side effects
        /// and reports nothing.
        /// </summary>
        public bool ValidateSize(System.Drawing.SizeF size)
        {
            return (((size.Width >= GraphicalConstants.MinimumTextElementSize.Width)
                        && (size.Width <= GraphicalConstants.MaximumTextElementSize.Width))
                        && ((size.Height >= GraphicalConstants.MinimumTextElementSize.Height)
                        && (size.Height <= GraphicalConstants.MaximumTextElementSize.Height)));
        }

        /// <summary>
        /// The diagram is found through the owner. A diagram owner is returned directly. A port
        /// connection or node owner passes on its own Diagram. Any other owner, including none,
        /// gives null.
        /// </summary>
        public override GraphicalDiagram Diagram
        {
            get
            {
                if (this.Owner is GraphicalDiagram)
                {
                    return this.Owner as GraphicalDiagram;
                }
                else if (this.Owner is GraphicalPortConnection)
                {
                    return ((GraphicalPortConnection) this.Owner).Diagram;
                }
                else if (this.Owner is GraphicalNodeElement)
                {
                    return ((GraphicalNodeElement) this.Owner).Diagram;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// The limit is inclusive. A text exactly DBColumnSizeLarger characters long passes, and
        /// one character more fails with the limit in the message.
        /// </summary>
        internal bool InternalCheckSetText(string value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            if (value.Length > DBColumnSizeLarger)
            {
                result &= this.DoErrorHandlingSetter("Text",
                    string.Format(Properties.DiagramsProperties.DiagramsResources.TextTooLongErrorProviderString,
                        DBColumnSizeLarger),
                    null, errorHandling, messages);
            }
            return result;
        }

        /// <summary>
        /// This overload takes no value, so it checks only writeability and the text invariants.
        /// The length limit is not checked.
        /// </summary>
        public bool CheckSetText(params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = this.CheckIsWriteable(EntityFoundation.ErrorHandlingEnum.EntityEvent, messages);
            result = result && this.CheckText(EntityFoundation.ErrorHandlingEnum.EntityEvent, messages);
            return result;
        }

        /// <summary>
        /// Only fully opaque colours are accepted. Example: FromArgb(255, 0, 0, 0) passes, and
        /// FromArgb(128, 0, 0, 0) or Color.Transparent fails. The errorHandling and messages
        /// parameters are not used here.
        /// </summary>
        internal bool InternalCheckSetBackgroundColor(System.Drawing.Color value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            return value.A == 255;
        }

        /// <summary>
        /// The same opaque-only rule as the background colour: only alpha 255 passes.
        /// </summary>
        internal bool InternalCheckSetTextColor(System.Drawing.Color value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            return value.A == 255;
        }

        /// <summary>
        /// The base gets PointF.Empty, and the real position is then set through the Position
        /// property. An empty position leaves the base default in place.
        /// </summary>
        internal GraphicalTextElement(System.Drawing.PointF position, EntityFoundation.Core.HierarchicallyEntity owner) : 
                base(System.Drawing.PointF.Empty, owner)
        {
            if (!position.IsEmpty)
            {
                this.Position = position;
            }
            // This also creates the boundary reference, so it has to run before anything reads
            // Boundary.
            this.InitializeByConstructor();
        }

        /// <summary>
        /// InitializeByConstructor runs first, so the boundary exists before the property setters
        /// run. Text, colours and font go through the Debug setters, which apply their checks and
        /// record undo steps.
        /// </summary>
        internal GraphicalTextElement(GraphicalTextElement originalObject) : 
                base((GraphicalElement)originalObject)
        {
            torneTec.SystemDesk.Core.DoAssert.IfArgumentNull(originalObject, "originalObject");
            this.InitializeByConstructor();
            this.Text = originalObject.Text;
            // Rebuilding from ToArgb stores a plain ARGB colour even when the source is a named
            // colour. The alpha is kept, so a non-opaque source colour is rejected by the
            // opaque-only setter.
            this.TextColor = System.Drawing.Color.FromArgb(originalObject.TextColor.ToArgb());
            this.BackgroundColor = System.Drawing.Color.FromArgb(originalObject.BackgroundColor.ToArgb());
            // The size is assigned to the field, skipping CheckSetSize. That check would fail here
            // because a new element may not resolve to a diagram yet.
            this.size = new System.Drawing.SizeF(originalObject.Size);
            // Cloning keeps the copy from sharing a Font instance with the source.
            this.Font = originalObject.Font.Clone() as System.Drawing.Font;
        }

        /// <summary>
        /// This is the same field-by-field copy as the constructor above, with the position shifted
        /// by the offset in the base constructor.
        /// </summary>
        internal GraphicalTextElement(GraphicalTextElement originalObject, System.Drawing.PointF offset) : 
                base((GraphicalElement)originalObject, offset)
        {
            torneTec.SystemDesk.Core.DoAssert.IfArgumentNull(originalObject, "originalObject");
            this.InitializeByConstructor();
            this.Text = originalObject.Text;
            this.TextColor = System.Drawing.Color.FromArgb(originalObject.TextColor.ToArgb());
            this.BackgroundColor = System.Drawing.Color.FromArgb(originalObject.BackgroundColor.ToArgb());
            this.size = new System.Drawing.SizeF(originalObject.Size);
            this.Font = originalObject.Font.Clone() as System.Drawing.Font;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="init">Initializer to use for this Entity.</param>
        public GraphicalTextElement(EntityFoundation.ORInitialize init) : 
                base(init)
        {
            this.Initialize();
        }
        
        /// <summary>
        /// This is used by the copy framework. The boundary reference is copied by the requested
        /// kind, and the primitive fields are copied by value. The font is shared in both kinds
        /// because InitializePrimitivesForCopy copies the reference.
        /// </summary>
        protected GraphicalTextElement(GraphicalTextElement source, EntityFoundation.Core.CopyKind copyKind, EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, copyKind, copyProtocol)
        {
            System.String kindOfCopyNotSupported;
            switch (copyKind)
            {
                case torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy:
                    // A deep copy goes through copyProtocol, so references to elements copied in
                    // the same operation can be remapped.
                    this.boundary = source.boundary.DeepCopy(copyProtocol) as EntityFoundation.Core.ObjectReference;
                    this.InitializePrimitivesForCopy(source);
                    this.InitializeForDeepCopy(source, copyProtocol);
                    break;
                case torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy:
                    this.boundary = source.boundary.ShallowCopy() as EntityFoundation.Core.ObjectReference;
                    this.InitializePrimitivesForCopy(source);
                    this.InitializeForShallowCopy(source);
                    break;
                // Any CopyKind other than deep or shallow throws an ArgumentException, and the
                // copy is not completed.
                default:
                    kindOfCopyNotSupported = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new System.ArgumentException(kindOfCopyNotSupported);
            }
            // This runs after the switch so the owner is updated from the boundary reference the
            // copy now holds.
            this.UpdateOwnerAfterCopy(this.boundary);
        }

        /// <summary>
        /// This ties the background-colour invariant check to both the get and set checks. It
        /// currently passes whenever InternalCheckBackgroundColor does.
        /// </summary>
        private bool CheckBackgroundColor(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            result = result && this.InternalCheckBackgroundColor(errorHandling, messages);
            return result;
        }

        private bool CheckBoundary(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            result = result && this.InternalCheckBoundary(errorHandling, messages);
            return result;
        }

        private bool CheckFont(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            result = result && this.InternalCheckFont(errorHandling, messages);
            return result;
        }
        
        /// <summary>
        /// Checks if the step to get the value of the background color can be performed.
        /// </summary>
        /// <param name="errorHandling">
        /// Contains the preferred ErrorHandling.
        /// </param>
        /// <param name="messages">
        /// Optional error messages which are concatenated to any internal error messages.
        /// </param>
        /// <returns>
        /// True if preconditions and invariants are met. Every precondition of the access step is validated in the inverse order in which they have been 
        /// defined in the specification.
        /// </returns>
        /// <seealso cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalTextElement.CheckGetBackgroundColor" />
        internal bool CheckGetBackgroundColor(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            // A Gui check clears the previous error for this property first. A check that now
            // passes then leaves no stale message in the property grid.
            if ((errorHandling == EntityFoundation.ErrorHandlingEnum.Gui))
            {
                this.PropertyErrorMessages.Remove(BackgroundColorPropertyName);
            }
            bool result = this.CheckBackgroundColor(errorHandling, messages);
            // The "&&" skips the access check once an invariant has failed, so at most one of the
            // two reports an error.
            result = result && this.InternalCheckGetBackgroundColor(errorHandling, messages);
            return result;
        }
        
        /// <summary>
        /// Checks if the step to get the value of the background color can be performed.
        /// </summary>
        /// <param name="messages">
        /// Optional error messages which are concatenated to any internal error messages.
        /// </param>
        /// <returns>
        /// True if preconditions and invariants are met. Every precondition of the access step is validated in the inverse order in which they have been 
        /// defined in the specification.
        /// </returns>
        /// <seealso cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalTextElement.CheckGetBackgroundColor(EntityFoundation.ErrorHandlingEnum,EntityFoundation.EntityMessageContainer[])" />
        public bool CheckGetBackgroundColor(params EntityFoundation.EntityMessageContainer[] messages)
        {
            // This public overload uses EntityEvent handling, so failures are reported as entity
            // events with the messages given.
            return this.CheckGetBackgroundColor(EntityFoundation.ErrorHandlingEnum.EntityEvent, messages);
        }
        
        /// <summary>
        /// Checks if the step to get the value of attribute Boundary can be performed. While checking ObjectReference values are not deeply checked.
        /// </summary>
        /// <param name="messages">
        /// Optional error messages which are concatenated to any internal error messages.
        /// </param>
        /// <returns>
        /// True if preconditions and invariants are met. Every precondition of the access step is validated in the inverse order in which they have been 
        /// defined in the specification.
        /// </returns>
        /// <seealso cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalTextElement.CheckGetBoundary(EntityFoundation.ErrorHandlingEnum,EntityFoundation.EntityMessageContainer[])" />
        public bool CheckGetBoundary(params EntityFoundation.EntityMessageContainer[] messages)
        {
            // The boundary reference is checked only as a value. Its target is not checked for
            // accessibility.
            return this.CheckGetBoundary(EntityFoundation.ErrorHandlingEnum.EntityEvent, messages);
        }
        
        /// <summary>
        /// Checks if the step to get the value of the boundary can be performed.
        /// </summary>
        /// <param name="errorHandling">
        /// Contains the preferred ErrorHandling.
        /// </param>
        /// <param name="messages">
        /// Optional error messages which are concatenated to any internal error messages.
        /// </param>
        /// <returns>
        /// True if preconditions and invariants are met. Every precondition of the access step is validated in the inverse order in which they have been 
        /// defined in the specification.
        /// </returns>
        /// <seealso cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalTextElement.CheckGetBoundary(EntityFoundation.EntityMessageContainer[])" />
        internal bool CheckGetBoundary(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            if ((errorHandling == EntityFoundation.ErrorHandlingEnum.Gui))
            {
                this.PropertyErrorMessages.Remove(BoundaryPropertyName);
            }
            // Invariants are checked before the access-specific rule, the same order as the other
            // getters.
            bool result = this.CheckBoundary(errorHandling, messages);
            result = result && this.InternalCheckGetBoundary(errorHandling, messages);
            return result;
        }
        
        /// <summary>
        /// Returns if to-be-called TryGetFont would succeed or not. While checking ObjectReference values are not deeply checked.
        /// </summary>
        /// <param name="errorHandling">
        /// Contains the preferred ErrorHandling.
        /// </param>
        /// <param name="messages">
        /// Optional error messages which are concatenated to any internal error messages.
        /// </param>
        /// <returns>
        /// True if preconditions and invariants are met. Every precondition of the access step is validated in the inverse order in which they have been 
        /// defined in the specification.
        /// </returns>
        /// <seealso cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalTextElement.CheckGetFont" />
        internal bool CheckGetFont(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            if ((errorHandling == EntityFoundation.ErrorHandlingEnum.Gui))
            {
                this.PropertyErrorMessages.Remove(FontPropertyName);
            }
            // Invariants are checked before the access-specific rule, the same order as the other
            // getters.
            bool result = this.CheckFont(errorHandling, messages);
            result = result && this.InternalCheckGetFont(errorHandling, messages);
            return result;
        }
        
        /// <summary>
        /// Returns if to-be-called TryGetFont would succeed or not.
        /// </summary>
        /// <param name="messages">
        /// Optional error messages which are concatenated to any internal error messages.
        /// </param>
        /// <returns>
        /// True if preconditions and invariants are met. Every precondition of the access step is validated in the inverse order in which they have been 
        /// defined in the specification.
        /// </returns>
        /// <seealso cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalTextElement.CheckGetFont(EntityFoundation.ErrorHandlingEnum,EntityFoundation.EntityMessageContainer[])" />
        public bool CheckGetFont(params EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.CheckGetFont(EntityFoundation.ErrorHandlingEnum.EntityEvent, messages);
        }
        
        /// <summary>
        /// Checks if the step to get the value of the text can be performed.
        /// </summary>
        /// <param name="errorHandling">
        /// Contains the preferred ErrorHandling.
        /// </param>
        /// <param name="messages">
        /// Optional error messages which are concatenated to any internal error messages.
        /// </param>
        /// <returns>
        /// True if preconditions and invariants are met. Every precondition of the access step is validated in the inverse order in which they have been 
        /// defined in the specification.
        /// </returns>
        /// <seealso cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalTextElement.CheckGetText" />
        internal bool CheckGetText(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            if ((errorHandling == EntityFoundation.ErrorHandlingEnum.Gui))
            {
                this.PropertyErrorMessages.Remove(TextPropertyName);
            }
            // Invariants are checked before the access-specific rule, the same order as the other
            // getters.
            bool result = this.CheckText(errorHandling, messages);
            result = result && this.InternalCheckGetText(errorHandling, messages);
            return result;
        }
        
        /// <summary>
        /// Returns if to-be-called TryGetText would succeed or not.
        /// </summary>
        /// <param name="messages">
        /// Optional error messages which are concatenated to any internal error messages.
        /// </param>
        /// <returns>
        /// True if preconditions and invariants are met. Every precondition of the access step is validated in the inverse order in which they have been 
        /// defined in the specification.
        /// </returns>
        /// <seealso cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalTextElement.CheckGetText(EntityFoundation.ErrorHandlingEnum,EntityFoundation.EntityMessageContainer[])" />
        public bool CheckGetText(params EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.CheckGetText(EntityFoundation.ErrorHandlingEnum.EntityEvent, messages);
        }
        
        /// <summary>
        /// Checks if the step to get the value of the text color can be performed.
        /// </summary>
        /// <param name="errorHandling">
        /// Contains the preferred ErrorHandling.
        /// </param>
        /// <param name="messages">
        /// Optional error messages which are concatenated to any internal error messages.
        /// </param>
        /// <returns>
        /// True if preconditions and invariants are met. Every precondition of the access step is validated in the inverse order in which they have been 
        /// defined in the specification.
        /// </returns>
        /// <seealso cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalTextElement.CheckGetTextColor" />
        internal bool CheckGetTextColor(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            if ((errorHandling == EntityFoundation.ErrorHandlingEnum.Gui))
            {
                this.PropertyErrorMessages.Remove(TextColorPropertyName);
            }
            // Invariants are checked before the access-specific rule, the same order as the other
            // getters.
            bool result = this.CheckTextColor(errorHandling, messages);
            result = result && this.InternalCheckGetTextColor(errorHandling, messages);
            return result;
        }
        
        /// <summary>
        /// Returns if to-be-called TryGetTextColor would succeed or not.
        /// </summary>
        /// <param name="messages">
        /// Optional error messages which are concatenated to any internal error messages.
        /// </param>
        /// <returns>
        /// True if preconditions and invariants are met. Every precondition of the access step is validated in the inverse order in which they have been 
        /// defined in the specification.
        /// </returns>
        /// <seealso cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalTextElement.CheckGetTextColor(EntityFoundation.ErrorHandlingEnum,EntityFoundation.EntityMessageContainer[])" />
        public bool CheckGetTextColor(params EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.CheckGetTextColor(EntityFoundation.ErrorHandlingEnum.EntityEvent, messages);
        }
        
        /// <summary>
        /// Checks if the step to set the value of the background color can be performed. 
        /// </summary>
        /// <param name="value">
        /// Contains the new value. May be invalid if method returns false.
        /// </param>
        /// <param name="errorHandling">
        /// Contains the preferred ErrorHandling.
        /// </param>
        /// <param name="messages">
        /// Optional error messages which are concatenated to any internal error messages.
        /// </param>
        /// <returns>
        /// True if preconditions and invariants are met. Every precondition of the access step is validated in the inverse order in which they have been 
        /// defined in the specification.
        /// </returns>
        /// <seealso cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalTextElement.CheckSetBackgroundColor(System.Drawing.Color,EntityFoundation.EntityMessageContainer[])" />
        internal bool CheckSetBackgroundColor(System.Drawing.Color value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            if ((errorHandling == EntityFoundation.ErrorHandlingEnum.Gui))
            {
                this.PropertyErrorMessages.Remove(BackgroundColorPropertyName);
            }
            // Writeability comes first. Because of "&&", a read-only element never gets as far as
            // the invariant or value checks.
            bool result = this.CheckIsWriteable(errorHandling, messages);
            result = result && this.CheckBackgroundColor(errorHandling, messages);
            // Only this step looks at the new value. It passes only an opaque colour.
            result = result && this.InternalCheckSetBackgroundColor(value, errorHandling, messages);
            return result;
        }
        
        /// <summary>
        /// Checks if the step to set the value of the background color can be performed.
        /// </summary>
        /// <param name="value">
        /// Contains the new value. May be invalid if method returns false.
        /// </param>
        /// <param name="messages">
        /// Optional error messages which are concatenated to any internal error messages.
        /// </param>
        /// <returns>
        /// True if preconditions and invariants are met. Every precondition of the access step is validated in the inverse order in which they have been 
        /// defined in the specification.
        /// </returns>
        /// <seealso cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalTextElement.CheckSetBackgroundColor(System.Drawing.Color,EntityFoundation.ErrorHandlingEnum,EntityFoundation.EntityMessageContainer[])" />
        public bool CheckSetBackgroundColor(System.Drawing.Color value, params EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.CheckSetBackgroundColor(value, EntityFoundation.ErrorHandlingEnum.EntityEvent, messages);
        }
        
        /// <summary>
        /// Checks if the step to set the value of attribute Boundary can be performed. 
        /// </summary>
        /// <param name="value">
        /// Contains the new value. May be invalid if method returns false. While checking ObjectReference values are not checked.
        /// </param>
        /// <param name="messages">
        /// Optional error messages which are concatenated to any internal error messages.
        /// </param>
        /// <returns>
        /// True if preconditions and invariants are met. Every precondition of the access step is validated in the inverse order in which they have been 
        /// defined in the specification.
        /// </returns>
        /// <seealso cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalTextElement.CheckSetBoundary(EntityFoundation.Core.ObjectReference,EntityFoundation.ErrorHandlingEnum,EntityFoundation.EntityMessageContainer[])" />
        public bool CheckSetBoundary(EntityFoundation.Core.ObjectReference value, params EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.CheckSetBoundary(value, EntityFoundation.ErrorHandlingEnum.EntityEvent, messages);
        }
        
        /// <summary>
        /// Checks if the step to set the value of the boundary can be performed. 
        /// </summary>
        /// <param name="value">
        /// Contains the new value. May be invalid if method returns false. While checking ObjectReference values are not checked.
        /// </param>
        /// <param name="errorHandling">
        /// Contains the preferred ErrorHandling.
        /// </param>
        /// <param name="messages">
        /// Optional error messages which are concatenated to any internal error messages.
        /// </param>
        /// <returns>
        /// True if preconditions and invariants are met. Every precondition of the access step is validated in the inverse order in which they have been 
        /// defined in the specification.
        /// </returns>
        /// <seealso cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalTextElement.CheckSetBoundary(EntityFoundation.Core.ObjectReference,EntityFoundation.EntityMessageContainer[])" />
        internal bool CheckSetBoundary(EntityFoundation.Core.ObjectReference value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            if ((errorHandling == EntityFoundation.ErrorHandlingEnum.Gui))
            {
                this.PropertyErrorMessages.Remove(BoundaryPropertyName);
            }
            // The boundary value is checked last. Its target kind and accessibility are not
            // checked here.
            bool result = this.CheckIsWriteable(errorHandling, messages);
            result = result && this.CheckBoundary(errorHandling, messages);
            result = result && this.InternalCheckSetBoundary(value, errorHandling, messages);
            return result;
        }
        
        /// <summary>
        /// Checks if the step to set the value of the font can be performed. 
        /// </summary>
        /// <param name="value">
        /// Contains the new value. May be invalid if method returns false.
        /// </param>
        /// <param name="errorHandling">
        /// Contains the preferred ErrorHandling.
        /// </param>
        /// <param name="messages">
        /// Optional error messages which are concatenated to any internal error messages.
        /// </param>
        /// <returns>
        /// True if preconditions and invariants are met. Every precondition of the access step is validated in the inverse order in which they have been 
        /// defined in the specification.
        /// </returns>
        /// <seealso cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalTextElement.CheckSetFont(System.Drawing.Font,EntityFoundation.EntityMessageContainer[])" />
        internal bool CheckSetFont(System.Drawing.Font value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            if ((errorHandling == EntityFoundation.ErrorHandlingEnum.Gui))
            {
                this.PropertyErrorMessages.Remove(FontPropertyName);
            }
            // The font value is checked last, after writeability and invariants.
            bool result = this.CheckIsWriteable(errorHandling, messages);
            result = result && this.CheckFont(errorHandling, messages);
            result = result && this.InternalCheckSetFont(value, errorHandling, messages);
            return result;
        }
        
        /// <summary>
        /// Checks if the step to set the value of the font can be performed.
        /// </summary>
        /// <param name="value">
        /// Contains the new value. May be invalid if method returns false.
        /// </param>
        /// <param name="messages">
        /// Optional error messages which are concatenated to any internal error messages.
        /// </param>
        /// <returns>
        /// True if preconditions and invariants are met. Every precondition of the access step is validated in the inverse order in which they have been 
        /// defined in the specification.
        /// </returns>
        /// <seealso cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalTextElement.CheckSetFont(System.Drawing.Font,EntityFoundation.ErrorHandlingEnum,EntityFoundation.EntityMessageContainer[])" />
        public bool CheckSetFont(System.Drawing.Font value, params EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.CheckSetFont(value, EntityFoundation.ErrorHandlingEnum.EntityEvent, messages);
        }
        
        /// <summary>
        /// Checks if the step to set the value of attribute Text can be performed. While checking ObjectReference values are not deeply checked.
        /// </summary>
        /// <param name="value">
        /// Contains the new value. May be invalid if method returns false.
        /// </param>
        /// <param name="errorHandling">
        /// Contains the preferred ErrorHandling.
        /// </param>
        /// <param name="messages">
        /// Optional error messages which are concatenated to any internal error messages.
        /// </param>
        /// <returns>
        /// True if preconditions and invariants are met. Every precondition of the access step is validated in the inverse order in which they have been 
        /// defined in the specification.
        /// </returns>
        /// <seealso cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalTextElement.CheckSetText(string,EntityFoundation.EntityMessageContainer[])" />
        internal bool CheckSetText(string value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            if ((errorHandling == EntityFoundation.ErrorHandlingEnum.Gui))
            {
                this.PropertyErrorMessages.Remove(TextPropertyName);
            }
            // Writeability, then the text invariants, then the length of the new value. Each step
            // runs only if the ones before it passed.
            bool result = this.CheckIsWriteable(errorHandling, messages);
            result = result && this.CheckText(errorHandling, messages);
            result = result && this.InternalCheckSetText(value, errorHandling, messages);
            return result;
        }
        
        /// <summary>
        /// Returns if a new text is allowed. 
        /// </summary>
        /// <param name="value">
        /// Contains the new value. May be invalid if method returns false.
        /// </param>
        /// <param name="messages">
        /// Optional error messages which are concatenated to any internal error messages.
        /// </param>
        /// <returns>
        /// True if preconditions and invariants are met. Every precondition of the access step is validated in the inverse order in which they have been 
        /// defined in the specification.
        /// </returns>
        /// <seealso cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalTextElement.CheckSetText(string,EntityFoundation.ErrorHandlingEnum,EntityFoundation.EntityMessageContainer[])" />
        public bool CheckSetText(string value, params EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.CheckSetText(value, EntityFoundation.ErrorHandlingEnum.EntityEvent, messages);
        }
        
        /// <summary>
        /// Returns if a new text color is allowed. 
        /// </summary>
        /// <param name="value">
        /// Contains the new value. May be invalid if method returns false.
        /// </param>
        /// <param name="errorHandling">
        /// Contains the preferred ErrorHandling.
        /// </param>
        /// <param name="messages">
        /// Optional error messages which are concatenated to any internal error messages.
        /// </param>
        /// <returns>
        /// True if preconditions and invariants are met. Every precondition of the access step is validated in the inverse order in which they have been 
        /// defined in the specification.
        /// </returns>
        /// <seealso cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalTextElement.CheckSetTextColor(System.Drawing.Color,EntityFoundation.EntityMessageContainer[])" />
        internal bool CheckSetTextColor(System.Drawing.Color value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            if ((errorHandling == EntityFoundation.ErrorHandlingEnum.Gui))
            {
                this.PropertyErrorMessages.Remove(TextColorPropertyName);
            }
            // Writeability, then invariants, then the opaque-only rule for the new colour.
            bool result = this.CheckIsWriteable(errorHandling, messages);
            result = result && this.CheckTextColor(errorHandling, messages);
            result = result && this.InternalCheckSetTextColor(value, errorHandling, messages);
            return result;
        }
        
        /// <summary>
        /// Returns if a new text color is allowed.
        /// </summary>
        /// <param name="value">
        /// Contains the new value. May be invalid if method returns false.
        /// </param>
        /// <param name="messages">
        /// Optional error messages which are concatenated to any internal error messages.
        /// </param>
        /// <returns>
        /// True if preconditions and invariants are met. Every precondition of the access step is validated in the inverse order in which they have been 
        /// defined in the specification.
        /// </returns>
        /// <seealso cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalTextElement.CheckSetTextColor(System.Drawing.Color,EntityFoundation.ErrorHandlingEnum,EntityFoundation.EntityMessageContainer[])" />
        public bool CheckSetTextColor(System.Drawing.Color value, params EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.CheckSetTextColor(value, EntityFoundation.ErrorHandlingEnum.EntityEvent, messages);
        }
        
        /// <summary>
        /// Checks the invariants of the text.
        /// </summary>
        /// <param name="errorHandling">
        /// Contains the preferred ErrorHandling.
        /// </param>
        /// <param name="messages">
        /// Optional error messages which are concatenated to any internal error messages.
        /// </param>
        /// <returns>
        /// True if the invariants are met.
        /// </returns>
        private bool CheckText(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            result = result && this.InternalCheckText(errorHandling, messages);
            return result;
        }
        
        /// <summary>
        /// Checks the invariants of the text color.
        /// </summary>
        /// <param name="errorHandling">
        /// Contains the preferred ErrorHandling.
        /// </param>
        /// <param name="messages">
        /// Optional error messages which are concatenated to any internal error messages.
        /// </param>
        /// <returns>
        /// True if the invariants are met.
        /// </returns>
        private bool CheckTextColor(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            result = result && this.InternalCheckTextColor(errorHandling, messages);
            return result;
        }
        
        /// <summary>
        /// The raw field reads below skip all checks. They are reached only after a passing
        /// CheckGet in the matching TryGet.
        /// </summary>
        private System.Drawing.Color GetBackgroundColor()
        {
            return this.backgroundColor;
        }

        private EntityFoundation.Core.ObjectReference GetBoundary()
        {
            return this.boundary;
        }
        
        private System.Drawing.Font GetFont()
        {
            return this.font;
        }

        private string GetText()
        {
            return this.text;
        }
        
        private System.Drawing.Color GetTextColor()
        {
            return this.textColor;
        }
        
        /// <summary>
        /// This method performs those operations necessary to initialize an instance of this Entity after it has been constructed.
        /// </summary>
        private void Initialize()
        {

            // This creates an empty reference that is restricted to GraphicalBoundary targets. The
            // deep and shallow copy constructors replace it with a copy of the source reference.
            this.boundary = new EntityFoundation.Core.ObjectReference(null, typeof(GraphicalBoundary));
        }

        /// <summary>
        /// This method performs those operations necessary to initialize an instance of this Entity after it has been constructed by a constructor but not by the ORMapper.
        /// </summary>
        private void InitializeByConstructor()
        {
            // Constructor path: the boundary reference first, then the internal initialization.
            // The ORMapper path runs these two steps from different places.
            this.Initialize();
            this.InternalInitialize();
        }
        
        /// <summary>
        /// This method performs those operations necessary to initialize an instance of this Entity after it has been constructed by the ORMapper.
        /// </summary>
        public override void InitializeByORMapper()
        {
            // The base initialization runs first, so the base state is ready before the internal
            // initialization of this class.
            base.InitializeByORMapper();
            this.InternalInitialize();
        }
        
        private void InitializeForDeepCopy(GraphicalTextElement source, EntityFoundation.Core.ICopyProtocol copyProtocol)
        {

        }
        
        private void InitializeForShallowCopy(GraphicalTextElement source)
        {

        }
        
        /// <summary>
        /// The fields are written directly, so no undo commands or property notifications are
        /// raised, and the setter checks are not applied. The font reference is shared with the
        /// source.
        /// </summary>
        private void InitializePrimitivesForCopy(GraphicalTextElement source)
        {
            this.backgroundColor = source.backgroundColor;
            this.font = source.font;
            this.size = source.size;
            this.text = source.text;
            this.textColor = source.textColor;
        }
        
        /// <summary>
        /// Initialize the subsetted rolls.
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            // The boundary is registered under the role name "Boundary" before the base registers
            // its own roles. This needs the boundary reference created by Initialize or a copy
            // constructor.
            this.OwnedEntities.RegisterEntity(this.boundary, this, "Boundary");
            base.InitializeSubsettedRolls();
        }

        private bool InternalCheckBackgroundColor(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            return result;
        }
        
        /// <summary>
        /// This method does nothing except returning true.
        /// </summary>
        /// <param name="errorHandling">
        /// Contains the preferred ErrorHandling.
        /// </param>
        /// <param name="messages">
        /// Optional error messages which are concatenated to any internal error messages.
        /// </param>
        /// <returns>
        /// Always true.
        /// </returns>
        private bool InternalCheckBoundary(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            return result;
        }
        
        private bool InternalCheckFont(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            return result;
        }

        /// <summary>
        /// This method does nothing except returning true.
        /// </summary>
        /// <param name="errorHandling">
        /// Contains the preferred ErrorHandling.
        /// </param>
        /// <param name="messages">
        /// Optional error messages which are concatenated to any internal error messages.
        /// </param>
        /// <returns>
        /// Always true.
        /// </returns>
        internal bool InternalCheckGetBackgroundColor(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            return result;
        }
        
        /// <summary>
        /// Get Boundary.
        /// This method does nothing except returning true.
        /// </summary>
        /// <param name="errorHandling">
        /// Contains the preferred ErrorHandling.
        /// </param>
        /// <param name="messages">
        /// Optional error messages which are concatenated to any internal error messages.
        /// </param>
        /// <returns>
        /// Always true.
        /// </returns>
        internal bool InternalCheckGetBoundary(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            return result;
        }
        
        internal bool InternalCheckGetFont(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            return result;
        }

        /// <summary>
        /// Get Text.
        /// This method does nothing except returning true.
        /// </summary>
        /// <param name="errorHandling">
        /// Contains the preferred ErrorHandling.
        /// </param>
        /// <param name="messages">
        /// Optional error messages which are concatenated to any internal error messages.
        /// </param>
        /// <returns>
        /// Always true.
        /// </returns>
        internal bool InternalCheckGetText(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            return result;
        }

        /// <summary>
        /// This method does nothing except returning true.
        /// </summary>
        /// <param name="errorHandling">
        /// Contains the preferred ErrorHandling.
        /// </param>
        /// <param name="messages">
        /// Optional error messages which are concatenated to any internal error messages.
        /// </param>
        /// <returns>
        /// Always true.
        /// </returns>
        internal bool InternalCheckGetTextColor(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            return result;
        }
        
        /// <summary>
        /// This accepts any reference value.
        /// </summary>
        internal bool InternalCheckSetBoundary(EntityFoundation.Core.ObjectReference value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            return result;
        }
        
        internal bool InternalCheckSetFont(System.Drawing.Font value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            return result;
        }

        private bool InternalCheckText(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            return result;
        }

        private bool InternalCheckTextColor(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            return result;
        }
        
        private void InternalInitialize()
        {

        }
        
        /// <summary>
        /// The value is stored without checks; callers are expected to have passed
        /// CheckSetBackgroundColor. The undo command is created before the assignment so it holds
        /// the old colour, and nothing happens when the colour is unchanged.
        /// </summary>
        internal void SetBackgroundColor(System.Drawing.Color value)
        {
            if ((this.backgroundColor != value))
            {
                EntityFoundation.Core.EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "BackgroundColor", this.backgroundColor, value);
                this.backgroundColor = value;
                this.NotifyPropertyChanged("BackgroundColor");
            }
        }
        
        /// <summary>
        /// Unlike the other setters, this records no undo step. The comparison is by reference, so
        /// an equal but distinct ObjectReference still counts as a change.
        /// </summary>
        internal void SetBoundary(EntityFoundation.Core.ObjectReference value)
        {
            if ((this.boundary != value))
            {
                this.boundary = value;
                this.NotifyPropertyChanged("Boundary");
            }
        }
        
        /// <summary>
        /// Font is compared by reference, so a different Font instance with the same face and size
        /// still records an undo step and raises a notification.
        /// </summary>
        internal void SetFont(System.Drawing.Font value)
        {
            if ((this.font != value))
            {
                EntityFoundation.Core.EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "Font", this.font, value);
                this.font = value;
                this.NotifyPropertyChanged("Font");
            }
        }
        
        /// <summary>
        /// String comparison is by value, so an identical text records nothing.
        /// </summary>
        internal void SetText(string value)
        {
            if ((this.text != value))
            {
                EntityFoundation.Core.EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "Text", this.text, value);
                this.text = value;
                this.NotifyPropertyChanged("Text");
            }
        }
        
        /// <summary>
        /// The undo command is created before the assignment so it holds the old colour, and
        /// nothing happens when the colour is unchanged.
        /// </summary>
        internal void SetTextColor(System.Drawing.Color value)
        {
            if ((this.textColor != value))
            {
                EntityFoundation.Core.EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "TextColor", this.textColor, value);
                this.textColor = value;
                this.NotifyPropertyChanged("TextColor");
            }
        }

        /// <summary>
        /// The value is read only after CheckGetBackgroundColor passes. Otherwise the out value is
        /// the default and the method returns false.
        /// </summary>
        private bool TryGetBackgroundColor(out System.Drawing.Color value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            if (this.CheckGetBackgroundColor(errorHandling, messages))
            {
                value = this.GetBackgroundColor();
            }
            else
            {
                result = false;
                // Failure return default value. Not reached if error handling is set to ShowMessageBox or EntityEvent.
                value = default(System.Drawing.Color);
            }
            return result;
        }
        
        /// <summary>
        /// Reads the background color of this GraphicalTextElement. Gets the value of the property BackgroundColor of the DSMEntity GraphicalTextElement.
        /// </summary>
        /// <param name="value">
        /// The value of the property. Invalid on failure.
        /// </param>
        /// <param name="messages">
        /// Optional error messages which are concatenated to any internal error messages.
        /// </param>
        /// <returns>
        /// True if preconditions and invariants are met. Every precondition of the access step is validated in the inverse order in which they have been 
        /// defined in the specification.
        /// </returns>
        /// <seealso cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalTextElement.TryGetBackgroundColor(System.Drawing.Color@,EntityFoundation.ErrorHandlingEnum,EntityFoundation.EntityMessageContainer[])" />
        public bool TryGetBackgroundColor(out System.Drawing.Color value, params EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.TryGetBackgroundColor(out value, EntityFoundation.ErrorHandlingEnum.EntityEvent, messages);
        }
        
        /// <summary>
        /// On failure, value is null, so callers must check the result before using the reference.
        /// </summary>
        private bool TryGetBoundary(out EntityFoundation.Core.ObjectReference value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            if (this.CheckGetBoundary(errorHandling, messages))
            {
                value = this.GetBoundary();
            }
            else
            {
                result = false;
                // Failure return default value. Not reached if error handling is set to ShowMessageBox or EntityEvent.
                value = null;
            }
            return result;
        }
        
        /// <summary>
        /// Get value of attribute Boundary.
        /// </summary>
        /// <param name="value">
        /// The current value. Invalid on failure. Contained ObjectReferences are not deeply checked for accessability and may be inaccessible.
        /// </param>
        /// <param name="messages">
        /// Optional error messages that are concatenated to any internal error messages.
        /// </param>
        /// <returns>
        /// True if preconditions and invariants are met. Every precondition of the access step is validated in the reverse order as it has been defined in 
        /// the specification.
        /// </returns>
        /// <seealso cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalTextElement.TryGetBoundary(EntityFoundation.Core.ObjectReference@,EntityFoundation.ErrorHandlingEnum,EntityFoundation.EntityMessageContainer[])" />
        public bool TryGetBoundary(out EntityFoundation.Core.ObjectReference value, params EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.TryGetBoundary(out value, EntityFoundation.ErrorHandlingEnum.EntityEvent, messages);
        }
        
        /// <summary>
        /// On failure, value is null.
        /// </summary>
        private bool TryGetFont(out System.Drawing.Font value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            if (this.CheckGetFont(errorHandling, messages))
            {
                value = this.GetFont();
            }
            else
            {
                result = false;
                // Failure return default value. Not reached if error handling is set to ShowMessageBox or EntityEvent.
                value = null;
            }
            return result;
        }
        
        /// <summary>
        /// Reads the font of this GraphicalTextElement.
        /// </summary>
        /// <param name="value">
        /// The value of the property. Invalid on failure.
        /// </param>
        /// <param name="messages">
        /// Optional error messages which are concatenated to any internal error messages.
        /// </param>
        /// <returns>
        /// True if preconditions and invariants are met. Every precondition of the access step is validated in the inverse order in which they have been 
        /// defined in the specification.
        /// </returns>
        /// <seealso cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalTextElement.TryGetFont(System.Drawing.Font@,EntityFoundation.ErrorHandlingEnum,EntityFoundation.EntityMessageContainer[])" />
        public bool TryGetFont(out System.Drawing.Font value, params EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.TryGetFont(out value, EntityFoundation.ErrorHandlingEnum.EntityEvent, messages);
        }
        
        /// <summary>
        /// On failure, value is null, not an empty string.
        /// </summary>
        private bool TryGetText(out string value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            if (this.CheckGetText(errorHandling, messages))
            {
                value = this.GetText();
            }
            else
            {
                result = false;
                // Failure return default value. Not reached if error handling is set to ShowMessageBox or EntityEvent.
                value = null;
            }
            return result;
        }
        
        /// <summary>
        /// Reads the text of this GraphicalTextElement.
        /// </summary>
        /// <param name="value">
        /// The value of the property. Invalid on failure.
        /// </param>
        /// <param name="messages">
        /// Optional error messages which are concatenated to any internal error messages.
        /// </param>
        /// <returns>
        /// True if preconditions and invariants are met. Every precondition of the access step is validated in the inverse order in which they have been 
        /// defined in the specification.
        /// </returns>
        /// <seealso cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalTextElement.TryGetText(string@,EntityFoundation.ErrorHandlingEnum,EntityFoundation.EntityMessageContainer[])" />
        public bool TryGetText(out string value, params EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.TryGetText(out value, EntityFoundation.ErrorHandlingEnum.EntityEvent, messages);
        }
        
        private bool TryGetTextColor(out System.Drawing.Color value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            if (this.CheckGetTextColor(errorHandling, messages))
            {
                value = this.GetTextColor();
            }
            else
            {
                result = false;
                // Failure return default value. Not reached if error handling is set to ShowMessageBox or EntityEvent.
                value = default(System.Drawing.Color);
            }
            return result;
        }
        
        /// <summary>
        /// EntityEvent handling: on failure the out value is the default colour and the result is
        /// false.
        /// </summary>
        public bool TryGetTextColor(out System.Drawing.Color value, params EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.TryGetTextColor(out value, EntityFoundation.ErrorHandlingEnum.EntityEvent, messages);
        }
        
        /// <summary>
        /// SetBackgroundColor runs only after every check passes, so a rejected colour leaves the
        /// field and the undo history unchanged.
        /// </summary>
        private bool TrySetBackgroundColor(System.Drawing.Color value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            if (this.CheckSetBackgroundColor(value, errorHandling, messages))
            {
                this.SetBackgroundColor(value);
            }
            else
            {
                result = false;
            }
            return result;
        }
        
        /// <summary>
        /// Sets the background color of this GraphicalTextElement.
        /// </summary>
        /// <param name="value">
        /// The value of the property. Invalid on failure.
        /// </param>
        /// <param name="messages">
        /// Optional error messages which are concatenated to any internal error messages.
        /// </param>
        /// <returns>
        /// True if preconditions and invariants are met. Every precondition of the access step is validated in the inverse order in which they have been 
        /// defined in the specification.
        /// </returns>
        /// <seealso cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalTextElement.TrySetBackgroundColor(System.Drawing.Color,EntityFoundation.ErrorHandlingEnum,EntityFoundation.EntityMessageContainer[])" />
        public bool TrySetBackgroundColor(System.Drawing.Color value, params EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.TrySetBackgroundColor(value, EntityFoundation.ErrorHandlingEnum.EntityEvent, messages);
        }
        
        /// <summary>
        /// SetBoundary runs only after the checks pass. Even then it records no undo step.
        /// </summary>
        private bool TrySetBoundary(EntityFoundation.Core.ObjectReference value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            if (this.CheckSetBoundary(value, errorHandling, messages))
            {
                this.SetBoundary(value);
            }
            else
            {
                result = false;
            }
            return result;
        }
        
        /// <summary>
        /// Set value of attribute Boundary.
        /// </summary>
        /// <param name="value">
        /// The value of the property. Invalid on failure, ObjectReferences are not checked on accessability (may be inaccessible), but on TargetKind.
        /// </param>
        /// <param name="messages">
        /// Optional error messages that are concatenated to any internal error messages.
        /// </param>
        /// <returns>
        /// True if preconditions and invariants are met. Every precondition of the access step is validated in the reverse order as it has been defined in 
        /// the specification.
        /// </returns>
        /// <seealso cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalTextElement.TrySetBoundary(EntityFoundation.Core.ObjectReference,EntityFoundation.ErrorHandlingEnum,EntityFoundation.EntityMessageContainer[])" />
        public bool TrySetBoundary(EntityFoundation.Core.ObjectReference value, params EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.TrySetBoundary(value, EntityFoundation.ErrorHandlingEnum.EntityEvent, messages);
        }
        
        private bool TrySetFont(System.Drawing.Font value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            if (this.CheckSetFont(value, errorHandling, messages))
            {
                this.SetFont(value);
            }
            else
            {
                result = false;
            }
            return result;
        }
        
        /// <summary>
        /// EntityEvent handling. A rejected font leaves the current font in place.
        /// </summary>
        public bool TrySetFont(System.Drawing.Font value, params EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.TrySetFont(value, EntityFoundation.ErrorHandlingEnum.EntityEvent, messages);
        }
        
        /// <summary>
        /// The length check runs before SetText, so text that is too long is never stored or
        /// recorded for undo.
        /// </summary>
        private bool TrySetText(string value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            if (this.CheckSetText(value, errorHandling, messages))
            {
                this.SetText(value);
            }
            else
            {
                result = false;
            }
            return result;
        }
        
        /// <summary>
        /// Sets the text of this GraphicalTextElement.
        /// </summary>
        /// <param name="value">
        /// The value of the property. Invalid on failure.
        /// </param>
        /// <param name="messages">
        /// Optional error messages which are concatenated to any internal error messages.
        /// </param>
        /// <returns>
        /// True if preconditions and invariants are met. Every precondition of the access step is validated in the inverse order in which they have been 
        /// defined in the specification.
        /// </returns>
        /// <seealso cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalTextElement.TrySetText(string,EntityFoundation.ErrorHandlingEnum,EntityFoundation.EntityMessageContainer[])" />
        public bool TrySetText(string value, params EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.TrySetText(value, EntityFoundation.ErrorHandlingEnum.EntityEvent, messages);
        }
        
        private bool TrySetTextColor(System.Drawing.Color value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            if (this.CheckSetTextColor(value, errorHandling, messages))
            {
                this.SetTextColor(value);
            }
            else
            {
                result = false;
            }
            return result;
        }
        
        /// <summary>
        /// EntityEvent handling. A colour with alpha below 255 is rejected and the current colour
        /// is kept.
        /// </summary>
        public bool TrySetTextColor(System.Drawing.Color value, params EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.TrySetTextColor(value, EntityFoundation.ErrorHandlingEnum.EntityEvent, messages);
        }

        /// <summary>
        /// The fields of this class are copied before the base update, and as in
        /// InitializePrimitivesForCopy no undo steps or notifications are raised. The cast throws
        /// InvalidCastException if sourceEntity is not a GraphicalTextElement.
        /// </summary>
        protected override void ShallowEntityUpdate(EntityFoundation.Core.EntityBase sourceEntity)
        {
            this.InitializePrimitivesForCopy((GraphicalTextElement)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }
    }
}
