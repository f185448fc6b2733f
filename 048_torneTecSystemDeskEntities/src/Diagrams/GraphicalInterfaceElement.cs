/*
 * Wraps one technical interface-element part, reached through an object reference, as an element
 * of a graphical interface in a diagram. Author, description, name, namespace and qualified name
 * are read from and written to that referenced part, color is stored locally, and the containing
 * interface is the inherited Owner. Every property runs the same chain: the property calls a Try
 * method with an error-handling mode, the Try method runs a CheckGet or CheckSet chain, and only
 * if that chain passes does it call the matching Get or Set method. The CheckGet and CheckSet
 * chains first validate the local reference and then ask the referenced part to validate. Plain
 * properties use the exception mode, the Gui variants append messages to PropertyErrorMessages,
 * and the public Check and Try overloads use ReturnErrorMessage.
 */
#pragma warning disable 1591

namespace torneTec.SystemDesk.Entities.Diagrams {
    
    
    /// <summary>
    /// The notification attribute pairs Interface with Owner, which matches the code below:
    /// GetInterface returns Owner cast to GraphicalInterface, and SetInterface assigns Owner.
    /// </summary>
    [global::System.Serializable()]
    [torneTec.SystemDesk.Entities.EntityFoundation.Core.NotificationDelegationAttribute("Interface", "Owner")]
    public class GraphicalInterfaceElement : torneTec.SystemDesk.Entities.EntityFoundation.Core.Identifiable, torneTec.SystemDesk.Entities.EntityFoundation.Core.IContainsManagementInformation, torneTec.SystemDesk.Entities.EntityFoundation.Core.IEntityContainer, torneTec.SystemDesk.Entities.EntityFoundation.ISortable, global::System.IComparable {
        
        /// <summary>
        /// Creates a graphical interface element for the given technical interface-element part inside the given interface.
        /// </summary>
        internal GraphicalInterfaceElement(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.InterfaceElementPart interfaceElementPart, torneTec.SystemDesk.Entities.Diagrams.GraphicalInterface owner)
                : base(owner) {
            // Rejects a null part before any initialization happens, so no half-initialized entity
            // is made persistent.
            torneTec.SystemDesk.Core.DoAssert.IfArgumentNull<torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.InterfaceElementPart>(interfaceElementPart, "interfaceElementPart");
            // This call has to come before the Update on the next line. Initialize, which it
            // calls, creates the empty reference that the InterfaceElementPart getter returns.
            // Without it, the getter would hand Update a null field. Passing true makes the
            // element persistent, but only when the instance is exactly this type.
            this.InitializeByConstructor(true);
            // Points the freshly created reference at the given part. The part itself is
            // referenced, not copied.
            this.InterfaceElementPart.Update(interfaceElementPart);
        }

        /// <summary>
        /// Creates a graphical interface element referencing the same technical interface-element part as the original.
        /// </summary>
        internal GraphicalInterfaceElement(GraphicalInterfaceElement originalObject, bool makePersistent) {
            // This constructor does not chain to the owner constructor, so the new element starts
            // without an interface. The caller has to attach it to one.
            torneTec.SystemDesk.Core.DoAssert.IfArgumentNull<GraphicalInterfaceElement>(originalObject, "originalObject");
            this.InitializeByConstructor(makePersistent);
            // The new element references the original's target part itself, so both elements wrap
            // the same technical part. Contrast CopyTechnicalEntity, which can swap in a copy of
            // the part.
            this.InterfaceElementPart.Update(originalObject.InterfaceElementPart.Target);
        }

        /// <summary>
        /// Elements position in corresponding collection
        /// </summary>
        public int Position {
            // The position is the element's index in its interface's InterfaceElements collection.
            // The getter returns -1 when there is no interface or no collection. Reading Interface
            // goes through the exception-mode getter.
            get {
                // Get parent collection
                if ((this.Interface != null) && (this.Interface.InterfaceElements != null)) {
                    return this.Interface.InterfaceElements.IndexOf(this);
                }
                else {
                    return -1;
                }
            }
            set {
                // Get parent collection
                if (this.Position != value) {
                    if ((this.Interface != null) && (this.Interface.InterfaceElements != null)) {
                        // The undo command is created before the move, while Position still
                        // reports the old index, so undo can restore it. Example: an element at
                        // index 2 set to 0 records 2→0, and then calls Move(2, 0).
                        torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "Position", Position, value);
                        ((torneTec.SystemDesk.Entities.Diagrams.GraphicalInterface.InterfaceElementCollection)(this.Interface.InterfaceElements)).Move(Position, value);
                        // Notifies only after the collection has moved, so listeners that read
                        // Position see the new index.
                        this.NotifyPropertyChanged("Position");
                    }
                }
            }
        }

        /// <summary>
        /// References contained entity, which is of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase"/>.
        /// </summary>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase ContainedEntity {
            get {
                // The check runs in exception mode. The referenced part is returned whenever the
                // check passes, and null only when the check returns false.
                if (this.CheckGetContainedEntity( torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireException)) {
                    return this.InterfaceElementPartTarget;
                } 
                else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Starts out true and becomes false only if the reference's target is not alive and
        /// DoErrorHandlingGetter returns false. With a live target, the handler is never called.
        /// Only the first message container in messages is the one the handler might fill; the
        /// array is passed through unchanged.
        /// </summary>
        public bool CheckGetContainedEntity(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool precondition = true;

            // The ContainedEntity getter depends on this check; it returns the target only after
            // this test on the reference passes.
            if (!this.InterfaceElementPart.CheckGetTarget()) {
                precondition &= base.DoErrorHandlingGetter("ContainedEntity", torneTec.SystemDesk.Entities.Properties.DiagramsProperties.DiagramsResources.ContainedTechnicalEntityNotAliveErrorProviderString, null, errorHandling, messages);
            }

            return precondition;
        }

        public override bool IsFaulty {
            get {
                // The element is faulty when the reference is missing, its target is not alive,
                // the target is null, or the target fails its own entity-type check.
                bool baseFaulty = false;

                // The first test short-circuits left to right. A null reference therefore never
                // reaches CheckGetTarget, and a dead target never reaches the null test.
                if ((this.InterfaceElementPart == null) || !this.InterfaceElementPart.CheckGetTarget() || (this.InterfaceElementPartTarget == null)) {
                    baseFaulty = true;
                }

                // Runs only when the first test passed, so CheckGetEntityType is never called on a
                // null target. For example, a live target whose type check fails still makes the
                // element faulty.
                if (!baseFaulty && !this.InterfaceElementPartTarget.CheckGetEntityType(null)) {
                    baseFaulty = true;
                }

                return baseFaulty;
            }
        }

        /// <summary>
        /// Re-points the reference at a copy of the technical part. With no copy protocol, it
        /// deep-copies the part directly. With a protocol, it reuses the copy the protocol already
        /// holds for the current part and throws if there is none. If the current target is not
        /// alive, it throws DiagramCopyException.
        /// </summary>
        internal void CopyTechnicalEntity(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) {
            if (this.interfaceElementPart.CheckGetTarget()) {
                if (copyProtocol == null) {
                    // Wraps the deep copy in a temporary reference and updates this element's
                    // reference from it. From then on the element resolves to the copy, not to the
                    // part it was copied from.
                    this.InterfaceElementPart.Update(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference.CreateTemporaryReference(this.InterfaceElementPartTarget.DeepCopy() as torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.InterfaceElementPart));
                    // Runs after Update, so the property events are refreshed for the target that
                    // the updated reference now resolves to.
                    this.InterfaceElementPartTarget.UpdatePropertyEvents();
                } 
                else {
                    if (copyProtocol.Contains(this.InterfaceElementPartTarget)) {
                        // Looks up the copy that the protocol recorded for the current target and
                        // points the reference at it. Parts copied elsewhere in the same operation
                        // are therefore shared, not copied twice.
                        this.InterfaceElementPart.Update(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference.CreateTemporaryReference(copyProtocol[this.InterfaceElementPartTarget] as torneTec.SystemDesk.Entities.EntityFoundation.Core.Identifiable));
                    } 
                    else {
                        // The protocol has no entry for the current part, so this element cannot
                        // be matched to a copied part.
                        throw new torneTec.SystemDesk.Entities.Diagrams.Exceptions.EntitySychronizationException("Copy of interface-element part not found");
                    }
                }
            }
            else {
                throw new torneTec.SystemDesk.Entities.Diagrams.Exceptions.DiagramCopyException("Copy of interface-element part not found");
            }
        }

        /// <summary>
        /// The backing delegate for OnNeedsUpdatePosition. The add and remove accessors below are
        /// the only code here that changes it.
        /// </summary>
        private System.EventHandler needsUpdatePosition;
        
        /// <summary>
        /// Event for updating position in diagram
        /// </summary>
        public event System.EventHandler OnNeedsUpdatePosition {
            // With Synchronized, each accessor runs under a lock on this instance.
            // Delegate.Combine and Delegate.Remove build a new delegate that is then assigned, so
            // the lock stops two concurrent add or remove calls from losing a handler.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.needsUpdatePosition = ((System.EventHandler)(System.Delegate.Combine(this.needsUpdatePosition, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.needsUpdatePosition = ((System.EventHandler)(System.Delegate.Remove(this.needsUpdatePosition, value)));
            }
        }
        /// <summary>
        /// Every comparison reports equality, whatever obj is, including null or another type. A
        /// sort that uses IComparable therefore imposes no order of its own; the order that matters
        /// is the collection index that Position reads and moves.
        /// </summary>
        public int CompareTo(object obj) {
            // In case CompareTo is called by default value for collection, return 0
            return 0;
        }

