namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    using System;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;

    /// <summary>
    /// Represents a collection of <see cref="ExclusiveArea"/> objects.
    /// </summary>
    /// <remarks>
    /// The collection manages an ordered list of unique locked entities.
    /// The collection is ordered by the position value.
    /// The position value is ascending with the index and starting at 0.
    /// Whenever an entity is added to the collection, it can be defined at which index (position) it is inserted.
    /// After a removal of an entity, the remaining positions are re-arranged (ascending).
    /// During removal it checks the particular external entity references which disables removal of the referenced entity.
    /// </remarks>
    [Serializable()]
    public class ExclusiveAreaCollection : SoftwareSystemBaseCollection<ExclusiveArea>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="ExclusiveAreaCollection"/> class.
        /// </summary>
        /// <param name="namespaceContext">
        /// The namespace context used for memory references.
        /// </param>
        public ExclusiveAreaCollection(InternalBehaviourEntity namespaceContext)
            : base(namespaceContext)
        {
            // Registers roles only for this exact type; the collection is not made persistent
            // here.
            this.InitializeByConstructor();
        }

        /// <summary>
        /// Checks if a new <see cref="ExclusiveArea"/> object can be added to the collection.
        /// </summary>
        /// <param name="messages">
        /// Reserved for internal use only.
        /// </param>
        /// <returns>
        /// <see langword="true"/> if this type is added derived from namespace context owner, 
        /// otherwise <see langword="false"/>.
        /// </returns>
        public bool CheckAddNewExclusiveArea(params EntityMessageContainer[] messages)
        {
            return this.CheckAddNewExclusiveArea(ErrorHandlingEnum.Both, messages);
        }
        
        /// <summary>
        /// Checks if a new <see cref="ExclusiveArea"/> object can be added to the collection.
        /// </summary>
        /// <param name="errorHandling">
        /// Determines how error information are returned to the user or at least propagated internally.
        /// </param>
        /// <param name="messages">
        /// Reserved for internal use only.
        /// </param>
        /// <returns>
        /// <see langword="true"/> if this type is added derived from namespace context owner, 
        /// otherwise <see langword="false"/>.
        /// </returns>
        public bool CheckAddNewExclusiveArea(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Whether an area may be added is decided entirely by the base collection.
            return this.CheckAddNew(errorHandling, messages);
        }
        
        /// <summary>
        /// Convenient method to create an entity and add it to the collection.
        /// The method supports collection intialization.
        /// </summary>
        /// <returns>
        /// The new instance of this type is added derived from namespace context owner.
        /// </returns>
        public ExclusiveArea AddNewExclusiveArea()
        {
            return this.AddNew();
        }

        
        /// <summary>
        /// Gets a new instance of <see cref="CollectionOwnedEntity"/> class 
        /// that is a type contained within this instance of the collection, applicable values inialized to default.
        /// The new instance isn't stored in colletion.
        /// </summary>
        /// <returns>
        /// New instance of empty <see cref="CollectionOwnedEntity"/>.
        /// </returns>
        public override ExclusiveArea CreateNew()
        {
            // The new area is named uniquely within the owner and made persistent, but it is not
            // added to this collection; AddNewExclusiveArea does both.
            return new ExclusiveArea((InternalBehaviourEntity)this.NamespaceContext);
        }

        /// <summary>
        ///  Copy constructor.
        /// </summary>
        /// <param name="source">
        ///  The original instance to get copied from.
        /// </param>
        /// <param name="copyKind">
        /// Kind of copying process.
        /// </param>
        /// <param name="copyProtocol">
        /// Stores the information about the copying process. If null,
        ///        then a new CopyProtocol object will be created.
        /// </param>        
        protected ExclusiveAreaCollection(ExclusiveAreaCollection source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // There are no collection fields of its own; this only rejects unknown CopyKind
            // values.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    break;
                case CopyKind.ShallowCopy:
                    break;
                default:
                    string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
        }

        /// <summary>
        /// Creates a deep copy of the collection and initializes its ORMapper objects.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            ExclusiveAreaCollection copy = new ExclusiveAreaCollection(this, CopyKind.DeepCopy, copyProtocol);

            // Initialization must run for each new copy, because the copy constructor skips the
            // normal constructor setup.
            copy.InitializeByORMapper();
            return copy;
        }
        private void InitializeByConstructor()
        {
            if (this.GetType() == typeof(ExclusiveAreaCollection))
            {
                this.InitializeSubsettedRolls();
            }
        }

        /// <summary>
        /// Returns a copy of the collection using the <see cref="CopyKind.ShallowCopy"/> option.
        /// Make sure that the ORMapper objects get initialized properly.
        /// </summary>
        public override object ShallowCopy()
        {
            ExclusiveAreaCollection copy = new ExclusiveAreaCollection(this, CopyKind.ShallowCopy, null);
             
            // Make sure the ORMapper objects are initialized!
            copy.InitializeByORMapper();
            return copy;
        }
    }
}
