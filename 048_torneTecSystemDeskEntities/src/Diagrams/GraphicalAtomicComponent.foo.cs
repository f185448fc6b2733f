/*
 * Represents an atomic software component on a diagram, storing its part and type references in
 * the base class's SoftwareComponentPart and SoftwareComponentType rather than in fields of its
 * own. Reads and writes of these references pass through layered checks: a Try method calls a
 * CheckGet or CheckSet chain, and only if that passes does it call the matching Get or Set method.
 * On a composition value diagram the element also resolves its component value by looking the
 * target part up in the diagram's value context. Copies are made either deeply through a copy
 * protocol or shallowly, and both the constructors and the mapper initialization finish setup
 * through shared Initialize helpers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Linq;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.Diagrams
{
    /// <summary>
    ///   Represents a graphical component element in a composition diagram.
    /// </summary>
    [Serializable]
    [NotificationDelegation("AtomicSoftwareComponentPart", "SoftwareComponentPart")]
    [NotificationDelegation("AtomicSoftwareComponentType", "SoftwareComponentType")]
    public class GraphicalAtomicComponent : GraphicalComponent
    {
        /// <summary>
        /// These keys end in "Gui" and so differ from the property names passed to
        /// NotifyPropertyChanged; the ThrowException branch of each check method removes the entry
        /// under this key from PropertyErrorMessages before checking again.
        /// </summary>
        private const string AtomicSoftwareComponentPartPropertyName = "AtomicSoftwareComponentPartGui";
        private const string AtomicSoftwareComponentTypePropertyName = "AtomicSoftwareComponentTypeGui";

        /// <summary>
        /// Each of the three placement constructors upcasts the atomic part or type to the base
        /// entity type that the base constructor accepts, then passes true so the new element is
        /// made persistent.
        /// </summary>
        internal GraphicalAtomicComponent(AtomicSoftwareComponentPart componentPart, PointF position, GraphicalCompositionTypeDiagram owner)
            : base((SoftwareComponentPart)componentPart, position, owner)
        {
            InitializeByConstructor(true);
        }

        internal GraphicalAtomicComponent(AtomicSoftwareComponentType componentType, PointF position, GraphicalComponentTypeDiagram owner)
            : base((SoftwareComponentType)componentType, position, owner)
        {
            InitializeByConstructor(true);
        }

        internal GraphicalAtomicComponent(AtomicSoftwareComponentPart componentPart, PointF position, GraphicalComponentTypeDiagram owner)
            : base((SoftwareComponentPart)componentPart, position, owner)
        {
            InitializeByConstructor(true);
        }

        /// <summary>
        /// The copy constructors leave persistence to the caller through makePersistent; the offset
        /// variant passes offset on to the base copy constructor.
        /// </summary>
        internal GraphicalAtomicComponent(GraphicalAtomicComponent originalObject, bool makePersistent)
            : base(originalObject)
        {
            InitializeByConstructor(makePersistent);
        }

        internal GraphicalAtomicComponent(GraphicalAtomicComponent originalObject, PointF offset, bool makePersistent)
            : base(originalObject, offset)
        {
            InitializeByConstructor(makePersistent);
        }

        /// <summary>
        /// Gets the corresponding atomic software component value instance when the parent graphical composition type diagram is a graphical value diagram.
        /// </summary>
        public override SoftwareComponentValue SoftwareComponentValue
        {
            // NoErrorHandling makes a failed check return null instead of reporting or throwing,
            // so callers must handle a null value.
            get
            {
                if (this.CheckGetSoftwareComponentValue(ErrorHandlingEnum.NoErrorHandling, null))
                {
                    GraphicalCompositionValueDiagram valueDiagram = (GraphicalCompositionValueDiagram)this.Diagram;
                    // The cast to IEntityValueCollection selects the indexer that is keyed by
                    // AtomicSoftwareComponentPart, and the target part is that key.
                    return ((IEntityValueCollection<AtomicSoftwareComponentValue, AtomicSoftwareComponentPart>)valueDiagram.CompositionValueContext.AtomicSoftwareComponentValues)[this.AtomicSoftwareComponentPartTarget];
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// The two unguarded checks (part reference at 78, Diagram null at 96) each run no matter
        /// what failed earlier, while the guarded checks at 87 and 105 and the context check run
        /// only while success is still true. For example, with a null part reference and a null
        /// Diagram, both of those errors are handled, and the target check and the diagram-type
        /// check are skipped.
        /// </summary>
        public override bool CheckGetSoftwareComponentValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            // The || short-circuits, so CheckGetTarget is never called on a null reference. The
            // property getter itself yields null when its own checks fail.
            if (AtomicSoftwareComponentPart == null || !AtomicSoftwareComponentPart.CheckGetTarget(errorHandling, messages))
            {
                success &= DoErrorHandlingGetter(
                    "ContainedEntity",
                    string.Format(torneTec.SystemDesk.Entities.Properties.DiagramsProperties.DiagramsResources.ComponentObjectReferenceNotAliveErrorProviderString, this),
                    null,
                    errorHandling,
                    messages);
            }
            // A live reference can still produce a null target, because
            // AtomicSoftwareComponentPartTarget uses "as" and returns null for a target of any
            // other type.
            if (success && AtomicSoftwareComponentPartTarget == null)
            {
                success &= DoErrorHandlingGetter(
                    "ContainedEntity",
                    string.Format(torneTec.SystemDesk.Entities.Properties.DiagramsProperties.DiagramsResources.ComponentObjectReferenceNotAvailableErrorProviderString, this),
                    null,
                    errorHandling,
                    messages);
            }
            if (Diagram == null)
            {
                success &= DoErrorHandlingGetter(
                    "ContainedEntity",
                    string.Format(torneTec.SystemDesk.Entities.Properties.DiagramsProperties.DiagramsResources.DiagramReferenceNotAliveErrorProviderString, this),
                    null,
                    errorHandling,
                    messages);
            }
            // Only a GraphicalCompositionValueDiagram carries a CompositionValueContext, so any
            // other diagram type ends the check here.
            if (success && !(Diagram is GraphicalCompositionValueDiagram))
            {
                success &= DoErrorHandlingGetter(
                    "ContainedEntity",
                    string.Format(torneTec.SystemDesk.Entities.Properties.DiagramsProperties.DiagramsResources.GraphicalElementRepresentsNoValue, this),
                    null,
                    errorHandling,
                    messages);
            }

            if (success)
            {
                // This cast cannot fail, because success is still true only if the type test at
                // 105 passed.
                GraphicalCompositionValueDiagram valueDiagram = (GraphicalCompositionValueDiagram)this.Diagram;
                success &= valueDiagram.CheckGetCompositionValueContext(messages);
            }
            return success;
        }

        #region constructors

        /// <summary>
        /// This constructor runs only Initialize. InternalInitialize and the subsetted-role setup
        /// live in InitializeByORMapper, which this constructor does not call.
        /// </summary>
        public GraphicalAtomicComponent(ORInitialize init)
            : base(init)
        {
            Initialize();
        }

        protected GraphicalAtomicComponent(GraphicalAtomicComponent source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            string message;
            // Both copy branches call initializers that are currently empty. Any other CopyKind
            // throws ArgumentException after the base copy constructor has already run.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    InitializeForDeepCopy(source, copyProtocol);
                    break;
                case CopyKind.ShallowCopy:
                    InitializeForShallowCopy(source);
                    break;
                default:
                    message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
        }

        #endregion constructors

        #region object properties

        /// <summary>
        /// The getter hides check failures by returning null. The private setter discards the bool
        /// from TrySet, so a rejected value leaves the old reference in place without any signal.
        /// </summary>
        [Category("Debug")]
        public ObjectReference AtomicSoftwareComponentPart
        {
            get
            {
                ObjectReference value;
                this.TryGetAtomicSoftwareComponentPart(out value, ErrorHandlingEnum.NoErrorHandling);
                return value;
            }
            private set
            {
                this.TrySetAtomicSoftwareComponentPart(value, ErrorHandlingEnum.NoErrorHandling);
            }
        }

        [Category("Debug")]
        public AtomicSoftwareComponentPart AtomicSoftwareComponentPartTarget
        {
            get
            {
                ObjectReference value;
                this.TryGetAtomicSoftwareComponentPart(out value, ErrorHandlingEnum.NoErrorHandling);
                // Null covers two cases: the check chain failed, or the reference points to
                // something that is not an AtomicSoftwareComponentPart.
                return value == null ? null : value.Target as AtomicSoftwareComponentPart;
            }
        }

        [Category("Debug")]
        public ObjectReference AtomicSoftwareComponentType
        {
            // This works the same way as the part reference, but goes through the type check chain
            // and SoftwareComponentType.
            get
            {
                ObjectReference value;
                this.TryGetAtomicSoftwareComponentType(out value, ErrorHandlingEnum.NoErrorHandling);
                return value;
            }
            private set
            {
                this.TrySetAtomicSoftwareComponentType(value, ErrorHandlingEnum.NoErrorHandling);
            }
        }

        [Category("Debug")]
        public AtomicSoftwareComponentType AtomicSoftwareComponentTypeTarget
        {
            get
            {
                ObjectReference value;
                this.TryGetAtomicSoftwareComponentType(out value, ErrorHandlingEnum.NoErrorHandling);
                // Null when the type checks fail or when the target is not an
                // AtomicSoftwareComponentType.
                return value == null ? null : value.Target as AtomicSoftwareComponentType;
            }
        }

        #endregion object properties

        #region check methods

        // ---- CheckPropertyName ----   
        private bool CheckAtomicSoftwareComponentPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            // Because result starts as true, the outcome is decided entirely by the internal hook,
            // which currently returns true.
            result = result && InternalCheckAtomicSoftwareComponentPart(errorHandling, messages);
            return result;
        }

        // ---- CheckPropertyName ----   
        private bool CheckAtomicSoftwareComponentType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            result = result && InternalCheckAtomicSoftwareComponentType(errorHandling, messages);
            return result;
        }

        public bool CheckGetAtomicSoftwareComponentPart(params EntityMessageContainer[] messages)
        {
            // The public overload always uses ProvideErrorInfo; only internal callers can choose
            // NoErrorHandling or ThrowException.
            return CheckGetAtomicSoftwareComponentPart(ErrorHandlingEnum.ProvideErrorInfo, messages);
        }

        internal bool CheckGetAtomicSoftwareComponentPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ThrowException)
            {
                this.PropertyErrorMessages.Remove(GraphicalAtomicComponent.AtomicSoftwareComponentPartPropertyName);
            }

            // The order is this class's own check, then the base get check, then the internal
            // hook. Each && stops at the first failure, so later checks add no messages once one
            // has failed.
            bool result = CheckAtomicSoftwareComponentPart(errorHandling, messages);
            result = result && CheckGetSoftwareComponentPart(errorHandling, messages);
            result = result && InternalCheckGetAtomicSoftwareComponentPart(errorHandling, messages);
            return result;
        }

        public bool CheckGetAtomicSoftwareComponentType(params EntityMessageContainer[] messages)
        {
            return CheckGetAtomicSoftwareComponentType(ErrorHandlingEnum.ProvideErrorInfo, messages);
        }

        internal bool CheckGetAtomicSoftwareComponentType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ThrowException)
            {
                this.PropertyErrorMessages.Remove(GraphicalAtomicComponent.AtomicSoftwareComponentTypePropertyName);
            }

            // This is the same three-stage chain as the part getter, applied to the type reference
            // and the base CheckGetSoftwareComponentType.
            bool result = CheckAtomicSoftwareComponentType(errorHandling, messages);
            result = result && CheckGetSoftwareComponentType(errorHandling, messages);
            result = result && InternalCheckGetAtomicSoftwareComponentType(errorHandling, messages);
            return result;
        }

        public bool CheckSetAtomicSoftwareComponentPart(ObjectReference value, params EntityMessageContainer[] messages)
        {
            return CheckSetAtomicSoftwareComponentPart(value, ErrorHandlingEnum.ProvideErrorInfo, messages);
        }

        internal bool CheckSetAtomicSoftwareComponentPart(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ThrowException)
            {
                this.PropertyErrorMessages.Remove(GraphicalAtomicComponent.AtomicSoftwareComponentPartPropertyName);
            }

            // Writability is checked first, so setting a value on a read-only element fails before
            // the value is inspected. The base CheckSetSoftwareComponentPart is the first step
            // that looks at the value itself.
            bool result = CheckIsWriteable(errorHandling, messages);
            result = result && CheckAtomicSoftwareComponentPart(errorHandling, messages);
            result = result && CheckSetSoftwareComponentPart(value, errorHandling, messages);
            result = result && InternalCheckSetAtomicSoftwareComponentPart(value, errorHandling, messages);
            return result;
        }

        public bool CheckSetAtomicSoftwareComponentType(ObjectReference value, params EntityMessageContainer[] messages)
        {
            return CheckSetAtomicSoftwareComponentType(value, ErrorHandlingEnum.ProvideErrorInfo, messages);
        }

        internal bool CheckSetAtomicSoftwareComponentType(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ThrowException)
            {
                this.PropertyErrorMessages.Remove(GraphicalAtomicComponent.AtomicSoftwareComponentTypePropertyName);
            }

            // This mirrors the part setter chain: writability, then the type check, then base
            // value validation, then the internal hook.
            bool result = CheckIsWriteable(errorHandling, messages);
            result = result && CheckAtomicSoftwareComponentType(errorHandling, messages);
            result = result && CheckSetSoftwareComponentType(value, errorHandling, messages);
            result = result && InternalCheckSetAtomicSoftwareComponentType(value, errorHandling, messages);
            return result;
        }

        #endregion check methods

        /// <summary>
        /// If this object has already been copied under the same protocol, the earlier copy is
        /// returned and no second copy is built. A new copy is finished with InitializeByORMapper,
        /// the same path used for mapper-loaded objects, not with InitializeByConstructor, so it is
        /// not made persistent here.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            else
            {
                GraphicalAtomicComponent copiedObject = new GraphicalAtomicComponent(this, CopyKind.DeepCopy, copyProtocol);
                copiedObject.InitializeByORMapper();
                return copiedObject;            
            }
        }

        // ---- GetPropertyName ----   
        private ObjectReference GetAtomicSoftwareComponentPart()
        {
            // The atomic part is only a view of the base SoftwareComponentPart, so a write through
            // either name is seen by both.
            return this.SoftwareComponentPart;
        }

        // ---- GetPropertyName ----   
        private ObjectReference GetAtomicSoftwareComponentType()
        {
            return this.SoftwareComponentType;
        }

        private void Initialize()
        {
        }

        private void InitializeByConstructor(bool makePersistent)
        {
            Initialize();
            InternalInitialize();
            // The exact-type test skips subsetted-role setup and persistence when the constructing
            // object is a derived type. Persistence comes last, after every initialization step
            // has run.
            if (GetType() == typeof(GraphicalAtomicComponent))
            {
                InitializeSubsettedRolls();
            }
            if (makePersistent && GetType() == typeof(GraphicalAtomicComponent))
            {
                MakePersistent();
            }
        }

        public override void InitializeByORMapper()
        {
            // This runs after the base mapper initialization and matches InitializeByConstructor
            // except for persistence, which a loaded object does not need.
            base.InitializeByORMapper();
            InternalInitialize();
            if (GetType() == typeof(GraphicalAtomicComponent))
            {
                InitializeSubsettedRolls();
            }
        }

        private void InitializeForDeepCopy(GraphicalAtomicComponent source, ICopyProtocol copyProtocol)
        {
        }

        private void InitializeForShallowCopy(GraphicalAtomicComponent source)
        {
        } // InitializeForShallowCopy

        protected override void InitializeSubsettedRolls()
        {
            // The override adds nothing yet and only passes the call to the base.
            base.InitializeSubsettedRolls();
        }

        // ---- InternalCheckPropertyName ----   
        private bool InternalCheckAtomicSoftwareComponentPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // All six internal check hooks return true, so the check chains currently depend only
            // on CheckIsWriteable and the base class checks.
            return true;
        }

        // ---- InternalCheckPropertyName ----   
        private bool InternalCheckAtomicSoftwareComponentType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        // ---- InternalCheckPropertyName ----   
        internal bool InternalCheckGetAtomicSoftwareComponentPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        // ---- InternalCheckPropertyName ----   
        internal bool InternalCheckGetAtomicSoftwareComponentType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        // ---- InternalCheckPropertyName ----   
        internal bool InternalCheckSetAtomicSoftwareComponentPart(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        // ---- InternalCheckPropertyName ----   
        internal bool InternalCheckSetAtomicSoftwareComponentType(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        // ---- InternalInitialize ----
        private void InternalInitialize()
        {
        }

        // ---- SetPropertyName ----   
        internal void SetAtomicSoftwareComponentPart(ObjectReference value)
        {
            // The comparison uses ObjectReference's != operator. When the value is equal, both the
            // store and the change notification are skipped, so setting the same value twice
            // raises the event at most once.
            if (SoftwareComponentPart != value)
            {
                this.SoftwareComponentPart = value;
                // The notified name is the atomic one; the class-level NotificationDelegation
                // attribute pairs it with SoftwareComponentPart.
                NotifyPropertyChanged("AtomicSoftwareComponentPart");
            }
        }

        // ---- SetPropertyName ----   
        internal void SetAtomicSoftwareComponentType(ObjectReference value)
        {
            if (SoftwareComponentType != value)
            {
                this.SoftwareComponentType = value;
                NotifyPropertyChanged("AtomicSoftwareComponentType");
            }
        }

        public override object ShallowCopy()
        {
            // A shallow copy has no copy protocol, so null is passed. InitializeShallowCopy then
            // runs with the source after the copy constructor has finished.
            GraphicalAtomicComponent copiedObject = new GraphicalAtomicComponent(this, CopyKind.ShallowCopy, null);
            copiedObject.InitializeShallowCopy(this);
            return copiedObject;                      
        }

        // ---- TryGetPropertyName ----   
        private bool TryGetAtomicSoftwareComponentPart(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            // On failure, value is set to null and the method returns false. The NoErrorHandling
            // property getters rely on this to yield null instead of throwing.
            if (CheckGetAtomicSoftwareComponentPart(errorHandling, messages))
            {
                value = GetAtomicSoftwareComponentPart();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }

        // ---- TryGetPropertyName ----   
        public bool TryGetAtomicSoftwareComponentPart(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return TryGetAtomicSoftwareComponentPart(out value, ErrorHandlingEnum.ProvideErrorInfo, messages);
        }

        // ---- TryGetPropertyName ----   
        private bool TryGetAtomicSoftwareComponentType(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckGetAtomicSoftwareComponentType(errorHandling, messages))
            {
                value = GetAtomicSoftwareComponentType();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }

        // ---- TryGetPropertyName ----   
        public bool TryGetAtomicSoftwareComponentType(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return TryGetAtomicSoftwareComponentType(out value, ErrorHandlingEnum.ProvideErrorInfo, messages);
        }

        // ---- TrySetPropertyName ----   
        private bool TrySetAtomicSoftwareComponentPart(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            // The setter runs only after the whole CheckSet chain passes, so a failed check leaves
            // the stored reference and its notifications untouched.
            if (CheckSetAtomicSoftwareComponentPart(value, errorHandling, messages))
            {
                SetAtomicSoftwareComponentPart(value);
            }
            else
            {
                result = false;
            }
            return result;
        }

        // ---- TrySetPropertyName ----   
        private bool TrySetAtomicSoftwareComponentPart(ObjectReference value, params EntityMessageContainer[] messages)
        {
            // This private overload defaults to ProvideErrorInfo, unlike the property setter,
            // which passes NoErrorHandling.
            return TrySetAtomicSoftwareComponentPart(value, ErrorHandlingEnum.ProvideErrorInfo, messages);
        }

        // ---- TrySetPropertyName ----   
        private bool TrySetAtomicSoftwareComponentType(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            // Type writes follow the same check-then-set rule as part writes, and nothing changes
            // when a check fails.
            if (CheckSetAtomicSoftwareComponentType(value, errorHandling, messages))
            {
                SetAtomicSoftwareComponentType(value);
            }
            else
            {
                result = false;
            }
            return result;
        }

        // ---- TrySetPropertyName ----   
        private bool TrySetAtomicSoftwareComponentType(ObjectReference value, params EntityMessageContainer[] messages)
        {
            // This is the ProvideErrorInfo convenience overload for type writes, and it is private
            // like its part counterpart.
            return TrySetAtomicSoftwareComponentType(value, ErrorHandlingEnum.ProvideErrorInfo, messages);
        }
    }
}