        /// <param name="init"></param>
        public GraphicalInterfaceElement(torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize init) : base(init) {
            // Only creates the empty reference. The rest of the setup, InternalInitialize and the
            // owned-entity registration, is done by InitializeByORMapper.
            this.Initialize();
        }

        /// <summary>
        /// These constants are the keys for entries in PropertyErrorMessages. The CheckGet and
        /// CheckSet methods first remove, then append, messages under each key. The same key also
        /// indexes the referenced part to fetch that part's own message. Each name matches one of
        /// the Gui properties that use the message mode.
        /// </summary>
        private const string AuthorPropertyName = "AuthorGui";

        private const string ColorPropertyName = "ColorGui";

        private const string DescriptionPropertyName = "DescriptionGui";

        private const string InterfaceElementPartPropertyName = "InterfaceElementPartGui";

        private const string InterfacePropertyName = "InterfaceGui";

        private const string NamePropertyName = "NameGui";

        private const string NamespacePropertyName = "NamespaceGui";

        private const string PositionPropertyName = "PositionGui";

        private const string QualifiedNamePropertyName = "QualifiedNameGui";

        /// <summary>
        /// The reference to the technical interface-element part. Initialize creates it empty and
        /// typed to InterfaceElementPart, InitializeSubsettedRolls registers it as an owned entity,
        /// and the copy constructor replaces it with a deep or shallow copy.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference interfaceElementPart;

        /// <summary>
        /// Color is the only property value kept on this element itself. It starts as
        /// LightSlateGray, and InitializePrimitivesForCopy copies it across.
        /// </summary>
        private System.Drawing.Color color = System.Drawing.Color.LightSlateGray;

        private System.Guid referenceId;
        
