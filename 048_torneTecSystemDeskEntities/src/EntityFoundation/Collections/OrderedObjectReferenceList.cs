namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    using System;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;

    /// <summary>
    /// Collection for elements of type <see cref="ObjectReference"/> which are
    /// sortable by <see cref="IBaseEntityObject.Order"/>.
    /// </summary>
    [Serializable]
    public class OrderedObjectReferenceList : ObjectReferenceList, IOrderedEntityList
    {
        /// <summary>
        /// Initializes a new instance of <see cref="OrderedObjectReferenceList"/>.
        /// </summary>
        /// <param name="connectionGuid">A GUID to identify the connection that owns the list.
        /// <see cref="Guid"/> for more general information about GUIDs.</param>
        public OrderedObjectReferenceList(Guid connectionGuid)
            : base(connectionGuid)
        {
        }

        #region Interface ICopyable

        /// <summary>
        /// Initializes a new instance of <see cref="OrderedObjectReferenceList"/>.
        /// </summary>
        /// <param name="source">The source for copying the single properties (if no default copying)</param>
        /// <param name="copyKind">Deep or shallow copy (one of enum <see cref="CopyKind"/>)</param>
        /// <param name="copyProtocol">It is always necessary in case of deep copy, otherwise it can be null</param>
        protected OrderedObjectReferenceList(OrderedObjectReferenceList source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // The ObjectReferenceList constructor has already handled the source, so this switch
            // only adds the ordered-specific steps.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    this.InitializeForDeepCopy(source, copyProtocol);
                    break;
                case CopyKind.ShallowCopy:
                    this.InitializeForShallowCopy(source);
                    break;
                // Unknown copy kinds throw, so the same rule applies at every level of the
                // hierarchy.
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
            // A list already copied in this deep copy returns its recorded copy instead of a
            // second one, so shared references stay shared.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            // This constructs the ordered type itself, so the copy keeps its IOrderedEntityList
            // ordering behavior.
            OrderedObjectReferenceList item = new OrderedObjectReferenceList(this, CopyKind.DeepCopy, copyProtocol);
            // The copy is registered with the object mapper only after it is fully constructed.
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
            // This step is limited to the exact runtime type, so it runs only once along the
            // inheritance chain.
            if (this.GetType() == typeof(OrderedObjectReferenceList))
            {
                this.InitializeSubsettedRolls();
            }
        }

        /// <summary>
        /// Initialization for deep copy.
        /// </summary>
        private void InitializeForDeepCopy(OrderedObjectReferenceList source, ICopyProtocol copyProtocol)
        {
        }

        /// <summary>
        /// Initialization for shallow copy.
        /// </summary>
        private void InitializeForShallowCopy(OrderedObjectReferenceList source)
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
            OrderedObjectReferenceList item = new OrderedObjectReferenceList(this, CopyKind.ShallowCopy, null);
            item.InitializeByORMapper();
            return item;
        }
    }
}
