using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using Core = torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Core
{
    public partial class EcuConfigurationContainer
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="init">The initialization object of the OR mapper.</param>
        public EcuConfigurationContainer(ORInitialize init)
            : base(init)
        {
            // Creates the lists only. InitializeByORMapper registers the add-check and the
            // owned-entity lists once loading has finished.
            Initialize();
        }

        #endregion Constructor

        #region ORMapper

        /// <summary>
        /// Initializes internal varibles after object has been loaded by direct access to DB.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            // Must run after base initialisation, because the lists it hooks must already exist.
            InternalInitialize();
            //Initialize roll
            if (GetType() == typeof(EcuConfigurationContainer))
            {
                InitializeSubsettedRolls();
            }
        }

        #endregion ORMapper

        #region Protected Methods

        #region Copy

        /// <summary>
        /// Takes over the primitive values of the given source entity.
        /// </summary>
        /// <param name="sourceEntity">The entity whose values are taken over.</param>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            // Takes over this class's primitives before the base class updates its own state.
            InitializePrimitivesForCopy((EcuConfigurationContainer)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        private void InitializeForDeepCopy(EcuConfigurationContainer source, ICopyProtocol copyProtocol)
        {
        }

        private void InitializeForShallowCopy(EcuConfigurationContainer source)
        {
        }

        #endregion Copy

        #endregion Protected Methods

        #region Private Methods

        private void Initialize()
        {
            this.parameterValues = new EntityList<ParameterValue>();
            
            this.subContainers = new EntityList<EcuConfigurationContainer>();
            
            // The list is created with a fixed Guid, and every instance uses the same value.
            this.referenceValues = new NamedObjectReferenceList(
                    // ReSharper disable RedundantGuidCreation
                    new System.Guid("{C5055AF3-2795-4763-915A-62C1A4CC8CD9}"));
                    // ReSharper restore RedundantGuidCreation
        }

        private void InitializeByConstructor()
        {
            Initialize();
            // Initialize must come first, because the add-check hooks subContainers.
            InternalInitialize();
            //Initialize roll
            if (GetType() == typeof(EcuConfigurationContainer))
            {
                InitializeSubsettedRolls();
            }
            //Initialize Classid and creation date:
            if (GetType() == typeof(EcuConfigurationContainer))
            {
                MakePersistent();
            }
        }

        #region Copy

        /// <summary>
        /// Initializes primitive values during DeepCopy operation.
        /// </summary>
        /// <param name="source"><see cref="EcuConfigurationContainer"></see> object to be deep copied.</param>
        private void InitializePrimitivesForCopy(EcuConfigurationContainer source)
        {
            // Only the supported flag is a primitive of this class, so copies keep the same
            // browser visibility.
            this.isSupportedBySystemDesk = source.isSupportedBySystemDesk;
}
        /// <summary>
        /// Initializes the neccessary parent-child UnionMembers for either DeepCopy or ShallowCopy.
        /// Additionally, if there are inherited Entities, UnionMembers for those Entities will also be registered.
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            ((IReadOnlyUnionEntityList<HierarchicallyEntity>)this.OwnedEntities).RegisterEntityList(parameterValues);
            ((IReadOnlyUnionEntityList<NamedEntity>)this.OwnedMembers).RegisterEntityList(subContainers);
            ((IReadOnlyUnionEntityList<HierarchicallyEntity>)this.OwnedEntities).RegisterEntityList(referenceValues);
            // This class's lists are registered before the base class registers its own members.
            base.InitializeSubsettedRolls();
        }
        #endregion Copy

        #endregion Private Methods
        
    }
}
