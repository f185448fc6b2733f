namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    using System;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;

    /// <summary>
    /// Collection for elements of type <see cref="NamedObjectReference"/> which are
    /// sortable by <see cref="IBaseEntityObject.Order"/>.
    /// </summary>
    [Serializable]
    public class OrderedNamedObjectReferenceList : NamedObjectReferenceList, IOrderedEntityList
    {
        /// <summary>
        /// Initializes a new instance of <see cref="OrderedNamedObjectReferenceList"/>.
        /// </summary>
        /// <param name="connectionGuid">A GUID to identify the connection that owns the list.
        /// <see cref="Guid"/> for more general information about GUIDs.</param>
        public OrderedNamedObjectReferenceList(Guid connectionGuid)
            : base(connectionGuid)
        {
        }

        #region Interface ICopyable

        /// <summary>
        /// Initializes a new instance of <see cref="OrderedNamedObjectReferenceList"/>.
        /// </summary>
        /// <param name="source">The source for copying the single properties (if no default copying)</param>
        /// <param name="copyKind">Deep or shallow copy (one of enum <see cref="CopyKind"/>)</param>
        /// <param name="copyProtocol">It is always necessary in case of deep copy, otherwise it can be null</param>
        protected OrderedNamedObjectReferenceList(OrderedNamedObjectReferenceList source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // The base constructor has already copied the named and plain reference parts, so this
            // switch only handles what this ordered class adds.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    this.InitializeForDeepCopy(source, copyProtocol);
                    break;
                case CopyKind.ShallowCopy:
                    this.InitializeForShallowCopy(source);
                    break;
                // Any value other than deep or shallow throws, matching the base classes, so an
                // unknown kind fails before a copy exists.
                default:
                    string msg = string.Format("{0} is not a valid enum for {1}", copyKind.ToString(), "CopyKind");
                    throw new ArgumentException(msg);
            }
        }

        /// <summary>
        /// See <see cref="ICopyable.DeepCopy(ICopyProtocol)"/>.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // A list already copied in this deep copy returns its recorded copy, so every holder
            // of this list points at one shared copy.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            // This builds the ordered type itself, so the copy keeps its IOrderedEntityList
            // ordering behavior.
            OrderedNamedObjectReferenceList item = new OrderedNamedObjectReferenceList(this, CopyKind.DeepCopy, copyProtocol);
            // The copy is registered with the object mapper only after the constructor chain has
            // finished.
            item.InitializeByORMapper();

            return item;
        }

        #endregion

        /// <summary>
        /// Initialize all object property values that have no default values.
        /// </summary>
        private void Initialize()
        {
        }

        /// <summary>
        /// Initialization of optional members for object construction.
        /// </summary>
        private void InitializeByConstructor()
        {
            this.Initialize();
            this.InternalInitialize();
            // The step runs only when this is the exact runtime type, so a derived type is not
            // initialized twice.
            if (this.GetType() == typeof(OrderedNamedObjectReferenceList))
            {
                this.InitializeSubsettedRolls();
            }
        }

        /// <summary>
        /// Initialization for deep copy.
        /// </summary>
        private void InitializeForDeepCopy(OrderedNamedObjectReferenceList source, ICopyProtocol copyProtocol)
        {
        }

        /// <summary>
        /// Initialization for shallow copy.
        /// </summary>
        private void InitializeForShallowCopy(OrderedNamedObjectReferenceList source)
        {
        }

        /// <summary>
        /// Common Initializations of the item sets that are subsets of another object.
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            base.InitializeSubsettedRolls();
        }

        /// <summary>
        /// Initialize all custom code properties coded by hand (in partial classes).
        /// </summary>
        private void InternalInitialize()
        {
        }

        /// <summary>
        /// See <see cref="ICopyable.ShallowCopy"/>.
        /// </summary>
        public override object ShallowCopy()
        {
            // The shallow path never reads the protocol, so null is passed here.
            OrderedNamedObjectReferenceList item = new OrderedNamedObjectReferenceList(this, CopyKind.ShallowCopy, null);
            item.InitializeByORMapper();
            return item;
        }
    }
}