        protected GraphicalInterfaceElement(GraphicalInterfaceElement source, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind copyKind, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
                : base(source, copyKind, copyProtocol) {
            // The reference is copied according to the copy kind. Color is copied the same way in
            // both branches.
            switch (copyKind) {
                case torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy:
                    {
                        // The deep copy goes through the copy protocol, so the copied reference
                        // can resolve to a part that was copied in the same operation.
                        this.interfaceElementPart = source.interfaceElementPart.DeepCopy(copyProtocol) as torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference;
                        this.InitializePrimitivesForCopy(source);
                        this.InitializeForDeepCopy(source, copyProtocol);
                        break;
                    }
                case torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy:
                    {
                        // A shallow copy copies only the reference object.
                        this.interfaceElementPart = source.interfaceElementPart.ShallowCopy() as torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference;
                        this.InitializePrimitivesForCopy(source);
                        this.InitializeForShallowCopy(source);
                        break;
                    }
                // Any other CopyKind value is rejected with an ArgumentException whose message
                // names that value.
                default: {
                    string exceptionMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new System.ArgumentException(exceptionMessage);
                }
            }
            // Runs after either branch, so the copied reference is passed to UpdateOwnerAfterCopy
            // whichever copy kind was used.
            this.UpdateOwnerAfterCopy(this.interfaceElementPart);
        }

        /// <summary>
        /// Author of the underlying technical interface element
        /// </summary>
        /// <value><see cref="System.String"/></value>
        public string Author {
            // The getter runs in exception mode. The author is read from the referenced part, and
            // result stays null when the check fails without throwing.
            get {
                string result;
                this.TryGetAuthor(out result, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireException);
                return result;
            }
            // The setter writes through to the referenced part, and only after CheckSetAuthor
            // passes in exception mode.
            set {
                this.TrySetAuthor(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireException);
            }
        }
        
        /// <summary>
        /// Checks whether Author can be reached at all. It first validates the reference, then
        /// requires the reference to be non-null with a live target, and finally runs the internal
        /// check. This same shape is repeated for Description, Name, Namespace and QualifiedName.
        /// </summary>
        private bool CheckAuthor(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool precondition = this.CheckGetInterfaceElementPart(errorHandling, messages);

            // Returning early here means that a failed reference check records no Author-specific
            // message.
            if (precondition == false) {
                return false;
            }

            if (this.InterfaceElementPart == null || !this.InterfaceElementPart.CheckGetTarget()) {
                precondition = false;
                // The error mode decides how the failure is reported. FireException throws
                // PropertyNotAvailableException. FireErrorMessage appends a message formatted from
                // a resource under the AuthorGui key. ReturnErrorMessage matches no case and only
                // returns false.
                switch (errorHandling) {
                    case torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireException:
                        throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("Author", "InterfaceElementPart");
                    case torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage:
                        string message = string.Format(torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Author");
                        this.PropertyErrorMessages.Append(GraphicalInterfaceElement.AuthorPropertyName, message);
                        break;
                }
                // In every mode that does not throw, only the first message container receives the
                // error. A null or empty array receives nothing.
                if (messages != null) {
                    if (messages.Length > 0) {
                        messages[0].AddMessage(new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableErrorMessage("Author", "InterfaceElementPart"));
                    }
                }
            }

            precondition = (precondition && this.InternalCheckAuthor(errorHandling, messages));
            return precondition;
        }

        /// <summary>
        /// Unlike the other property checks, Color needs no live referenced part, because its value
        /// is stored on this element. Its only condition is the internal check.
        /// </summary>
        private bool CheckColor(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool precondition = true;

            precondition = (precondition && this.InternalCheckColor(errorHandling, messages));
            return precondition;
        }

        /// <summary>
        /// Follows the same steps as CheckAuthor for Description. A missing reference or dead
        /// target throws, is appended under DescriptionGui, or only returns false, depending on the
        /// mode.
        /// </summary>
        private bool CheckDescription(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool precondition = this.CheckGetInterfaceElementPart(errorHandling, messages);

            if (precondition == false) {
                return false;
            }

            if (this.InterfaceElementPart == null || !this.InterfaceElementPart.CheckGetTarget()) {
                precondition = false;
                switch (errorHandling) {
                    case torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireException:
                        throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("Description", "InterfaceElementPart");
                    case torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage:
                        string message = string.Format(torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Description");
                        this.PropertyErrorMessages.Append(GraphicalInterfaceElement.DescriptionPropertyName, message);
                        break;
                }
                if (messages != null) {
                    if (messages.Length > 0) {
                        messages[0].AddMessage(new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableErrorMessage("Description", "InterfaceElementPart"));
                    }
                }
            }

            precondition = (precondition && this.InternalCheckDescription(errorHandling, messages));
            return precondition;
        }

        internal bool CheckGetAuthor(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            // Clears any earlier Author message before checking again. Without this, an error from
            // a past check would stay in PropertyErrorMessages after the problem was gone.
            if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage) {
                this.PropertyErrorMessages.Remove(GraphicalInterfaceElement.AuthorPropertyName);
            }
            bool precondition = this.CheckAuthor(errorHandling, messages);
            // The referenced part is asked only after the local checks pass, so
            // InterfaceElementPartTarget is known to be reachable here.
            if (precondition) {
                precondition = (precondition && this.InterfaceElementPartTarget.CheckGetAuthor(errorHandling, messages));
                // When the referenced part rejects the read in message mode, its own message
                // stored under the same key is copied to this element, so the Gui property shows
                // the part's reason.
                if ((!precondition && (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage))) {
                    this.PropertyErrorMessages.Append(GraphicalInterfaceElement.AuthorPropertyName, this.InterfaceElementPartTarget[GraphicalInterfaceElement.AuthorPropertyName]);
                }
            }
            precondition = (precondition && this.InternalCheckGetAuthor(errorHandling, messages));
            return precondition;
        }

        public bool CheckGetAuthor(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            // The public overload always uses ReturnErrorMessage, so it neither throws nor writes
            // to PropertyErrorMessages.
            return this.CheckGetAuthor(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnErrorMessage, messages);
        }

        /// <summary>
        /// Color reads never consult the referenced part. After the stale message is cleared, only
        /// CheckColor and the internal getter check decide.
        /// </summary>
        internal bool CheckGetColor(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage) {
                this.PropertyErrorMessages.Remove(GraphicalInterfaceElement.ColorPropertyName);
            }
            bool precondition = this.CheckColor(errorHandling, messages);
            precondition = (precondition && this.InternalCheckGetColor(errorHandling, messages));
            return precondition;
        }

        public bool CheckGetColor(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckGetColor(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnErrorMessage, messages);
        }

        /// <summary>
        /// Follows the same flow as CheckGetAuthor for Description: clear the old message, run the
        /// local checks, ask the referenced part, and copy its message back in message mode.
        /// </summary>
        internal bool CheckGetDescription(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage) {
                this.PropertyErrorMessages.Remove(GraphicalInterfaceElement.DescriptionPropertyName);
            }
            bool precondition = this.CheckDescription(errorHandling, messages);
            if (precondition) {
                precondition = (precondition && this.InterfaceElementPartTarget.CheckGetDescription(errorHandling, messages));
                if ((!precondition && (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage))) {
                    this.PropertyErrorMessages.Append(GraphicalInterfaceElement.DescriptionPropertyName, this.InterfaceElementPartTarget[GraphicalInterfaceElement.DescriptionPropertyName]);
                }
            }
            precondition = (precondition && this.InternalCheckGetDescription(errorHandling, messages));
            return precondition;
        }

        public bool CheckGetDescription(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckGetDescription(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnErrorMessage, messages);
        }

        public bool CheckGetInterface(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckGetInterface(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnErrorMessage, messages);
        }

