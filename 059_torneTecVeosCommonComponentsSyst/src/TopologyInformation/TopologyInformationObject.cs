/*
 * Wraps a named simulation object under a required owner and mirrors the object's name and id. An
 * item is built either from an existing wrapped object or from just a name and id; in the second
 * case the wrapped object stays unset until WriteInformation looks one up or creates one through
 * the factory. ReadInformation copies values from the wrapped object into the item, and
 * WriteInformation pushes the item's name back to it. Whenever a wrapped object is present, it is
 * registered with the factory against this item. Subclasses extend each step through the protected
 * virtual methods.
 */
using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;
using torneTec.Veos.Common.Libraries.VeosObjectModel;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation
{
    internal abstract class TopologyInformationObject<TWrappedObjectType, TInformationObjectOwner> : TopologyInformationObjectBase
        where TWrappedObjectType : INamedSimulationObject
        where TInformationObjectOwner : TopologyInformationObjectBase, ITopologyInformationObject
    {
        private TWrappedObjectType wrappedObject;
        private readonly TInformationObjectOwner owner;

        protected TWrappedObjectType WrappedObject => wrappedObject;

        protected TInformationObjectOwner OwningElement => owner;


        protected TopologyInformationObject(TWrappedObjectType wrappedObject, TInformationObjectOwner owner)
        {
            this.owner = owner;
            this.wrappedObject = wrappedObject;

            if (wrappedObject == null)
            {
                throw new System.ArgumentNullException("wrappedObject");
            }
            if (owner == null)
            {
                throw new System.ArgumentNullException("owner");
            }
            Initialize();
                // We need to perform the initialize at this point since it might be virtual and needs to be in affect at the base point!
            RegisterInstance();
            // Initialize has already applied defaults once, so an override of
            // SetDefaultValuesInternal runs twice during construction: once before registration
            // and once after it.
            SetDefaultValues();
        }

        /// <summary>
        /// Used when no wrapped object exists yet. Name and id come from the caller, the creation
        /// is logged against Root, and RegisterInstance does nothing here because the wrapped
        /// object is still unset.
        /// </summary>
        protected TopologyInformationObject(string name, System.Guid id, TInformationObjectOwner owner)
            : base(name, id)
        {
            if (owner == null)
            {
                throw new System.ArgumentNullException("owner");
            }

            this.owner = owner;
            MergeLog.Instance.ItemCreated(Root, name, id, typeof(TWrappedObjectType).Name);
            Initialize();
                // We need to perform the initialize at this point since it might be virtual and needs to be in affect at the base point!
            RegisterInstance();
            SetDefaultValues();
        }

        /// <summary>
        /// Resets to defaults first. Then, only if a wrapped object exists, refreshes from it,
        /// which re-registers the object and clears the custom attributes.
        /// </summary>
        public void ReadInformation()
        {
            SetDefaultValues();

            if (wrappedObject != null)
            {
                RefreshFromWrappedObject();
            }
        }

        public void WriteInformation()
        {
            MergeLog.Instance.LogRegular(
                "ROOT ITEM {2}: Starting to write target information to target entity {0} with id {1}", Name, Id, Root.Name);
            // With no wrapped object yet, one is fetched or created and then registered, so the
            // update below applies to that object.
            if (wrappedObject == null)
            {
                MergeLog.Instance.CreateNewInstanceForNonPresentTargetObject(this);
                wrappedObject = CreateNewWrappedObject();
                RegisterInstance();
            }
            // This check guards against CreateNewWrappedObject yielding null; in that case nothing
            // is written.
            if (wrappedObject != null)
            {
                UpdateWrappedObject();
            }
        }

        public void SetDefaultValues()
        {
            SetDefaultValuesInternal();
        }

        public void Initialize()
        {
            InitializeInternal();
            SetDefaultValues();
        }

        internal override TopologyInformationObjectBase GetObjectOwner()
        {
            return OwningElement;
        }

        protected virtual void InitializeInternal()
        {}

        /// <summary>
        /// With no wrapped object, the name and id given to the constructor are kept. The Name
        /// setter throws if the wrapped object's name is null or whitespace.
        /// </summary>
        protected virtual void SetDefaultValuesInternal()
        {
            if (WrappedObject != null)
            {
                Name = WrappedObject.Name;
                Id = WrappedObject.Id;
            }
        }

        /// <summary>
        /// Both custom attribute sets are emptied before the name and id are copied again.
        /// </summary>
        protected virtual void RefreshFromWrappedObject()
        {
            RegisterInstance();
            CustomBooleanAttributes.Clear();
            CustomStringAttributes.Clear();

            if (WrappedObject != null)
            {
                Name = WrappedObject.Name;
                Id = WrappedObject.Id;
            }
        }

        /// <summary>
        /// Only the name is written back; the wrapped object's id is left as it is.
        /// </summary>
        protected virtual void UpdateWrappedObject()
        {
            if (WrappedObject != null)
            {
                var target = WrappedObject;
                target.Name = Name;
            }
        }

        /// <summary>
        /// Prefers a target item the factory already holds for this item, and creates one under the
        /// owner only if none is found. The result is registered here, and WriteInformation
        /// registers it once more after this returns.
        /// </summary>
        protected virtual TWrappedObjectType CreateNewWrappedObject()
        {
            var wrappedObject = TopologyInformationObjectFactory.GetExistingTargetItem<TWrappedObjectType>(this);
            if (wrappedObject == null)
            {
                wrappedObject = TopologyInformationObjectFactory.CreateItem<TWrappedObjectType>(owner, this);
            }
            TopologyInformationObjectFactory.RegisterItem(wrappedObject, this);
            return wrappedObject;
        }

        /// <summary>
        /// After this, ReadInformation skips the refresh, and the next WriteInformation looks up or
        /// creates a new object.
        /// </summary>
        protected virtual void InvalidateWrappedObject()
        {
            wrappedObject = default(TWrappedObjectType);
        }

        /// <summary>
        /// Does nothing until a wrapped object is present, so it is safe to call from either
        /// constructor.
        /// </summary>
        private void RegisterInstance()
        {
            if (wrappedObject == null)
            {
                return;
            }
            TopologyInformationObjectFactory.RegisterItem(WrappedObject, this);
        }
    }
}
