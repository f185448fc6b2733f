/*
 * Models one element of an interface that belongs to a port, and finds which other interface
 * elements it is connected to. Each property uses the same pattern: an internal Check method
 * clears that property's stored error messages under DeleteIfInvalid and runs its validation. A
 * TryGet or TrySet method runs that check before touching the field. The public property calls
 * TryGet or TrySet with ErrorHandlingEnum.ThrowException and ignores the returned bool.
 * Connections are found in one of two ways: a service interface matches same-typed interfaces
 * found from the top-level value, while any other element walks the port graph through the owning
 * component with a backtracking search. The nested edge type pairs two elements and uses IsSink to
 * decide direction.
 */
using System;
using System.Collections.Generic;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    /// <summary>
    /// DatainterfaceElement
    /// </summary> 
    [NotificationDelegation("InterfaceElementParentValue", "ParentValue")]
    [NotificationDelegation("InterfaceElementEntityPart", "SoftwareComponentsEntityPart")]
    [Serializable()]
    public abstract partial class InterfaceElementValue : SoftwareSystemEntityValue, IInterfaceElementValue, IInterfaceElementInformation
    {
        /// <summary>
        /// Keys into PropertyErrorMessages; each Check method removes its key under DeleteIfInvalid
        /// so stale messages for that property are cleared before it is checked again.
        /// </summary>
        private const string EdgeGenerationIDPropertyName = "EdgeGenerationIDGui";
        private const string EdgesPropertyName = "EdgesGui";
        private const string InterfaceElementEntityPartPropertyName = "InterfaceElementEntityPartGui";
        private const string InterfaceElementParentValuePropertyName = "InterfaceElementParentValueGui";
        private const string IsProvidedComSpecAvailablePropertyName = "IsProvidedComSpecAvailableGui";
        private const string PortInterfaceElementPropertyName = "PortInterfaceElementGui";

        /// <summary>
        /// Raw flag written by EnableProviderComSpec and DisableProviderComSpec; it is only
        /// reported as true while IsProvided is also true.
        /// </summary>
        private bool isProvidedComSpecAvailable;
        /// <summary>
        /// Reference to the owning PortInterfaceElement; Initialize creates it with no target, and
        /// the main constructor fills it.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference portInterfaceElement;
        private System.Guid portInterfaceElementId;
        /// <summary>
        /// Set to a fresh GUID by the main constructor and carried over unchanged by both copy
        /// kinds.
        /// </summary>
        private System.Guid edgeGenerationID;

        /// <summary>
        /// Excluded from serialization. Initialize replaces it with an empty list, while the copy
        /// constructor assigns the source's list instance, so a copy and its source share one list.
        /// </summary>
        [NonSerialized]
        private List<InterfaceElementEdge> edges = new List<InterfaceElementEdge>();
        /// <summary>
        /// Pairs a source node (From) with a sink node (To) and carries a visited flag for
        /// traversals; both ends are fixed once constructed.
        /// </summary>
        [Serializable()]
        public class InterfaceElementEdge
        {
            private InterfaceElementValue from;
            private InterfaceElementValue to;
            private bool isVisited;
                   
            /// <summary>
            /// Stores the two ends without checking them for null; isVisited starts as false.
            /// </summary>
            public InterfaceElementEdge(InterfaceElementValue sourceNode, InterfaceElementValue sinkNode)
            {
                from = sourceNode;
                to = sinkNode;
            }

            public InterfaceElementValue From
            {
                get
                {
                    return from;
                }
            }

            public InterfaceElementValue To
            {
                get
                {
                    return to;
                }
            }


            /// <summary>
            /// Returns the other end of the edge and null when the given node is neither end. To is
            /// tested before From, so for an edge from A back to A, passing A returns A.
            /// </summary>
            public InterfaceElementValue GetOpositeNode(InterfaceElementValue node)
            {
                DoAssert.IfArgumentNull(node, "node");
                if (node == To)
                {
                    return From;
                }
                else if (node == From)
                {
                    return To;
                }
                return null;
            }



            /// <summary>
            /// The edge never reads or changes this flag itself; callers mark and test it while
            /// they traverse.
            /// </summary>
            public bool IsVisited
            {
                get { return isVisited; }
                set { isVisited = value; }
            }


            /// <summary>
            /// Ignores direction and always returns To; GetSinkNodeUsingDirection is the
            /// direction-aware variant.
            /// </summary>
            public InterfaceElementValue GetSinkNode()
            {
                return To;
            }

            /// <summary>
            /// Asks To whether it is a sink as seen from From. For example, if To's port has a
            /// VirtualDelegationPortPart and From's interface mode is Provided, To is returned;
            /// otherwise null is returned, not From.
            /// </summary>
            public InterfaceElementValue GetSinkNodeUsingDirection()
            {
                if (To.IsSink(From))
                {
                    return To;
                }
                return null;
            }
            /// <summary>
            /// True when the item is either endpoint, compared with ==.
            /// </summary>
            public bool isEnd(InterfaceElementValue item)
            {
                return ((From == item) || (To == item));
            }
        }

        #region Checked
        /// <summary>
        /// Returns the value of the EdgeGenerationID-Property.
        /// </summary>
        /// <returns>The value of the EdgeGenerationID-Property.</returns>
        private System.Guid GetEdgeGenerationID()
        {
            return edgeGenerationID;
        }

        /// <summary>
        /// Does nothing when the value is unchanged. The undo command is created before the
        /// assignment so that it captures the old value; the change notification follows the write.
        /// </summary>
        internal void SetEdgeGenerationID(System.Guid value)
        {
            if (edgeGenerationID != value)
            {
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, nameof(EdgeGenerationID), this.edgeGenerationID, value);
                edgeGenerationID = value;
                NotifyPropertyChanged(nameof(EdgeGenerationID));
            }

        }

        /// <summary>
        /// When the check fails, value becomes the default GUID and false is returned.
        /// CheckGetEdgeGenerationID always passes, so the read always succeeds here.
        /// </summary>
        private bool TryGetEdgeGenerationID(out System.Guid value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckGetEdgeGenerationID(errorHandling, messages))
            {
                value = this.GetEdgeGenerationID();
            }
            else
            {
                result = false;
                value = default(System.Guid);
            }
            return result;
        }

        public bool TryGetEdgeGenerationID(out System.Guid value, params EntityMessageContainer[] messages)
        {
            return TryGetEdgeGenerationID(out value, ErrorHandlingEnum.ReturnFalse, messages);
        }

        /// <summary>
        /// Apart from clearing stored messages under DeleteIfInvalid, there is nothing to validate
        /// on read, so this returns true.
        /// </summary>
        internal bool CheckGetEdgeGenerationID(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.DeleteIfInvalid)
            {
                this.PropertyErrorMessages.Remove(EdgeGenerationIDPropertyName);
            }
            return true;
        }

        public bool CheckGetEdgeGenerationID(params EntityMessageContainer[] messages)
        {
            return CheckGetEdgeGenerationID(ErrorHandlingEnum.ReturnFalse, messages);
        }

        /// <summary>
        /// The field is written only through SetEdgeGenerationID and only after CheckSet passes; on
        /// failure the field is left untouched and false is returned.
        /// </summary>
        private bool TrySetEdgeGenerationID(System.Guid value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckSetEdgeGenerationID(value, errorHandling, messages))
            {
                SetEdgeGenerationID(value);
            }
            else
            {
                result = false;
            }
            return result;
        }

        public bool TrySetEdgeGenerationID(System.Guid value, params EntityMessageContainer[] messages)
        {
            return TrySetEdgeGenerationID(value, ErrorHandlingEnum.ReturnFalse, messages);
        }

        /// <summary>
        /// The only condition for writing is that the entity is writeable, as decided by
        /// CheckIsWriteable with the caller's error mode.
        /// </summary>
        internal bool CheckSetEdgeGenerationID(System.Guid value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.DeleteIfInvalid)
            {
                this.PropertyErrorMessages.Remove(EdgeGenerationIDPropertyName);
            }
            bool result = CheckIsWriteable(errorHandling, messages);
            return result;
        }

        public bool CheckSetEdgeGenerationID(System.Guid value, params EntityMessageContainer[] messages)
        {
            return CheckSetEdgeGenerationID(value, ErrorHandlingEnum.ReturnFalse, messages);
        }

        /// <summary>
        /// Private wrapper that routes reads and writes through TryGet and TrySet with
        /// ThrowException and discards their bool results.
        /// </summary>
        private System.Guid EdgeGenerationID
        {
            get
            {
                System.Guid result;
                TryGetEdgeGenerationID(out result, ErrorHandlingEnum.ThrowException);
                return result;
            }
            set
            {
                TrySetEdgeGenerationID(value, ErrorHandlingEnum.ThrowException);
            }
        }

        /// <summary>
        /// This method returns the value of the Edges-Property.
        /// </summary>
        private System.Collections.Generic.List<InterfaceElementEdge> GetEdges()
        {
            return edges;
        }

        /// <summary>
        /// GetEdges hands back the live list, not a copy, so a caller that adds or removes edges
        /// changes this element's state directly. If the check fails, value is null.
        /// </summary>
        private bool TryGetEdges(out System.Collections.Generic.List<InterfaceElementEdge> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckGetEdges(errorHandling, messages))
            {
                value = this.GetEdges();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }

        public bool TryGetEdges(out System.Collections.Generic.List<InterfaceElementEdge> value, params EntityMessageContainer[] messages)
        {
            return TryGetEdges(out value, ErrorHandlingEnum.ReturnFalse, messages);
        }

        /// <summary>
        /// Reading the edge list has no precondition; this only clears stored messages under
        /// DeleteIfInvalid and returns true.
        /// </summary>
        internal bool CheckGetEdges(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.DeleteIfInvalid)
            {
                this.PropertyErrorMessages.Remove(EdgesPropertyName);
            }
            return true;
        }

        public bool CheckGetEdges(params EntityMessageContainer[] messages)
        {
            return CheckGetEdges(ErrorHandlingEnum.ReturnFalse, messages);
        }

        /// <summary>
        /// Read-only and private; the list is reached through TryGetEdges or this property.
        /// </summary>
        private System.Collections.Generic.List<InterfaceElementEdge> Edges
        {
            get
            {
                System.Collections.Generic.List<InterfaceElementEdge> result;
                TryGetEdges(out result, ErrorHandlingEnum.ThrowException);
                return result;
            }
        }

        /// <summary>
        /// InterfaceElementEntityPart is another name for the inherited
        /// SoftwareComponentsEntityPart; the class-level NotificationDelegation attribute pairs the
        /// same two names.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference GetInterfaceElementEntityPart()
        {
            return SoftwareComponentsEntityPart;
        }

        private bool TryGetInterfaceElementEntityPart(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckGetInterfaceElementEntityPart(errorHandling, messages))
            {
                value = this.GetInterfaceElementEntityPart();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }

        public bool TryGetInterfaceElementEntityPart(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params EntityMessageContainer[] messages)
        {
            return TryGetInterfaceElementEntityPart(out value, ErrorHandlingEnum.ReturnFalse, messages);
        }

        /// <summary>
        /// Because the value is the inherited entity part, the readability check is the inherited
        /// CheckGetSoftwareComponentsEntityPart.
        /// </summary>
        internal bool CheckGetInterfaceElementEntityPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.DeleteIfInvalid)
            {
                this.PropertyErrorMessages.Remove(InterfaceElementEntityPartPropertyName);
            }
            bool result = CheckGetSoftwareComponentsEntityPart(errorHandling, messages);
            return result;
        }

        public bool CheckGetInterfaceElementEntityPart(params EntityMessageContainer[] messages)
        {
            return CheckGetInterfaceElementEntityPart(ErrorHandlingEnum.ReturnFalse, messages);
        }

        /// <summary>
        /// This method returns the value of the InterfaceElementParentValue-Property.
        /// </summary>
        private torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceValue GetInterfaceElementParentValue()
        {
            // This is an explicit cast of ParentValue, so a parent of any other type throws
            // InvalidCastException here, while a null parent comes back as null. The
            // subsetted-property check in CheckGetInterfaceElementParentValue runs before this on
            // every TryGet path.
            return (torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceValue)(this.ParentValue);
        }

        private bool TryGetInterfaceElementParentValue(out torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckGetInterfaceElementParentValue(errorHandling, messages))
            {
                value = this.GetInterfaceElementParentValue();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }

        public bool TryGetInterfaceElementParentValue(out torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceValue value, params EntityMessageContainer[] messages)
        {
            return TryGetInterfaceElementParentValue(out value, ErrorHandlingEnum.ReturnFalse, messages);
        }

        /// <summary>
        /// The &amp;&amp; short-circuit means the subset check runs only after ParentValue itself
        /// proved readable.
        /// </summary>
        internal bool CheckGetInterfaceElementParentValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.DeleteIfInvalid)
            {
                this.PropertyErrorMessages.Remove(InterfaceElementParentValuePropertyName);
            }
            bool result = CheckGetParentValue(errorHandling, messages);
            result = result && InternalCheckGetInterfaceElementParentValue(errorHandling, messages);
            return result;
        }

        public bool CheckGetInterfaceElementParentValue(params EntityMessageContainer[] messages)
        {
            return CheckGetInterfaceElementParentValue(ErrorHandlingEnum.ReturnFalse, messages);
        }

        /// <summary>
        /// Internal CheckGet method
        /// </summary>
        internal bool InternalCheckGetInterfaceElementParentValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Delegates to EntityBase.CheckGetSubsettedProperty, passing the current ParentValue,
            // the base and derived property names, and InterfaceValue as the expected type.
            return EntityBase.CheckGetSubsettedProperty<torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceValue>(ParentValue, "ParentValue", "InterfaceElementParentValue", this, errorHandling, messages);
        }

        /// <summary>
        /// Both conditions must hold. For example, after EnableProviderComSpec on an element whose
        /// IsProvided is false, this still returns false.
        /// </summary>
        private bool GetIsProvidedComSpecAvailable()
        {
            return IsProvided && isProvidedComSpecAvailable;
        }

        private bool TryGetIsProvidedComSpecAvailable(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckGetIsProvidedComSpecAvailable(errorHandling, messages))
            {
                // The check has already confirmed that IsProvided is readable, because
                // GetIsProvidedComSpecAvailable reads it.
                value = this.GetIsProvidedComSpecAvailable();
            }
            else
            {
                result = false;
                value = false;
            }
            return result;
        }

        /// <summary>
        /// Enables the provision of a interface
        /// </summary>
        public void EnableProviderComSpec()
        {
            // Unlike SetEdgeGenerationID, this writes the field directly, with no undo command, no
            // change notification and no writeability check. The same applies to
            // DisableProviderComSpec.
            isProvidedComSpecAvailable = true;
        }

        /// <summary>
        /// Disables the provision of a interface
        /// </summary>
        public void DisableProviderComSpec()
        {
            isProvidedComSpecAvailable = false;
        }

        public bool TryGetIsProvidedComSpecAvailable(out bool value, params EntityMessageContainer[] messages)
        {
            return TryGetIsProvidedComSpecAvailable(out value, ErrorHandlingEnum.ReturnFalse, messages);
        }

        /// <summary>
        /// The value depends on IsProvided, so its readability check is CheckGetIsProvided, reached
        /// through InternalCheckGetIsProvidedComSpecAvailable.
        /// </summary>
        internal bool CheckGetIsProvidedComSpecAvailable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.DeleteIfInvalid)
            {
                this.PropertyErrorMessages.Remove(IsProvidedComSpecAvailablePropertyName);
            }
            bool result = InternalCheckGetIsProvidedComSpecAvailable(errorHandling, messages);
            return result;
        }

        public bool CheckGetIsProvidedComSpecAvailable(params EntityMessageContainer[] messages)
        {
            return CheckGetIsProvidedComSpecAvailable(ErrorHandlingEnum.ReturnFalse, messages);
        }

        /// <summary>
        /// Internal CheckGet method
        /// </summary>
        internal bool InternalCheckGetIsProvidedComSpecAvailable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = CheckGetIsProvided(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Indicates whether a provider ComSpec is available
        /// </summary>
        public bool IsProvidedComSpecAvailable
        {
            // Read-only; the flag itself changes only through EnableProviderComSpec and
            // DisableProviderComSpec.
            get
            {
                bool result;
                TryGetIsProvidedComSpecAvailable(out result, ErrorHandlingEnum.ThrowException);
                return result;
            }
        }

        /// <summary>
        /// This method returns the value of the PortInterfaceElement-Property.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference GetPortInterfaceElement()
        {
            return this.portInterfaceElement;
        }

        /// <summary>
        /// Compares the two references as objects, so a different ObjectReference instance always
        /// replaces the field even if it points to the same target. Unlike SetEdgeGenerationID, no
        /// undo command is recorded; only "PortInterfaceElement" is notified.
        /// </summary>
        internal void SetPortInterfaceElement(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
        {
            if ((object)portInterfaceElement != (object)value)
            {
                portInterfaceElement = value;
                NotifyPropertyChanged("PortInterfaceElement");
            }
        }

        private bool TryGetPortInterfaceElement(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckGetPortInterfaceElement(errorHandling, messages))
            {
                value = this.GetPortInterfaceElement();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }

        public bool TryGetPortInterfaceElement(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params EntityMessageContainer[] messages)
        {
            return TryGetPortInterfaceElement(out value, ErrorHandlingEnum.ReturnFalse, messages);
        }

        /// <summary>
        /// Reading the reference has no precondition beyond clearing stored messages under
        /// DeleteIfInvalid.
        /// </summary>
        internal bool CheckGetPortInterfaceElement(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.DeleteIfInvalid)
            {
                this.PropertyErrorMessages.Remove(PortInterfaceElementPropertyName);
            }
            return true;
        }

        public bool CheckGetPortInterfaceElement(params EntityMessageContainer[] messages)
        {
            return CheckGetPortInterfaceElement(ErrorHandlingEnum.ReturnFalse, messages);
        }

        /// <summary>
        /// Writes only after CheckSetPortInterfaceElement passes, which comes down to
        /// CheckIsWriteable; on failure it returns false and leaves the field as it was.
        /// </summary>
        private bool TrySetPortInterfaceElement(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckSetPortInterfaceElement(value, errorHandling, messages))
            {
                SetPortInterfaceElement(value);
            }
            else
            {
                result = false;
            }
            return result;
        }

        protected bool TrySetPortInterfaceElement(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params EntityMessageContainer[] messages)
        {
            return TrySetPortInterfaceElement(value, ErrorHandlingEnum.ReturnFalse, messages);
        }

        /// <summary>
        /// The value argument itself is not examined; only writeability decides.
        /// </summary>
        internal bool CheckSetPortInterfaceElement(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.DeleteIfInvalid)
            {
                this.PropertyErrorMessages.Remove(PortInterfaceElementPropertyName);
            }
            bool result = CheckIsWriteable(errorHandling, messages);
            return result;
        }

        public bool CheckSetPortInterfaceElement(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetPortInterfaceElement(value, ErrorHandlingEnum.ReturnFalse, messages);
        }

        /// <summary>
        /// Gets or sets the reference to the port interface element.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Debug")]
        public virtual torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference PortInterfaceElement
        {
            get
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference result;
                TryGetPortInterfaceElement(out result, ErrorHandlingEnum.ThrowException);
                return result;
            }
            // Only this class and its subclasses can replace the reference; outside code reads it.
            protected set
            {
                TrySetPortInterfaceElement(value, ErrorHandlingEnum.ThrowException);
            }
        }

        /// <summary>
        /// Gets the port interface element target.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Debug")]
        public virtual PortInterfaceElement PortInterfaceElementTarget
        {
            get
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference result;
                TryGetPortInterfaceElement(out result, ErrorHandlingEnum.ThrowException);
                // The as cast yields null when the reference has no target or when the target is
                // not a PortInterfaceElement.
                return result.Target as PortInterfaceElement;
            }
        }

        /// <summary>
        /// Initalizes the primitive types for copy
        /// </summary>
        /// <param name="source">Source object</param>
        private void InitializePrimitivesForCopy(InterfaceElementValue source)
        {
            // These fields are not carried over by the base copy constructor, so both copy kinds
            // call this. The edge list is assigned by reference and is therefore shared with the
            // source, while the GUID and the ComSpec flag are copied as values.
            edgeGenerationID = source.edgeGenerationID;
            edges = source.edges;
            isProvidedComSpecAvailable = source.isProvidedComSpecAvailable;
        }

        /// <summary>
        /// Shared by the main constructor and the ORInitialize constructor. The reference is
        /// created with a null target but typed for PortInterfaceElement, and a new empty edge list
        /// is made. The copy constructor does not call this.
        /// </summary>
        private void Initialize()
        {
            portInterfaceElement = new torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference(null, typeof(PortInterfaceElement));
            edges = new System.Collections.Generic.List<torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.InterfaceElementValue.InterfaceElementEdge>();
        }

        private void InitializeByConstructor()
        {
            Initialize();
        }

        /// <summary>
        /// Adds nothing to the base initialization; in particular Initialize is not repeated here.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
        }

        /// <summary>
        /// The base entity part is taken from the port interface element's
        /// InterfaceElementEntityPartTarget, cast to SoftwareSystemEntityPart.
        /// </summary>
        public InterfaceElementValue(torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceValue owner, PortInterfaceElement portInterfaceElement) : base((SoftwareSystemEntityPart)(portInterfaceElement.InterfaceElementEntityPartTarget), owner)
        {
            DoAssert.IfArgumentNull(portInterfaceElement, "portInterfaceElement");
            // Must come before the Update below, because Initialize creates the ObjectReference
            // that Update then fills.
            InitializeByConstructor();
            this.portInterfaceElement.Update(ObjectReference.CreateTemporaryReference(portInterfaceElement));
            // Each element built this way gets its own new edge generation GUID.
            this.edgeGenerationID = System.Guid.NewGuid();
        }

        /// <summary>
        /// This path runs only Initialize, so the reference stays without a target and no edge
        /// generation GUID is generated.
        /// </summary>
        public InterfaceElementValue(ORInitialize init) : base(init)
        {
            Initialize();
        }

        #region Subsetting roles
        /// <summary>
        /// This method initializes the dynamically inherited members for subsetting inheritance
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            // Registers the port reference in OwnedEntities under "PortInterfaceElement" before
            // the base class registers its own roles.
            OwnedEntities.RegisterEntity(portInterfaceElement, this, "PortInterfaceElement");
            base.InitializeSubsettedRolls();
        }

        #endregion

        /// <summary>
        /// Deep copy copies the port reference through the copy protocol, while shallow copy uses
        /// ShallowCopy on it. Both then copy the remaining fields, and any other CopyKind throws
        /// ArgumentException before the owner update runs.
        /// </summary>
        protected InterfaceElementValue(InterfaceElementValue source, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind copyKind, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    // The as cast leaves the field null if the deep copy is not an
                    // ObjectReference.
                    this.portInterfaceElement = source.portInterfaceElement.DeepCopy(copyProtocol) as torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference;

                    // primitives are not copiabel automatically
                    InitializePrimitivesForCopy(source);

                    break;
                case CopyKind.ShallowCopy:
                    this.portInterfaceElement = source.portInterfaceElement.ShallowCopy() as torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference;

                    // primitives are not copiabel automatically
                    InitializePrimitivesForCopy(source);
                    break;
                default:
                    var message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new System.ArgumentException(message);
            }

            // Runs for both copy kinds, after the new reference has been assigned.
            UpdateOwnerAfterCopy(this.portInterfaceElement);
        }


        /// <summary>
        /// Gets the interface element entity part.
        /// </summary>
        /// <value>The interface element entity part.</value>
        [System.ComponentModel.CategoryAttribute("Debug")]
        public virtual torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference InterfaceElementEntityPart
        {
            get
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference result;
                TryGetInterfaceElementEntityPart(out result, ErrorHandlingEnum.ThrowException);
                return result;
            }
        }

        /// <summary>
        /// Gets the interface element entity part target.
        /// </summary>
        /// <value>The interface element entity part target.</value>
        [System.ComponentModel.CategoryAttribute("Debug")]
        public virtual InterfaceElementPart InterfaceElementEntityPartTarget
        {
            // Reads the inherited entity part reference; the as cast gives null when its target is
            // not an InterfaceElementPart.
            get
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference result;
                TryGetInterfaceElementEntityPart(out result, ErrorHandlingEnum.ThrowException);
                return result.Target as InterfaceElementPart;
            }
        }

        /// <summary>
        /// Gets the interface element parent value.
        /// </summary>
        /// <value>The interface element parent value.</value>
        [System.ComponentModel.CategoryAttribute("Debug")]
        public virtual torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceValue InterfaceElementParentValue
        {
            // Read-only view of ParentValue as an InterfaceValue, checked through
            // CheckGetInterfaceElementParentValue.
            get
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceValue result;
                TryGetInterfaceElementParentValue(out result, ErrorHandlingEnum.ThrowException);
                return result;
            }
        }

        public bool CheckGetPortParentValue(params EntityMessageContainer[] messages)
        {
            return CheckGetPortParentValue(ErrorHandlingEnum.ReturnFalse, messages);
        }

        /// <summary>
        /// Method to check whether the property 'CheckGetPortParentValue' could be got
        /// </summary>
        private bool CheckGetPortParentValue(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            result = result && CheckGetInterfaceElementParentValue(errorHandling, messages);
            result = result && CheckPropertyGetterNotNullErrorHandling(InterfaceElementParentValue, nameof(InterfaceElementParentValue), errorHandling, messages);
            result = result && InterfaceElementParentValue.CheckGetInterfaceParentValue(errorHandling, messages);
            return result;
        }

        public bool TryGetPortParentValue(out Port.PortValue value, params EntityMessageContainer[] messages)
        {
            return this.TryGetPortParentValue(out value, ErrorHandlingEnum.ReturnFalse, messages);
        }

        /// <summary>
        /// Method to try to get the property PortParentValue
        /// </summary>
        public bool TryGetPortParentValue(out Port.PortValue value, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            // When the check fails, value is null; otherwise it is read through PortParentValue,
            // which does no checks of its own.
            bool result = CheckGetPortParentValue(errorHandling, messages);
            if (result)
            {
                value = this.PortParentValue;
            }
            else
            {
                value = null;
            }
            return result;
        }

        /// <summary>
        /// This method return a port value
        /// </summary>
        public Port.PortValue PortParentValue
        {
            get
            {
                // Two hops: from this element to its parent interface, then from the interface to
                // the port that owns it.
                return this.InterfaceElementParentValue.InterfaceParentValue;
            }
        }

        public bool IsCompatibleInterfaceElement(InterfaceElementValue interfaceElement)
        {
            // Both conditions are required: the parent interfaces must be compatible according to
            // IsCompatibleInterface, and the entity parts must share exactly the same Name,
            // compared as strings with ==.
            return (InterfaceElementParentValue.IsCompatibleInterface(interfaceElement.InterfaceElementParentValue)
                    && this.InterfaceElementEntityPartTarget.Name == interfaceElement.InterfaceElementEntityPartTarget.Name);
        }
        #endregion

        #region Graph
        /// <summary>
        /// Delegate for checking custom InterfaceElements; also possible with lamda expression
        /// </summary>
        /// <returns>If the Element is true or not</returns>
        private delegate bool CheckCorrectInterfaceElement(InterfaceElementValue element);

        /// <summary>
        /// This flag decides which connection strategy the GetConnected and GetAllConnected methods
        /// use.
        /// </summary>
        private bool IsServiceInterfaceElement()
        {
            var parent = InterfaceElementParentValue;
            return parent.InterfaceEntityPartTarget.IsService;
        }

        /// <summary>
        /// Checks whether the Interface is a service and than returns the list of all InterfaceElements which are a ony step reachable
        /// </summary>
        public System.Collections.Generic.List<InterfaceElementValue> GetConnectedServiceInterfaceElements()
        {
            // Returns an empty list for a non-service interface. Otherwise, every interface of the
            // same InterfaceEntityType found from TopLevelValue is asked for its element
            // compatible with this one. That element is kept only when the directions are
            // opposite: for example, this required and the element provided is kept, but both
            // provided is dropped.
            var resultList = new System.Collections.Generic.List<InterfaceElementValue>();

            var parent = InterfaceElementParentValue;
            if (parent.InterfaceEntityPartTarget.IsService)
            {
                foreach (InterfaceValue interfaceValue in TopLevelValue.FindInterfaceOfType(parent.InterfaceEntityPartTarget.InterfaceEntityType))
                {
                    InterfaceElementValue element = interfaceValue.GetCompatibleInterfaceElement(this);
                    if (element != null)
                    {
                        // The same opposite-direction test as IsOpositeDirection, written inline.
                        var compatible = element.IsProvided && this.IsRequired;
                        compatible = compatible || (element.IsRequired && this.IsProvided);
                        if (compatible)
                        {
                            resultList.Add(element);
                        }
                    }
                }
            }

            return resultList;
        }

        /// <summary>
        /// Returns a list of all linked InterfaceElementValues
        /// </summary>
        public System.Collections.Generic.List<InterfaceElementValue> GetConnectedInterfaceElements()
        {
            // For a non-service element, the software component that owns the port is asked for
            // its next connected elements, with null meaning that no previous element exists.
            if (IsServiceInterfaceElement())
            {
                return GetConnectedServiceInterfaceElements();
            }
            else
            {
                return PortParentValue.PortParentValue.GetNextConnectedInterfaceElements(this, null);
            }
        }

        /// <summary>
        /// Used by SearchGraph below the root. It passes the element the path arrived from, and it
        /// always asks the component, never taking the service branch.
        /// </summary>
        private System.Collections.Generic.List<InterfaceElementValue> GetConnectedInterfaceElements(InterfaceElementValue lastElement)
        {
            return PortParentValue.PortParentValue.GetNextConnectedInterfaceElements(this, lastElement);
        }

        /// <summary>
        /// Builds a new list without this element, compared by reference; the order is kept and
        /// other duplicates are left in.
        /// </summary>
        private System.Collections.Generic.List<InterfaceElementValue> ClearResultList(System.Collections.Generic.List<InterfaceElementValue> tempList)
        {
            var resultList = new System.Collections.Generic.List<InterfaceElementValue>();
            foreach (InterfaceElementValue element in tempList)
            {
                if ((object)element != (object)this)
                {
                    resultList.Add(element);
                }
            }
            return resultList;
        }

        /// <summary>
        /// Returns all connected InterfaceElementValues
        /// </summary>
        public System.Collections.Generic.List<InterfaceElementValue> GetAllConnectedInterfaceElements()
        {
            // Uses a freshly generated GUID for the edge ID.
            return GetAllConnectedInterfaceElements(System.Guid.NewGuid());
        }

        /// <summary>
        /// Returns all connected InterfaceElementValues
        /// </summary>
        public System.Collections.Generic.List<InterfaceElementValue> GetAllConnectedInterfaceElements(System.Guid edgeID)
        {
            // A service element gets only its one-step matches, while any other element gets
            // everything the graph search reaches with every element accepted. This element is
            // removed from either result.
            if (IsServiceInterfaceElement())
            {
                return ClearResultList(GetConnectedInterfaceElements());
            }
            else
            {
                return ClearResultList(SearchGraph(edgeID, false, delegate { return true; }));
            }
        }

        /// <summary>
        /// Returns all connected AtomicInterfaceElementValues
        /// </summary>
        public System.Collections.Generic.List<InterfaceElementValue> GetAllConnectedAtomicInterfaceElements()
        {
            return GetAllConnectedAtomicInterfaceElements(System.Guid.NewGuid());
        }

        /// <summary>
        /// Returns all connected AtomicInterfaceElementValues
        /// </summary>
        public System.Collections.Generic.List<InterfaceElementValue> GetAllConnectedAtomicInterfaceElements(System.Guid edgeID)
        {
            if (IsServiceInterfaceElement())
            {
                return ClearResultList(GetConnectedInterfaceElements());
            }
            else
            {
                // The filter only chooses what is reported; SearchGraph adds each element to the
                // path before the filter is applied, so the search still passes through non-atomic
                // elements to reach atomic ones behind them.
                return ClearResultList(SearchGraph(edgeID, false, element => element.PortParentValue.PortParentValue is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue));
            }
        }

        /// <summary>
        /// Backtracking algorithm for searching the graph at all connected InterfaceElements
        /// </summary>
        private System.Collections.Generic.List<InterfaceElementValue> SearchGraph(System.Guid edgeID, bool useDirection, CheckCorrectInterfaceElement checkMethod)
        {
            // Depth-first search with backtracking. searchList is the current path from this
            // element, and availableElementList maps each vertex already expanded to a stack of
            // neighbours not yet tried. Keys are never removed, so each element is expanded at
            // most once, is reported at most once, and the loop ends.
            var resultList = new System.Collections.Generic.List<InterfaceElementValue>();

            System.Collections.Generic.LinkedList<InterfaceElementValue> searchList = new System.Collections.Generic.LinkedList<InterfaceElementValue>();
            System.Collections.Generic.Dictionary<InterfaceElementValue, System.Collections.Generic.Stack<InterfaceElementValue>> availableElementList = new System.Collections.Generic.Dictionary<InterfaceElementValue, System.Collections.Generic.Stack<InterfaceElementValue>>();

            searchList.AddLast(this);
            while (searchList.Count > 0)
            {
                InterfaceElementValue vertex = searchList.Last.Value;
                // On the first visit the vertex is only expanded and stays on top; the next pass
                // of the loop starts popping its neighbours.
                if (!availableElementList.ContainsKey(vertex))
                {
                    if (searchList.Count > 1)
                    {
                        // Below the root, the previous vertex on the path is passed along so the
                        // owning component knows where the search came from.
                        availableElementList[vertex] = new System.Collections.Generic.Stack<InterfaceElementValue>(vertex.GetConnectedInterfaceElements(searchList.Last.Previous.Value));
                    }
                    else
                    {
                        // The root uses the public overload, which takes the service branch if the
                        // root is a service element.
                        availableElementList[vertex] = new System.Collections.Generic.Stack<InterfaceElementValue>(vertex.GetConnectedInterfaceElements());
                    }
                }
                else if (availableElementList[vertex].Count > 0)
                {
                    // A Stack built from a list pops that list's last element first. For example,
                    // if the root's neighbours are [B, C], C and everything reachable from it are
                    // explored before B.
                    InterfaceElementValue insertElement = availableElementList[vertex].Pop();
                    // A null neighbour, or one that is already a key, is dropped. Because the root
                    // becomes a key on the first pass, the root is never added to the result here.
                    if (insertElement != null && !availableElementList.ContainsKey(insertElement))
                    {
                        searchList.AddLast(insertElement);
                        if (checkMethod(insertElement))
                        {
                            resultList.Add(insertElement);
                        }
                    }
                }
                else
                {
                    // Once a vertex has no neighbours left, it is removed from the path and the
                    // vertex before it continues with its own remaining neighbours.
                    searchList.RemoveLast();
                }
            }

            return resultList;
        }

        private bool IsOpositeDirection(InterfaceElementValue item)
        {
            // && binds tighter than ||, so this is true when one side is provided and the other
            // required; for example, both provided gives false.
            return (item.IsProvided && this.IsRequired || item.IsRequired && this.IsProvided);
        }
        #endregion

        #region IInterfaceElementValue
        /// <summary>
        /// Indicates whether the instance is provided
        /// </summary>
        public abstract bool IsProvided
        {
            // Defined by each subclass; the opposite-direction tests and the ComSpec flag depend
            // on it.
            get;
        }

        /// <summary>
        /// Checks to see if the instance is provided
        /// </summary>
        public abstract bool CheckGetIsProvided(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages);

        /// <summary>
        /// Internal CheckGet method
        /// </summary>
        internal abstract bool CheckGetIsProvided(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages);

        /// <summary>
        /// Tries to get whether the instance is provided
        /// </summary>
        public bool TryGetIsProvided(out bool value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            // Runs the public check first; if it fails, false is returned and value is set to
            // false.
            bool result = CheckGetIsProvided(messages);
            if (result)
            {
                value = this.IsProvided;
            }
            else
            {
                value = false;
            }
            return result;
        }

        /// <summary>
        /// Indicates whether the instance is required
        /// </summary>
        public abstract bool IsRequired
        {
            // Defined by each subclass; it is the counterpart used with IsProvided in the
            // direction tests.
            get;
        }

        /// <summary>
        /// Checks to see if the instance is required
        /// </summary>
        public abstract bool CheckGetIsRequired(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages);

        /// <summary>
        /// Internal CheckGet method
        /// </summary>
        internal abstract bool CheckGetIsRequired(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages);

        /// <summary>
        /// Tries to get whether the instance is required
        /// </summary>
        public bool TryGetIsRequired(out bool value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            // Same pattern as TryGetIsProvided: check first, then read, with false on failure.
            bool result = CheckGetIsRequired(messages);
            if (result)
            {
                value = this.IsRequired;
            }
            else
            {
                value = false;
            }
            return result;
        }

        /// <summary>
        /// Checks whether the current element is a sink
        /// </summary>
        /// <param name="source">Source element of the check</param>
        public bool CheckGetIsSink(InterfaceElementValue source, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return CheckGetIsSink(source, ErrorHandlingEnum.ReturnFalse, messages);
        }

        private bool CheckGetIsSink(InterfaceElementValue source, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            // Checks, in order, every reference that IsSink dereferences. First this element's
            // parent interface, its entity part reference and that part's target. Then the same
            // chain for the source. Last, this element's port parent and its
            // VirtualDelegationPortPart. The && chain stops at the first failure.
            bool isCheckable = true;
            // First check this InterfaceElementValue
            isCheckable = isCheckable && CheckGetInterfaceElementParentValue(errorHandling, messages);
            isCheckable = isCheckable && CheckPropertyGetterNotNullErrorHandling(InterfaceElementParentValue, nameof(InterfaceElementParentValue), errorHandling, messages);
            isCheckable = isCheckable && InterfaceElementParentValue.CheckGetInterfaceEntityPart(errorHandling, messages);
            isCheckable = isCheckable && InterfaceElementParentValue.InterfaceEntityPart.CheckGetTarget(errorHandling, messages);
            isCheckable = isCheckable && InterfaceElementParentValue.CheckPropertyGetterNotNullErrorHandling(InterfaceElementParentValue.InterfaceEntityPartTarget, nameof(InterfaceElementParentValue.InterfaceEntityPartTarget), errorHandling, messages);
            // Second check source InterfaceElementValue
            isCheckable = isCheckable && source.CheckGetInterfaceElementParentValue(errorHandling, messages);
            isCheckable = isCheckable && source.CheckPropertyGetterNotNullErrorHandling(source.InterfaceElementParentValue, nameof(source.InterfaceElementParentValue), errorHandling, messages);
            isCheckable = isCheckable && source.InterfaceElementParentValue.CheckGetInterfaceEntityPart(errorHandling, messages);
            isCheckable = isCheckable && source.InterfaceElementParentValue.InterfaceEntityPart.CheckGetTarget(errorHandling, messages);
            isCheckable = isCheckable && source.InterfaceElementParentValue.CheckPropertyGetterNotNullErrorHandling(source.InterfaceElementParentValue.InterfaceEntityPartTarget, nameof(source.InterfaceElementParentValue.InterfaceEntityPartTarget), errorHandling, messages);
            // Thrirdly Check Port
            isCheckable = isCheckable && CheckGetPortParentValue(errorHandling, messages);
            isCheckable = isCheckable && CheckPropertyGetterNotNullErrorHandling(PortParentValue, nameof(PortParentValue), errorHandling, messages);
            isCheckable = isCheckable && PortParentValue.CheckGetVirtualDelegationPortPart(errorHandling, messages);
            return isCheckable;
        }

        /// <summary>
        /// Checks whether the current element is a sink
        /// </summary>
        /// <param name="source">Source element of the check</param>
        public bool TryGetIsSink(out bool value, InterfaceElementValue source, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return TryGetIsSink(out value, source, ErrorHandlingEnum.ReturnFalse, messages);
        }

        private bool TryGetIsSink(out bool value, InterfaceElementValue source, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            // IsSink is evaluated only after every reference it uses has passed CheckGetIsSink;
            // otherwise value is false.
            bool result = CheckGetIsSink(source, errorHandling, messages);
            if (result)
            {
                value = this.IsSink(source);
            }
            else
            {
                value = false;
            }
            return result;
        }

        /// <summary>
        /// Returns whether the IntefaceElement is a sink
        /// </summary>
        public bool IsSink(InterfaceElementValue source)
        {
            // Both interface modes are read before branching, so the source must have a resolvable
            // parent interface even when its mode ends up unused.
            var thisInterfaceMode = this.InterfaceElementParentValue.InterfaceEntityPartTarget.InterfaceMode;
            var sourceInterfaceMode = source.InterfaceElementParentValue.InterfaceEntityPartTarget.InterfaceMode;
            // If this element's port has a VirtualDelegationPortPart, only the source's mode
            // matters: a Provided source makes this a sink. Otherwise only this element's own mode
            // matters: any mode other than Provided makes this a sink, whatever the source is.
            if (this.PortParentValue.VirtualDelegationPortPart != null)
            {
                return sourceInterfaceMode == InterfaceClass.Provided;
            }
            else
            {
                return (thisInterfaceMode != InterfaceClass.Provided);
            }
        }
        #endregion //IInterfaceElementValue
    }
}