        /// <summary>
        /// Checks whether the containing interface can be read. It chains the local check, the base
        /// CheckGetOwner check, and a check on Owner as the subsetted Interface property. Each step
        /// runs only if the ones before it passed.
        /// </summary>
        internal bool CheckGetInterface(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage) {
                this.PropertyErrorMessages.Remove(GraphicalInterfaceElement.InterfacePropertyName);
            }
            bool precondition = this.CheckInterface(errorHandling, messages);
            precondition = (precondition && this.CheckGetOwner(errorHandling, messages));
            precondition = (precondition && this.InternalCheckGetInterface(errorHandling, messages));
            return precondition;
        }
        
        public bool CheckGetInterfaceElementPart(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckGetInterfaceElementPart(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnErrorMessage, messages);
        }
        
        /// <summary>
        /// Checks only that the reference itself can be read, not its target. The Author,
        /// Description, Name, Namespace and QualifiedName checks call this first, so a failure here
        /// stops them.
        /// </summary>
        internal bool CheckGetInterfaceElementPart(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage) {
                this.PropertyErrorMessages.Remove(GraphicalInterfaceElement.InterfaceElementPartPropertyName);
            }
            bool precondition = this.CheckInterfaceElementPart(errorHandling, messages);
            precondition = (precondition && this.InternalCheckGetInterfaceElementPart(errorHandling, messages));
            return precondition;
        }

        /// <summary>
        /// Follows the same flow as CheckGetAuthor for Name. The referenced part's CheckGetName
        /// decides once the reference is usable.
        /// </summary>
        internal bool CheckGetName(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage) {
                this.PropertyErrorMessages.Remove(GraphicalInterfaceElement.NamePropertyName);
            }
            bool precondition = this.CheckName(errorHandling, messages);
            if (precondition) {
                precondition = (precondition && this.InterfaceElementPartTarget.CheckGetName(errorHandling, messages));
                if ((!precondition && (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage))) {
                    this.PropertyErrorMessages.Append(GraphicalInterfaceElement.NamePropertyName, this.InterfaceElementPartTarget[GraphicalInterfaceElement.NamePropertyName]);
                }
            }
            precondition = (precondition && this.InternalCheckGetName(errorHandling, messages));
            return precondition;
        }

        public bool CheckGetName(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckGetName(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnErrorMessage, messages);
        }

        /// <summary>
        /// Follows the same flow as CheckGetAuthor for Namespace, which is read from the referenced
        /// part.
        /// </summary>
        internal bool CheckGetNamespace(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage) {
                this.PropertyErrorMessages.Remove(GraphicalInterfaceElement.NamespacePropertyName);
            }
            bool precondition = this.CheckNamespace(errorHandling, messages);
            if (precondition) {
                precondition = (precondition && this.InterfaceElementPartTarget.CheckGetNamespace(errorHandling, messages));
                if ((!precondition && (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage))) {
                    this.PropertyErrorMessages.Append(GraphicalInterfaceElement.NamespacePropertyName, this.InterfaceElementPartTarget[GraphicalInterfaceElement.NamespacePropertyName]);
                }
            }
            precondition = (precondition && this.InternalCheckGetNamespace(errorHandling, messages));
            return precondition;
        }

        public bool CheckGetNamespace(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckGetNamespace(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnErrorMessage, messages);
        }

        /// <summary>
        /// Follows the same flow as CheckGetAuthor for QualifiedName, which is read from the
        /// referenced part.
        /// </summary>
        internal bool CheckGetQualifiedName(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage) {
                this.PropertyErrorMessages.Remove(GraphicalInterfaceElement.QualifiedNamePropertyName);
            }
            bool precondition = this.CheckQualifiedName(errorHandling, messages);
            if (precondition) {
                precondition = (precondition && this.InterfaceElementPartTarget.CheckGetQualifiedName(errorHandling, messages));
                if ((!precondition && (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage))) {
                    this.PropertyErrorMessages.Append(GraphicalInterfaceElement.QualifiedNamePropertyName, this.InterfaceElementPartTarget[GraphicalInterfaceElement.QualifiedNamePropertyName]);
                }
            }
            precondition = (precondition && this.InternalCheckGetQualifiedName(errorHandling, messages));
            return precondition;
        }

        public bool CheckGetQualifiedName(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckGetQualifiedName(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnErrorMessage, messages);
        }

        /// <summary>
        /// Interface has no local condition beyond the internal check. The ownership checks are
        /// done by CheckGetInterface and CheckSetInterface.
        /// </summary>
        private bool CheckInterface(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool precondition = true;

            precondition = (precondition && this.InternalCheckInterface(errorHandling, messages));
            return precondition;
        }

        private bool CheckInterfaceElementPart(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool precondition = true;

            precondition = (precondition && this.InternalCheckInterfaceElementPart(errorHandling, messages));
            return precondition;
        }

        /// <summary>
        /// Follows the same steps as CheckAuthor for Name: the reference check, then a live target,
        /// then the internal check. A failure is reported under NameGui.
        /// </summary>
        private bool CheckName(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool precondition = this.CheckGetInterfaceElementPart(errorHandling, messages);

            if (precondition == false) {
                return false;
            }

            if (this.InterfaceElementPart == null || !this.InterfaceElementPart.CheckGetTarget()) {
                precondition = false;
                switch (errorHandling) {
                    case torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireException:
                        throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("Name", "InterfaceElementPart");
                    case torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage:
                        string message = string.Format(torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Name");
                        this.PropertyErrorMessages.Append(GraphicalInterfaceElement.NamePropertyName, message);
                        break;
                }
                if (messages != null) {
                    if (messages.Length > 0) {
                        messages[0].AddMessage(new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableErrorMessage("Name", "InterfaceElementPart"));
                    }
                }
            }

            precondition = (precondition && this.InternalCheckName(errorHandling, messages));
            return precondition;
        }

        /// <summary>
        /// Follows the same steps as CheckAuthor for Namespace. A failure is reported under
        /// NamespaceGui.
        /// </summary>
        private bool CheckNamespace(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool precondition = this.CheckGetInterfaceElementPart(errorHandling, messages);

            if (precondition == false) {
                return false;
            }

            if (this.InterfaceElementPart == null || !this.InterfaceElementPart.CheckGetTarget()) {
                precondition = false;
                switch (errorHandling) {
                    case torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireException:
                        throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("Namespace", "InterfaceElementPart");
                    case torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage:
                        string message = string.Format(torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Namespace");
                        this.PropertyErrorMessages.Append(GraphicalInterfaceElement.NamespacePropertyName, message);
                        break;
                }
                if (messages != null) {
                    if (messages.Length > 0) {
                        messages[0].AddMessage(new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableErrorMessage("Namespace", "InterfaceElementPart"));
                    }
                }
            }

            precondition = (precondition && this.InternalCheckNamespace(errorHandling, messages));
            return precondition;
        }

        /// <summary>
        /// Follows the same steps as CheckAuthor for QualifiedName. A failure is reported under
        /// QualifiedNameGui.
        /// </summary>
        private bool CheckQualifiedName(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool precondition = this.CheckGetInterfaceElementPart(errorHandling, messages);

            if (precondition == false) {
                return false;
            }

            if (this.InterfaceElementPart == null || !this.InterfaceElementPart.CheckGetTarget()) {
                precondition = false;
                switch (errorHandling) {
                    case torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireException:
                        throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("QualifiedName", "InterfaceElementPart");
                    case torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage:
                        string message = string.Format(torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "QualifiedName");
                        this.PropertyErrorMessages.Append(GraphicalInterfaceElement.QualifiedNamePropertyName, message);
                        break;
                }
                if (messages != null) {
                    if (messages.Length > 0) {
                        messages[0].AddMessage(new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableErrorMessage("QualifiedName", "InterfaceElementPart"));
                    }
                }
            }

            precondition = (precondition && this.InternalCheckQualifiedName(errorHandling, messages));
            return precondition;
        }

        /// <summary>
        /// A write is allowed only when the element is writeable, Author is reachable, and the
        /// referenced part accepts the new value. The steps run in that order and each
        /// short-circuits, so a read-only element never asks the part.
        /// </summary>
        internal bool CheckSetAuthor(string value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage) {
                this.PropertyErrorMessages.Remove(GraphicalInterfaceElement.AuthorPropertyName);
            }
            bool precondition = this.CheckIsWriteable(errorHandling, messages);
            precondition = (precondition && this.CheckAuthor(errorHandling, messages));
            if (precondition) {
                // The value is checked by the referenced part because SetAuthor writes it there.
                // In message mode, a rejection copies the part's message under AuthorGui.
                precondition = (precondition && this.InterfaceElementPartTarget.CheckSetAuthor(value, errorHandling, messages));
                if ((!precondition && (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage))) {
                    this.PropertyErrorMessages.Append(GraphicalInterfaceElement.AuthorPropertyName, this.InterfaceElementPartTarget[GraphicalInterfaceElement.AuthorPropertyName]);
                }
            }
            precondition = (precondition && this.InternalCheckSetAuthor(value, errorHandling, messages));
            return precondition;
        }

        public bool CheckSetAuthor(string value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckSetAuthor(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnErrorMessage, messages);
        }

        /// <summary>
        /// Color needs only writeability and the internal checks, because the value is stored on
        /// this element.
        /// </summary>
        internal bool CheckSetColor(System.Drawing.Color value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage) {
                this.PropertyErrorMessages.Remove(GraphicalInterfaceElement.ColorPropertyName);
            }
            bool precondition = this.CheckIsWriteable(errorHandling, messages);
            precondition = (precondition && this.CheckColor(errorHandling, messages));
            precondition = (precondition && this.InternalCheckSetColor(value, errorHandling, messages));
            return precondition;
        }

        public bool CheckSetColor(System.Drawing.Color value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckSetColor(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnErrorMessage, messages);
        }

        /// <summary>
        /// Follows the same steps as CheckSetAuthor for Description: writeability, then
        /// reachability, then the referenced part's CheckSetDescription, then the internal check.
        /// </summary>
        internal bool CheckSetDescription(string value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage) {
                this.PropertyErrorMessages.Remove(GraphicalInterfaceElement.DescriptionPropertyName);
            }
            bool precondition = this.CheckIsWriteable(errorHandling, messages);
            precondition = (precondition && this.CheckDescription(errorHandling, messages));
            if (precondition) {
                precondition = (precondition && this.InterfaceElementPartTarget.CheckSetDescription(value, errorHandling, messages));
                if ((!precondition && (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage))) {
                    this.PropertyErrorMessages.Append(GraphicalInterfaceElement.DescriptionPropertyName, this.InterfaceElementPartTarget[GraphicalInterfaceElement.DescriptionPropertyName]);
                }
            }
            precondition = (precondition && this.InternalCheckSetDescription(value, errorHandling, messages));
            return precondition;
        }

        public bool CheckSetDescription(string value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckSetDescription(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnErrorMessage, messages);
        }

        public bool CheckSetInterface(torneTec.SystemDesk.Entities.Diagrams.GraphicalInterface value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckSetInterface(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnErrorMessage, messages);
        }

        /// <summary>
        /// Re-parenting needs writeability, the local check, and the base CheckSetOwner on the new
        /// interface, because SetInterface assigns the value to Owner.
        /// </summary>
        internal bool CheckSetInterface(torneTec.SystemDesk.Entities.Diagrams.GraphicalInterface value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage) {
                this.PropertyErrorMessages.Remove(GraphicalInterfaceElement.InterfacePropertyName);
            }
            bool precondition = this.CheckIsWriteable(errorHandling, messages);
            precondition = (precondition && this.CheckInterface(errorHandling, messages));
            precondition = (precondition && this.CheckSetOwner(value, errorHandling, messages));
            precondition = (precondition && this.InternalCheckSetInterface(value, errorHandling, messages));
            return precondition;
        }

        public bool CheckSetInterfaceElementPart(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckSetInterfaceElementPart(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnErrorMessage, messages);
        }

        /// <summary>
        /// Replacing the reference is checked only locally. The referenced part takes no part in
        /// it.
        /// </summary>
        internal bool CheckSetInterfaceElementPart(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage) {
                this.PropertyErrorMessages.Remove(GraphicalInterfaceElement.InterfaceElementPartPropertyName);
            }
            bool precondition = this.CheckIsWriteable(errorHandling, messages);
            precondition = (precondition && this.CheckInterfaceElementPart(errorHandling, messages));
            precondition = (precondition && this.InternalCheckSetInterfaceElementPart(value, errorHandling, messages));
            return precondition;
        }

        /// <summary>
        /// Name writes pass through the same steps as Author writes and then through
        /// InternalCheckSetName. That last check refuses the write when the parent interface's
        /// technical part is a library reference.
        /// </summary>
        internal bool CheckSetName(string value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage) {
                this.PropertyErrorMessages.Remove(GraphicalInterfaceElement.NamePropertyName);
            }
            bool precondition = this.CheckIsWriteable(errorHandling, messages);
            precondition = (precondition && this.CheckName(errorHandling, messages));
            if (precondition) {
                precondition = (precondition && this.InterfaceElementPartTarget.CheckSetName(value, errorHandling, messages));
                if ((!precondition && (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage))) {
                    this.PropertyErrorMessages.Append(GraphicalInterfaceElement.NamePropertyName, this.InterfaceElementPartTarget[GraphicalInterfaceElement.NamePropertyName]);
                }
            }
            precondition = (precondition && this.InternalCheckSetName(value, errorHandling, messages));
            return precondition;
        }

        /// <summary>
        /// This overload takes no value. It answers whether Name can be written at all: the element
        /// must be writeable, Name must be reachable, and the interface part must not be a library
        /// reference. It never asks the referenced part to validate a value.
        /// </summary>
        public bool CheckSetName(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool precondition = this.CheckIsWriteable(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnErrorMessage, messages);
            // CheckName receives no message containers here, so its failures are not added to
            // messages.
            precondition = (precondition && this.CheckName(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnErrorMessage));
            if (precondition) {
                if (this.Interface.InterfacePart.CheckGetTarget(messages)) {
                    if (this.Interface.InterfacePartTarget != null) {
                        torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfacePart interfaceParent = this.Interface.InterfacePartTarget;
                        // For example, an interface part whose EntityTypeAccess is
                        // LibraryReference makes this overload return false, even though every
                        // other check passed.
                        if (interfaceParent.EntityTypeAccess == torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.EntityTypeAccessKind.LibraryReference) {
                            precondition = false;
                        }
                    }
                }
            }
            return precondition;
        }

        public bool CheckSetName(string value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckSetName(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnErrorMessage, messages);
        }

        [global::System.ComponentModel.Category("Debug")]
        public System.Drawing.Color Color {
            // The Debug-category Color uses exception mode. Its counterpart ColorGui uses message
            // mode on the same value.
            get {
                System.Drawing.Color result;
                this.TryGetColor(out result, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireException);
                return result;
            }
            set {
                this.TrySetColor(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireException);
            }
        }

        [global::System.ComponentModel.Category("Content")]
        public System.Drawing.Color ColorGui {
            get {
                System.Drawing.Color result;
                // ColorGui reads and writes the same color as Color but uses FireErrorMessage, so
                // failures land in PropertyErrorMessages instead of being thrown.
                this.TryGetColor(out result, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage);
                return result;
            }
            set {
                this.TrySetColor(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage);
            }
        }
        
        /// <summary>
        /// copyProtocol is dereferenced immediately, so it must not be null. ShallowCopy is the
        /// copy path that needs no protocol.
        /// </summary>
        internal override object DeepCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) {
            // An element already copied in this operation returns its existing copy. Elements
            // reached more than once are therefore copied only once.
            if (copyProtocol.Contains(this)) {
                return copyProtocol[this];
            }
            GraphicalInterfaceElement objectReferenceCopy = new GraphicalInterfaceElement(this, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);
            // The copy constructor does not run InternalInitialize or register the owned
            // reference. InitializeByORMapper completes both on the new copy.
            objectReferenceCopy.InitializeByORMapper();
            return objectReferenceCopy;
        }

        /// <summary>
        /// Description of the underlying technical interface element
        /// </summary>
        /// <value><see cref="System.String"/></value>
        [global::System.ComponentModel.Category("Debug")]
        public string Description {
            // The Debug-category property uses exception mode. DescriptionGui below uses message
            // mode on the same value, which is stored on the referenced part.
            get {
                string result;
                this.TryGetDescription(out result, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireException);
                return result;
            }
            set {
                this.TrySetDescription(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireException);
            }
        }

        /// <summary>
        /// Description of the underlying technical interface element
        /// </summary>
        /// <value><see cref="System.String"/></value>
        [torneTec.SystemDesk.Entities.EntityFoundation.Core.GlobalizedCategory("General")]
        public string DescriptionGui {
            get {
                string result;
                this.TryGetDescription(out result, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage);
                return result;
            }
            set {
                this.TrySetDescription(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage);
            }
        }
        
        /// <summary>
        /// The Get methods read with no checks of their own. The Try methods call them only after
        /// the matching CheckGet has passed, which guarantees a reachable referenced part.
        /// </summary>
        private string GetAuthor() {
            return this.InterfaceElementPartTarget.Author;
        }

        private System.Drawing.Color GetColor() {
            return this.color;
        }

        private string GetDescription() {
            return this.InterfaceElementPartTarget.Description;
        }

        /// <summary>
        /// The interface is the inherited Owner, cast to GraphicalInterface.
        /// </summary>
        private torneTec.SystemDesk.Entities.Diagrams.GraphicalInterface GetInterface() {
            return ((torneTec.SystemDesk.Entities.Diagrams.GraphicalInterface)(this.Owner));
        }

        private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference GetInterfaceElementPart() {
            return this.interfaceElementPart;
        }

        private string GetName() {
            return this.InterfaceElementPartTarget.Name;
        }

        private torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace GetNamespace() {
            return this.InterfaceElementPartTarget.Namespace;
        }

        private torneTec.SystemDesk.Entities.EntityFoundation.Core.Pathname GetQualifiedName() {
            return this.InterfaceElementPartTarget.QualifiedName;
        }

        private void Initialize() {
            // Creates the reference with a null target and a declared target type of
            // InterfaceElementPart. Update fills it later, in the constructors and in
            // CopyTechnicalEntity.
            this.interfaceElementPart = new torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference(null, typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.InterfaceElementPart));
        }

        /// <summary>
        /// Initialize runs first so that the reference field exists before InitializeSubsettedRolls
        /// registers it. The later steps run only when the runtime type is exactly
        /// GraphicalInterfaceElement, so a derived type's setup does not run them here.
        /// </summary>
        private void InitializeByConstructor(bool makePersistent) {
            this.Initialize();
            this.InternalInitialize();
            if (this.GetType().Equals(typeof(GraphicalInterfaceElement))) {
                this.InitializeSubsettedRolls();
            }
            // makePersistent true calls MakePersistent, but only for this exact type. The copy
            // constructor passes its caller's flag through.
            if (((makePersistent == true) 
                        && this.GetType().Equals(typeof(GraphicalInterfaceElement)))) {
                this.MakePersistent();
            }
        }

        /// <summary>
        /// Does not call Initialize. It expects interfaceElementPart to be set already, either by
        /// the ORInitialize constructor or by the copy constructor.
        /// </summary>
        public override void InitializeByORMapper() {
            base.InitializeByORMapper();
            this.InternalInitialize();
            if (this.GetType().Equals(typeof(GraphicalInterfaceElement))) {
                this.InitializeSubsettedRolls();
            }
        }

        private void InitializeForDeepCopy(GraphicalInterfaceElement source, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
        }
        
        private void InitializeForShallowCopy(GraphicalInterfaceElement source)
        {
        }
        
        /// <summary>
        /// Color is the only primitive copied here. The reference is copied separately by the copy
        /// constructor, and ShallowEntityUpdate reuses this method.
        /// </summary>
        private void InitializePrimitivesForCopy(GraphicalInterfaceElement source) {
            this.color = source.color;
        }
        
        protected override void InitializeSubsettedRolls() {
            // Registers the reference as an owned entity named "InterfaceElementPart", and then
            // lets the base class register its own roles.
            this.OwnedEntities.RegisterEntity(this.interfaceElementPart, this, "InterfaceElementPart");
            base.InitializeSubsettedRolls();
        }

        /// <summary>
        /// Interface containing this technical interface element
        /// </summary>
        /// <value><see cref="torneTec.SystemDesk.Entities.Diagrams.GraphicalInterface"/></value>
        [global::System.ComponentModel.Category("Debug")]
        public torneTec.SystemDesk.Entities.Diagrams.GraphicalInterface Interface {
            // The getter uses exception mode and returns Owner as a GraphicalInterface once
            // CheckGetInterface passes.
            get {
                torneTec.SystemDesk.Entities.Diagrams.GraphicalInterface result;
                this.TryGetInterface(out result, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireException);
                return result;
            }
            // The internal setter goes through CheckSetInterface, so re-parenting still needs a
            // writeable element and CheckSetOwner's approval.
            internal set {
                this.TrySetInterface(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireException);
            }
        }

        /// <value><see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference"/> with target type <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.InterfaceElementPart"/></value>
        [global::System.ComponentModel.Category("Debug")]
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference InterfaceElementPart {
            // Returns the reference itself, not its target. Only the class itself can replace it,
            // through the private setter.
            get {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference result;
                this.TryGetInterfaceElementPart(out result, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireException);
                return result;
            }
            private set {
                this.TrySetInterfaceElementPart(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireException);
            }
        }

        /// <value><see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.InterfaceElementPart"/></value>
        [global::System.ComponentModel.Category("Debug")]
        public torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.InterfaceElementPart InterfaceElementPartTarget {
            // Resolves the reference and casts its target with as. The result is null when the
            // target is missing or is not an InterfaceElementPart.
            get {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference objectReference;
                this.TryGetInterfaceElementPart(out objectReference, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireException);
                return objectReference.Target as torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.InterfaceElementPart;
            }
        }

        private bool InternalCheckAuthor(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        private bool InternalCheckColor(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        private bool InternalCheckDescription(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        internal bool InternalCheckGetAuthor(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        internal bool InternalCheckGetColor(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        internal bool InternalCheckGetDescription(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        internal bool InternalCheckGetInterface(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            // The Interface read is valid only if Owner passes the base check for a subsetted
            // property named "Interface" of type GraphicalInterface over "Owner".
            return torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.CheckGetSubsettedProperty<torneTec.SystemDesk.Entities.Diagrams.GraphicalInterface>(this.Owner, "Owner", "Interface", this, errorHandling, messages);
        }

        internal bool InternalCheckGetInterfaceElementPart(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        internal bool InternalCheckGetName(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        internal bool InternalCheckGetNamespace(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        internal bool InternalCheckGetQualifiedName(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        private bool InternalCheckInterface(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        private bool InternalCheckInterfaceElementPart(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        private bool InternalCheckName(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        private bool InternalCheckNamespace(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        private bool InternalCheckQualifiedName(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }
        
        internal bool InternalCheckSetAuthor(string value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        internal bool InternalCheckSetColor(System.Drawing.Color value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        internal bool InternalCheckSetDescription(string value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        internal bool InternalCheckSetInterface(torneTec.SystemDesk.Entities.Diagrams.GraphicalInterface value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        internal bool InternalCheckSetInterfaceElementPart(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// The answer depends on the interface's technical part. If its target cannot be reached,
        /// or the target is null, the result is false. If the target has LibraryReference access,
        /// the result is also false. Otherwise the result is true. So Name is editable only under a
        /// reachable interface part that is not a library reference.
        /// </summary>
        internal bool InternalCheckSetName(string value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            // messages is passed through, so failures from the interface part's target check are
            // recorded in the same containers.
            if (this.Interface.InterfacePart.CheckGetTarget(messages)) {
                if (this.Interface.InterfacePartTarget != null) {
                    torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfacePart interfaceParent = this.Interface.InterfacePartTarget;
                    if (interfaceParent.EntityTypeAccess == torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.EntityTypeAccessKind.LibraryReference) {
                        return false;
                    }
                    else {
                        return true;
                    }
                }
                else {
                    return false;
                }
            }
            else {
                return false;
            }
        }

        private void InternalInitialize() {
        }

        /// <summary>
        /// <em>Name</em> of the underlying technical interface element.
        /// </summary>
        /// <remarks>
        /// The <see cref="Name"/> is identical with the <see cref="Identifiable.ObjectName"/> and cannot longer be changed via this property in referenced interfaces.<br/>
        /// In observing interfaces <see cref="Name"/> can be changed in the same way as <see cref="Identifiable.ObjectName"/>.<br/>
        /// Note that changing a name does not automatically change a pathname property that has been referenced.
        /// </remarks>
        /// <value><see cref="System.String" /></value>
        [global::System.ComponentModel.Category("Debug")]
        public string Name {
            // The Name getter throws on failure. Its value is read from the referenced part.
            get {
                string result;
                this.TryGetName(out result, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireException);
                return result;
            }
            // The setter runs CheckSetName in exception mode. A library-referenced interface part
            // therefore blocks the write there.
            set {
                this.TrySetName(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireException);
            }
        }

        [torneTec.SystemDesk.Entities.EntityFoundation.Core.GlobalizedCategory("General")]
        public string NameGui {
            // NameGui reads and writes the same name as Name, in message mode, so a refused change
            // is recorded under NameGui.
            get {
                string result;
                this.TryGetName(out result, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage);
                return result;
            }
            set {
                this.TrySetName(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage);
            }
        }

        /// <summary>
        /// Namespace of the underlying technical interface element.
        /// </summary>
        /// <value><see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace"/> (readonly)</value>
        [global::System.ComponentModel.Category("Debug")]
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace Namespace {
            // Namespace is read-only. It comes from the referenced part once CheckGetNamespace
            // passes in exception mode.
            get {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace result;
                this.TryGetNamespace(out result, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireException);
                return result;
            }
        }

        [global::System.ComponentModel.Category("General")]
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace NamespaceGui {
            // Same value as Namespace, read in message mode.
            get {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace result;
                this.TryGetNamespace(out result, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage);
                return result;
            }
        }

        internal override System.Collections.Generic.IEnumerable<torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.PropertyEventWrapperItem> PropertyChangedWrapperItems
        {
            get
            {
                // Starts from the base items. With a live target, it then adds one item for each
                // of Author, Description, Name, Namespace and QualifiedName. Each item maps the
                // part's property to the property of the same name here. Example: a live target
                // gives the base count plus 5, and a dead target gives the base count only.
                System.Collections.Generic.List<torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.PropertyEventWrapperItem> result = new System.Collections.Generic.List<torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.PropertyEventWrapperItem>(base.PropertyChangedWrapperItems);
                if (this.InterfaceElementPart.CheckGetTarget())
                {
                    result.Add(new torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.PropertyEventWrapperItem(this.InterfaceElementPartTarget, "Author", "Author"));
                }
                if (this.InterfaceElementPart.CheckGetTarget())
                {
                    result.Add(new torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.PropertyEventWrapperItem(this.InterfaceElementPartTarget, "Description", "Description"));
                }
                if (this.InterfaceElementPart.CheckGetTarget())
                {
                    result.Add(new torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.PropertyEventWrapperItem(this.InterfaceElementPartTarget, "Name", "Name"));
                }
                if (this.InterfaceElementPart.CheckGetTarget())
                {
                    result.Add(new torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.PropertyEventWrapperItem(this.InterfaceElementPartTarget, "Namespace", "Namespace"));
                }
                if (this.InterfaceElementPart.CheckGetTarget())
                {
                    result.Add(new torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.PropertyEventWrapperItem(this.InterfaceElementPartTarget, "QualifiedName", "QualifiedName"));
                }
                return result;
            }
        }

        /// <summary>
        /// Qualified name (namespace plus name) of the underlying technical interface element.
        /// </summary>
        /// <value><see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.Pathname"/> (readonly)</value>
        [global::System.ComponentModel.Category("Debug")]
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.Pathname QualifiedName {
            // QualifiedName is read-only. It comes from the referenced part once
            // CheckGetQualifiedName passes in exception mode.
            get {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.Pathname result;
                this.TryGetQualifiedName(out result, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireException);
                return result;
            }
        }

        [global::System.ComponentModel.Category("General")]
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.Pathname QualifiedNameGui {
            // Same value as QualifiedName, read in message mode.
            get {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.Pathname result;
                this.TryGetQualifiedName(out result, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.FireErrorMessage);
                return result;
            }
        }
        
        /// <summary>
        /// Writes straight through to the referenced part. This method creates no undo command and
        /// raises no notification, unlike SetColor.
        /// </summary>
        internal void SetAuthor(string value) {
            this.InterfaceElementPartTarget.SetAuthor(value);
        }

        internal void SetColor(System.Drawing.Color value) {
            // An unchanged color creates no undo command and raises no notification.
            if ((this.color != value)) {
                // Records the old and new color before the field changes, so undo can restore the
                // previous color.
                torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "Color", this.color, value);
                this.color = value;
                this.NotifyPropertyChanged("Color");
            }
        }

        /// <summary>
        /// Writes straight through to the referenced part, like SetAuthor.
        /// </summary>
        internal void SetDescription(string value) {
            this.InterfaceElementPartTarget.SetDescription(value);
        }

        internal void SetInterface(torneTec.SystemDesk.Entities.Diagrams.GraphicalInterface value) {
            // Assigning Owner is how the element changes interface. A notification is raised only
            // when the value actually changes.
            if ((this.Owner != value)) {
                this.Owner = value;
                this.NotifyPropertyChanged("Interface");
            }
        }

        internal void SetInterfaceElementPart(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value) {
            // Compares by reference. Assigning the same reference object again is a no-op. This
            // setter records no undo command.
            if ((this.interfaceElementPart != value)) {
                this.interfaceElementPart = value;
                this.NotifyPropertyChanged("InterfaceElementPart");
            }
        }

        /// <summary>
        /// Writes straight through to the referenced part. CheckSetName has already ruled out
        /// library-referenced interfaces.
        /// </summary>
        internal void SetName(string value) {
            this.InterfaceElementPartTarget.SetName(value);
        }
        
        public override object ShallowCopy() {
            // A shallow copy needs no copy protocol, so null is passed. The constructor copies
            // only the reference object and the color.
            GraphicalInterfaceElement objectReferenceCopy = new GraphicalInterfaceElement(this, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy, null);
            objectReferenceCopy.InitializeShallowCopy(this);
            return objectReferenceCopy;
        }
        
        /// <summary>
        /// Returns false and sets value to null when CheckGetAuthor fails in a mode that does not
        /// throw. In exception mode, a failure surfaces from the check instead.
        /// </summary>
        private bool TryGetAuthor(out string value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;

            if (this.CheckGetAuthor(errorHandling, messages)) {
                value = this.GetAuthor();
            }
            else {
                result = false;
                value = null;
            }
            return result;
        }

        public bool TryGetAuthor(out string value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TryGetAuthor(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnErrorMessage, messages);
        }
        
        private bool TryGetColor(out System.Drawing.Color value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;

            if (this.CheckGetColor(errorHandling, messages)) {
                value = this.GetColor();
            }
            else {
                result = false;
                // On failure, value is default(Color), which equals Color.Empty. It is not the
                // LightSlateGray the field starts with.
                value = default(System.Drawing.Color);
            }
            return result;
        }

        public bool TryGetColor(out System.Drawing.Color value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TryGetColor(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnErrorMessage, messages);
        }
        
        /// <summary>
        /// Follows the same contract as TryGetAuthor: true with the referenced part's description,
        /// or false with null.
        /// </summary>
        private bool TryGetDescription(out string value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;

            if (this.CheckGetDescription(errorHandling, messages)) {
                value = this.GetDescription();
            }
            else {
                result = false;
                value = null;
            }
            return result;
        }

        public bool TryGetDescription(out string value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TryGetDescription(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnErrorMessage, messages);
        }
        
        /// <summary>
        /// Follows the same contract as TryGetAuthor for the owning interface. value is null when
        /// CheckGetInterface fails.
        /// </summary>
        private bool TryGetInterface(out torneTec.SystemDesk.Entities.Diagrams.GraphicalInterface value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;

            if (this.CheckGetInterface(errorHandling, messages)) {
                value = this.GetInterface();
            }
            else {
                result = false;
                value = null;
            }
            return result;
        }

        public bool TryGetInterface(out torneTec.SystemDesk.Entities.Diagrams.GraphicalInterface value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TryGetInterface(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnErrorMessage, messages);
        }
        
        /// <summary>
        /// Returns the reference object, not its target. value is null when the check fails.
        /// </summary>
        private bool TryGetInterfaceElementPart(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;

            if (this.CheckGetInterfaceElementPart(errorHandling, messages)) {
                value = this.GetInterfaceElementPart();
            }
            else {
                result = false;
                value = null;
            }
            return result;
        }

        public bool TryGetInterfaceElementPart(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TryGetInterfaceElementPart(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnErrorMessage, messages);
        }
        
        /// <summary>
        /// Follows the same contract as TryGetAuthor for Name.
        /// </summary>
        private bool TryGetName(out string value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;

            if (this.CheckGetName(errorHandling, messages)) {
                value = this.GetName();
            }
            else {
                result = false;
                value = null;
            }
            return result;
        }

        public bool TryGetName(out string value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TryGetName(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnErrorMessage, messages);
        }
        
        /// <summary>
        /// Follows the same contract as TryGetAuthor for Namespace. There is no setter counterpart.
        /// </summary>
        private bool TryGetNamespace(out torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;

            if (this.CheckGetNamespace(errorHandling, messages)) {
                value = this.GetNamespace();
            }
            else {
                result = false;
                value = null;
            }
            return result;
        }

        public bool TryGetNamespace(out torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TryGetNamespace(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnErrorMessage, messages);
        }
        
        /// <summary>
        /// Follows the same contract as TryGetAuthor for QualifiedName. There is no setter
        /// counterpart.
        /// </summary>
        private bool TryGetQualifiedName(out torneTec.SystemDesk.Entities.EntityFoundation.Core.Pathname value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;

            if (this.CheckGetQualifiedName(errorHandling, messages)) {
                value = this.GetQualifiedName();
            }
            else {
                result = false;
                value = null;
            }
            return result;
        }

        public bool TryGetQualifiedName(out torneTec.SystemDesk.Entities.EntityFoundation.Core.Pathname value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TryGetQualifiedName(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnErrorMessage, messages);
        }
        
        /// <summary>
        /// SetAuthor runs only after the whole CheckSetAuthor chain passes. On failure, nothing is
        /// written and false is returned.
        /// </summary>
        private bool TrySetAuthor(string value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;

            if (this.CheckSetAuthor(value, errorHandling, messages)) {
                this.SetAuthor(value);
            }
            else {
                result = false;
            }
            return result;
        }

        public bool TrySetAuthor(string value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TrySetAuthor(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnErrorMessage, messages);
        }
        
        /// <summary>
        /// SetColor runs only when CheckSetColor passes. SetColor then adds its own undo record and
        /// notification.
        /// </summary>
        private bool TrySetColor(System.Drawing.Color value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;

            if (this.CheckSetColor(value, errorHandling, messages)) {
                this.SetColor(value);
            }
            else {
                result = false;
            }
            return result;
        }

        public bool TrySetColor(System.Drawing.Color value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TrySetColor(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnErrorMessage, messages);
        }
        
        /// <summary>
        /// Follows the same pattern as TrySetAuthor for Description.
        /// </summary>
        private bool TrySetDescription(string value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;

            if (this.CheckSetDescription(value, errorHandling, messages)) {
                this.SetDescription(value);
            }
            else {
                result = false;
            }
            return result;
        }

        public bool TrySetDescription(string value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TrySetDescription(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnErrorMessage, messages);
        }
        
        /// <summary>
        /// Re-parents through SetInterface only when CheckSetInterface passes.
        /// </summary>
        private bool TrySetInterface(torneTec.SystemDesk.Entities.Diagrams.GraphicalInterface value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;

            if (this.CheckSetInterface(value, errorHandling, messages)) {
                this.SetInterface(value);
            }
            else {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Internal, like the Interface setter, so code outside the assembly cannot move an element
        /// to another interface.
        /// </summary>
        internal bool TrySetInterface(torneTec.SystemDesk.Entities.Diagrams.GraphicalInterface value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TrySetInterface(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnErrorMessage, messages);
        }
        
        /// <summary>
        /// Replaces the reference only when CheckSetInterfaceElementPart passes. Both overloads are
        /// private.
        /// </summary>
        private bool TrySetInterfaceElementPart(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;

            if (this.CheckSetInterfaceElementPart(value, errorHandling, messages)) {
                this.SetInterfaceElementPart(value);
            }
            else {
                result = false;
            }
            return result;
        }

        private bool TrySetInterfaceElementPart(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TrySetInterfaceElementPart(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnErrorMessage, messages);
        }
        
        /// <summary>
        /// Follows the same pattern as TrySetAuthor for Name. The library-reference rule applies
        /// through CheckSetName.
        /// </summary>
        private bool TrySetName(string value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;

            if (this.CheckSetName(value, errorHandling, messages)) {
                this.SetName(value);
            }
            else {
                result = false;
            }
            return result;
        }

        public bool TrySetName(string value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TrySetName(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnErrorMessage, messages);
        }

        /// <summary>
        /// Copies the locally stored color from the source before the base update runs. The source
        /// must be a GraphicalInterfaceElement, or the cast throws.
        /// </summary>
        protected override void ShallowEntityUpdate(torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase sourceEntity) {
            this.InitializePrimitivesForCopy((GraphicalInterfaceElement)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }
    }
}
#pragma warning restore 1591
