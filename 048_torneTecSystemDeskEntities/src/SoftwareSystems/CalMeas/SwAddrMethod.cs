using System;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas
{
    [ContextID(101, 720, 325)]
    [ElementTypeName("SwAddrMethod")]
    [StandardIcon(typeof (Properties.SoftwareSystemsProperties.SoftwareSystemsResources), "_031062_16")]
    [IsSearchable]
    [DomainClassInfo]
    [Persistent]
    public partial class SwAddrMethod : TypeElement
    {
        #region Properties

        [NoAutosarImport]
        [NonSynchronized]
        [OwnedEntities]
        private ObjectReference packageGroupReference;

        [UncheckedSetter]
        [UncheckedGetter]
        [NonSynchronized]
        [PropertyChangedEvent]
        public PackageGroup PackageGroup
        {
            get 
            { 
                // A missing reference and a reference whose target cannot be resolved both read as
                // "no package group".
                if (OpenAccessEnhancedGetpackageGroupReference(this) == null || !OpenAccessEnhancedGetpackageGroupReference(this).CheckGetTarget()) 
                {
                    return null;   
                }
                return (PackageGroup)OpenAccessEnhancedGetpackageGroupReference(this).Target;
            }

            set
            {
                // Throws when the element is not writeable, before any change is made to the
                // reference.
                EvaluateResultForException(CheckIsWriteable());
                // The reference object is replaced through a callback rather than mutated in
                // place, so the ORM setter is used and the change is tracked.
                SetORProperty(OpenAccessEnhancedGetpackageGroupReference(this), newOr => OpenAccessEnhancedSetpackageGroupReference(this, newOr), value, true, this,
                              "PackageGroup", SynchronizationRelevanceKind.CompareBefore);
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Ctor is only used by the ObjectMapper. This Ctor does not establish a relation to other objects.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected SwAddrMethod()
        {
        }

        /// <summary>
        /// Creates a new SwAddrMethod with a default name as a child of the given Namespace owner.
        /// </summary>
        public SwAddrMethod(Namespace owner)
            : this(Namespace.CreateNewDefaultName(owner, Properties.SoftwareSystemsProperties.SoftwareSystemsResources.SwAddrMethodPrefix),
                    owner)
        {
        }

        /// <summary>
        /// Creates a new SwAddrMethod with the given name as a child of the given Namespace owner.
        /// </summary>
        /// <param name="name">
        /// The name of the SwAddrMethod for creation.
        /// </param>
        /// <param name="owner">
        /// The owner (Namespace) of this object.
        /// </param>
        public SwAddrMethod(string name, Namespace owner)
            : base(name, owner)
        {
            // Only the constructor path runs this; DeepCopy and ORM loading use
            // InitializeByORMapper instead.
            this.InitializeByConstructor();
        }

        /// <summary>
        /// Constructs a deep copy of the given SwAddrMethod <paramref name="source"/>
        /// using the given <see cref="ICopyProtocol"/> <paramref name="copyProtocol"/>.
        /// Called on DeepCopy by the constructor. Do not call it directly.
        /// </summary>
        /// <param name="source">
        /// The <see cref="SwAddrMethod"/> instance the copy should be established from.
        /// </param>
        /// <param name="copyProtocol">
        /// The <see cref="ICopyProtocol"/> instance that is used in the deep copy.
        /// </param>
        protected SwAddrMethod(SwAddrMethod source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
        }
        #endregion

        #region Implementation

        /// <summary>
        /// Creates a new instance of <see cref="SwAddrMethod"/> with the given owner <see cref="Namespace"/>. 
        /// </summary>
        /// <param name="owner">
        /// The owner <see cref="Namespace"/> for the new SwAddrMethod instance.
        /// </param>
        /// <param name="valueElement">
        /// SwAddrMethodValue element on which the SwAddrMethod instance will be based
        /// </param>
        /// <returns>
        /// The created SwAddrMethod instance that belongs to <paramref name="owner"/>.
        /// </returns>
        internal static SwAddrMethod CreateNew(Namespace owner, SwAddrMethodValue valueElement)
        {
            // The library value's name serves as the base name, so an existing element with that
            // name in the owner gets a unique variant.
            string uniqueName = Namespace.CreateNewDefaultName(owner, valueElement.Name, valueElement.Name);
            SwAddrMethod linkedSwAddrMethod = new SwAddrMethod(uniqueName, owner);
            // The link is set before synchronizing, so the synchronization already sees the value
            // element linked to the new instance.
            valueElement.LibraryElementLink = linkedSwAddrMethod;
            linkedSwAddrMethod.SynchronizeFromValue(valueElement);
            return linkedSwAddrMethod;
        }

        /// <summary>
        /// Performs actions which are necessary for Ctor and ORMapper constructed instances.
        /// </summary>
        private void Initialize()
        {
            // The package group reference is owned ([OwnedEntities]), so its owner is set to this
            // element. At construction it is usually still null.
            this.UpdateOwner(OpenAccessEnhancedGetpackageGroupReference(this));
        }

        /// <summary>
        /// Performs actions which are necessary for Ctor constructed instances only.
        /// Do not invoke any function or setter which reflects into another path of
        /// Initialize(). Otherwise we will reach some quantum state within the ORMapper.
        /// </summary>
        private void InitializeByConstructor()
        {
            // Must stay limited to Initialize(); anything that reaches back into another
            // Initialize() path confuses the ORM state.
            this.Initialize();
        }

        /// <summary>
        /// Gets a value indicating if this object should be visible to the user interface.
        /// </summary>
        [UncheckedGetter]
        [System.ComponentModel.Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Creates a deep copy of this object which is only called by the constructor.
        /// Do not call it directly.
        /// </summary>
        /// <param name="copyProtocol">
        /// The <see cref="ICopyProtocol"/> instance used for deep copying.
        /// </param>
        /// <returns>
        /// The deep copy of this object.
        /// </returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // If the copy protocol contains this instance, we return the established copy and do nothing else.
            if (copyProtocol.Contains(this))
            {
                // Returning the copy already registered keeps shared or cyclic references as one
                // copy instead of duplicating them.
                return copyProtocol[this];
            }

            // We have to pass all our arguments to the copy constructor.
            SwAddrMethod copy = new SwAddrMethod(this, copyProtocol);

            // Establish the O/R-Mapper (OpenAccess) paradigm.
            copy.InitializeByORMapper();

            return copy;
        }

        /// <summary>
        /// Changes to name, author or description only bump the update counter for synchronization.
        /// </summary>
        internal override SynchronizationRelevanceKind UpdateCounterForNameAuthorDescription()
        {
            return SynchronizationRelevanceKind.UpdateCounter;
        }

        /// <summary>
        /// On encountering the specified child, deletes it as a reference or detaches it as a property.
        /// </summary>
        /// <param name="child">The child to be deleted.</param>
        /// <returns>True if the child was successfully deleted or detached.</returns>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // The comparison is by reference identity with the owned ObjectReference, not with the
            // PackageGroup it points to.
            if (child == OpenAccessEnhancedGetpackageGroupReference(this))
            {
                // Clearing goes through the property setter, so the writeable check and change
                // notification still apply.
                this.PackageGroup = null; 
                return true;
            }
            return base.DeletePropertyChild(child);
        }
        #endregion

        #region DomainClassInfo

        /// <summary>
        /// Contains common member informations for the domain model integration.
        /// </summary>
        private static DomainClassInfo staticClassInfo;

        /// <summary>
        /// Creates the class specific DomainClassInfo instance.
        /// </summary>
        /// <returns>
        /// The created instance of DomainClassInfo.
        /// </returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();
            // The field name string must match the private field name exactly; the static
            // constructor also looks it up by name through reflection.
            info.AddElementScalarFieldInfo(
                "packageGroupReference",
                new ElementScalarFieldGetter<ObjectReference>(ElementScalarFieldGetter_packageGroupReference),
                new ElementScalarFieldSetter<ObjectReference>(ElementScalarFieldSetter_packageGroupReference),
                                          OwnedEntitiesAttribute.ID
                               );

            return info;
        }
        private static ObjectReference ElementScalarFieldGetter_packageGroupReference(IBaseElement item)
        {
            return OpenAccessEnhancedGetpackageGroupReference((SwAddrMethod)item);
        }
        private static void ElementScalarFieldSetter_packageGroupReference(IBaseElement item, ObjectReference value)
        {
            OpenAccessEnhancedSetpackageGroupReference((SwAddrMethod)item, value);
        }
        #endregion

#region OpenAccess
        // Added by OpenAccess Enhancer 4.3.11.414
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetpackageGroupReference(global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethod instance) {
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
			if (stateManager != null) {
				// Managed field indices are global across the hierarchy: the base classes take
				// 0..N-1, so this class's only persistent field sits at index N, where N is the
				// inherited count.
				int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
				// Reads through the state manager only while the field is not yet loaded, so the
				// value is fetched lazily; once loaded, or for an unmanaged instance, the plain
				// field is returned.
				if (!stateManager.isLoaded(instance, fieldNo))
					return (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)stateManager.getObjectField(instance, fieldNo, instance.packageGroupReference);
			}
			return instance.packageGroupReference;
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetpackageGroupReference(global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethod instance, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value) {
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
			// A managed instance must route the write through the state manager so the change is
			// tracked; writing the field directly would bypass change tracking.
			if (stateManager != null)
				stateManager.setObjectField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.packageGroupReference, value);
			else
				instance.packageGroupReference = value;
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldIndex) {
            // Subtracting the inherited count maps the global index back to this class's local
            // slot; case 0 is packageGroupReference, and every other index belongs to a base
            // class.
            switch (fieldIndex - OpenAccessEnhancedInheritedFieldCount) {
				case 0: this.packageGroupReference = (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldIndex); break;
				default: base.OpenAccessEnhancedReplaceField(fieldIndex); break;
			}
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldIndex) {
            switch (fieldIndex - OpenAccessEnhancedInheritedFieldCount) {
				case 0: this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldIndex, this.packageGroupReference); break;
				default: base.OpenAccessEnhancedProvideField(fieldIndex); break;
			}
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedCopyField(int fieldIndex) {
			global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethod sourceTyped = (global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethod)this.OpenAccessEnhancedSerializationSource;
			// Slot 0 copies packageGroupReference from the serialization source; every other
			// index falls through to the base.
			switch (fieldIndex - OpenAccessEnhancedInheritedFieldCount) {
				case 0: this.packageGroupReference = sourceTyped.packageGroupReference; break;
				default: base.OpenAccessEnhancedCopyField(fieldIndex); break;
			}
		}
		/// <summary>
		/// This class declares exactly one persistent slot, matching the single entry in
		/// persistentFields.
		/// </summary>
		private static int OpenAccessEnhancedSlotCount = 1;
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static SwAddrMethod() {
			// The inherited count must be taken from the parent before registering, since every
			// field index in this class is offset by it.
			OpenAccessEnhancedInheritedFieldCount = global::torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.LibraryElement.OpenAccessEnhancedGetManagedFieldCount();
			global::System.Reflection.FieldInfo[] persistentFields =  {
				typeof(global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethod).GetField("packageGroupReference", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)
			};
			global::System.Type parentType = typeof(global::torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.LibraryElement);
			// The parent type passed here must match the base class whose field count was read
			// above, or the field indices would not line up.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethod), persistentFields, parentType, new global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethod());
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount() {
			// Subclasses offset their own field indices by this value: the inherited fields plus
			// the one slot declared here.
			return 1 + OpenAccessEnhancedInheritedFieldCount;
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, object oid) {
			// Uses the parameterless ORM constructor, so no Initialize() runs here; the state
			// manager is attached right after.
			global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethod instance = new global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethod();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
			global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethod instance = new global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethod();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone() {
			global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethod clone = (global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethod)base.OpenAccessEnhancedMemberwiseClone();
			return clone;
		}
#endregion
	}
}
