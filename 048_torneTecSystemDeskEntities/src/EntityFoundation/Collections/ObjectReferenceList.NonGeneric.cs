namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    using System;
    using System.Collections.Generic;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;

    /// <summary>
    /// List for items of type <see cref="ObjectReference"/>.
    /// </summary>
    [Serializable]
    public partial class ObjectReferenceList : ObjectReferenceListBase<IIdentifiable, ObjectReference>, IObjectReferenceList
    {
        /// <summary>
        /// Initializes a new instance of <see cref="ObjectReferenceList"/>.
        /// </summary>
        /// <param name="connectionGuid">A GUID to identify the connection that owns the list.
        /// <see cref="Guid"/> for more general information about GUIDs.</param>
        public ObjectReferenceList(Guid connectionGuid)
            : base(connectionGuid)
        {
        }

        /// <summary>
        /// Creates a new instance of <see cref="ObjectReference"/>
        /// (factory method) for the given item.
        /// </summary>
        internal override ObjectReference CreateNewReference(IIdentifiable item)
        {
            // Each call builds a fresh ObjectReference that wraps the given item, so two calls for
            // the same item yield two separate references.
            return new ObjectReference(item);
        }

        #region Interface ICopyable

        /// <summary>
        /// Initializes a new instance of <see cref="ObjectReferenceList"/>.
        /// </summary>
        /// <param name="source">The source for copying the single properties (if no default copying)</param>
        /// <param name="copyKind">Deep or shallow copy (one of enum <see cref="CopyKind"/>)</param>
        /// <param name="copyProtocol">It is always necessary in case of deep copy, otherwise it can be null</param>
        protected ObjectReferenceList(ObjectReferenceList source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // The base constructor has already copied its own part from the source, so these steps
            // only add what this class contributes on top of it.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    this.InitializeForDeepCopy(source, copyProtocol);
                    break;
                case CopyKind.ShallowCopy:
                    this.InitializeForShallowCopy(source);
                    break;
                // Any value other than the two known kinds throws, so no half-initialized copy is
                // ever returned.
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
            // The protocol maps each object already copied in this deep copy to its copy, so an
            // object reached twice resolves to the one copy made first.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            // The mapper registration happens only after the constructor chain has fully built the
            // copy, so the mapper never sees a partly built list.
            ObjectReferenceList item = new ObjectReferenceList(this, CopyKind.DeepCopy, copyProtocol);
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
            // The exact type check keeps a subclass from running this step here; the subclass runs
            // it itself, so it happens once per object.
            if (this.GetType() == typeof(ObjectReferenceList))
            {
                this.InitializeSubsettedRolls();
            }
        }

        /// <summary>
        /// Initialization for deep copy.
        /// </summary>
        private void InitializeForDeepCopy(ObjectReferenceList source, ICopyProtocol copyProtocol)
        {
        }

        /// <summary>
        /// Initialization for shallow copy.
        /// </summary>
        private void InitializeForShallowCopy(ObjectReferenceList source)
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
            ObjectReferenceList item = new ObjectReferenceList(this, CopyKind.ShallowCopy, null);
            item.InitializeByORMapper();

            return item;
        }
    }
}
