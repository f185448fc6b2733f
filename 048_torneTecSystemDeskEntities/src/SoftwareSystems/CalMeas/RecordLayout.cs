/*
 * Models a record layout library element with three enum settings (base type, address mode and
 * indexing kind) and an owned reference to a PackageGroup. Each public property setter calls
 * TrySetX. TrySetX runs CheckSetX, which always requires the element to be writeable and, for the
 * base type, also limits the allowed values. TrySetX calls SetX only if the check passes. SetX
 * ignores unchanged values, writes through the OpenAccessEnhanced accessors and reports the change
 * under the property name. The package group is stored as an ObjectReference owned by this
 * element, so deleting that child clears the link. CreateDomainClassInfo describes the four fields
 * with getter and setter delegates, and the result is built once and cached in a static field.
 */
using System;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
#pragma warning disable 1591

namespace torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas
{
    /// <summary>This class represents the default record layout for characteristic and measurement values.</summary>
	/// <remarks>In general a record layout object specifies how a measurement or characteristic value (white box) is
    ///          represented in memory. In classical ASAM package specifications this is done by the definition of an
    ///          individual record layout and a deposit section that refers to the layout.<br /> In SystemDesk an individual
    ///          record layout will lead to two different record layout objects in the SystemDesk data model. A measurement
    ///          variable or a characteristic value will not "own" a record layout but will have references to default record
    ///          layout object used for itself (and only defines name parts in case of non-default record layouts) and a second
    ///          record layout object that defines the layout for the axis components.<br /> SystemDesk does also support
    ///          dynamic or conditional record layouts which are subject to specific deposit settings or are valid only for axis
    ///          components.
    /// </remarks>
    [Serializable]
    [StandardIcon(typeof(SoftwareSystemsResources), "RecordLayoutIcon")]
    [global::Telerik.OpenAccess.PersistentAttribute()]
    [NotificationDelegation("OwningLibraryFolder", "Namespace")]
    [DomainClassInfo()]
    public sealed partial class RecordLayout : LibraryElement
    {
        /// <summary>
        /// Marked as owned, so the ObjectReference object is a child of this element.
        /// DeletePropertyChild and SetPackageGroup, which passes isOwner true, rely on this.
        /// </summary>
        [NoAutosarImport]
        [NonSynchronized]
        [BaseElement.OwnedEntities]
        private ObjectReference packageGroupReference;
        [NonSynchronized]
        private BaseTypeEnum baseType;
        [NonSynchronized]
        private AddressMode addressMode;
        [NonSynchronized]
        private IndexingKind indexingKind;
        /// <summary>
        /// Shared by every RecordLayout instance. It is filled on the first GetDomainClassInfo call
        /// and then reused.
        /// </summary>
        private static DomainClassInfo staticClassInfo;
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // Compares the child with the reference object, not with the PackageGroup target. On a
            // match the link is cleared and true reports that the child was handled.
            if (child == OpenAccessEnhancedGetpackageGroupReference(this))
            {
                SetPackageGroup(null);
                return true;
            }
            return base.DeletePropertyChild(child);
        }
        [Category("Debug")]
        [UncheckedGetter()]
        [PropertyChangedEvent()]
        [NonSynchronized()]
        public BaseTypeEnum BaseType { get { return OpenAccessEnhancedGetbaseType(this); } set { ElementCheckResult check = this.TrySetBaseType(value); BaseElement.EvaluateResultForException(check); } }

        /// <exclude />
        private void SetBaseType(BaseTypeEnum value)
        {
            // Returns early on an equal value, so no change notification or counter update
            // happens.
            if (OpenAccessEnhancedGetbaseType(this) == value)
                return;
            OpenAccessEnhancedSetbaseType(this, value);
            // Primitive changes use UpdateCounter relevance, while the package group uses
            // Complete.
            UpdateAfterPrimitiveChange("BaseType", SynchronizationRelevanceKind.UpdateCounter);
        }

        ///<exclude />
        public ElementCheckResult TrySetBaseType(BaseTypeEnum value)
        {
            ElementCheckResult result = CheckSetBaseType(value);
            // ElementCheckResult is tested as a bool here. Set runs only on success, and the
            // result is returned either way so callers can inspect the failure.
            if (result)
            {
                SetBaseType(value);
            }
            return result;
        }

        ///<exclude />
        public ElementCheckResult CheckSetBaseType(BaseTypeEnum value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            // The value check runs only if the writeable check has not already failed; &= then
            // combines both outcomes.
            if (!result.IsFalse())
            {
                result &= this.IsRecordLayoutBaseTypeValid(value);
            }
            return result;
        }

        ///<exclude />
        private ElementCheckResult IsRecordLayoutBaseTypeValid(BaseTypeEnum value)
        {
            // Only these eight base types are accepted: unsigned and signed 8, 16 and 32-bit
            // integers, plus float32 and float64. Every other BaseTypeEnum member fails.
            if(value != BaseTypeEnum.uint8 && value != BaseTypeEnum.uint16 && value != BaseTypeEnum.uint32 && value != BaseTypeEnum.sint8 
                && value != BaseTypeEnum.sint16 && value != BaseTypeEnum.sint32 && value != BaseTypeEnum.float32 && value != BaseTypeEnum.float64)
            {
                // Both delegates build their objects lazily, so a message or exception is created
                // only if the caller asks for one.
                GetMessageDelegate messageDelegate = () => new InvalidRecordLayoutBaseTypeMessage(value.ToString());
                GetExceptionDelegate exceptionDelegate = () => new InvalidRecordLayoutBaseTypeException(new InvalidRecordLayoutBaseTypeMessage(value.ToString()));
                return new ElementCheckResult(messageDelegate, exceptionDelegate);
            }
            return ElementCheckResult.Empty;
        }

        [UncheckedGetter()]
        [NonSynchronized()]
        [PropertyChangedEvent()]
        public AddressMode AddressMode { get { return OpenAccessEnhancedGetaddressMode(this); } set { ElementCheckResult check = this.TrySetAddressMode(value); BaseElement.EvaluateResultForException(check); } }
        ///<exclude />
        public ElementCheckResult TrySetAddressMode(AddressMode value)
        {
            ElementCheckResult result = CheckSetAddressMode(value);
            if (result)
            {
                SetAddressMode(value);
            }
            return result;
        }
        /// <exclude />
        internal void SetAddressMode(AddressMode value)
        {
            if (OpenAccessEnhancedGetaddressMode(this) == value)
                return;
            OpenAccessEnhancedSetaddressMode(this, value);
            UpdateAfterPrimitiveChange("AddressMode", SynchronizationRelevanceKind.UpdateCounter);
        }
        ///<exclude />
        public ElementCheckResult CheckSetAddressMode(AddressMode value)
        {
            // Address mode has no value restriction; any AddressMode is accepted on a writeable
            // element.
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }
        [NonSynchronized()]
        [UncheckedGetter()]
        [PropertyChangedEvent()]
        public IndexingKind IndexingKind { get { return OpenAccessEnhancedGetindexingKind(this); } set { ElementCheckResult check = this.TrySetIndexingKind(value); BaseElement.EvaluateResultForException(check); } }
        ///<exclude />
        public ElementCheckResult TrySetIndexingKind(IndexingKind value)
        {
            ElementCheckResult result = CheckSetIndexingKind(value);
            if (result)
            {
                SetIndexingKind(value);
            }
            return result;
        }
        /// <exclude />
        internal void SetIndexingKind(IndexingKind value)
        {
            if (OpenAccessEnhancedGetindexingKind(this) == value)
                return;
            OpenAccessEnhancedSetindexingKind(this, value);
            UpdateAfterPrimitiveChange("IndexingKind", SynchronizationRelevanceKind.UpdateCounter);
        }
        ///<exclude />
        public ElementCheckResult CheckSetIndexingKind(IndexingKind value)
        {
            // As with AddressMode, only writeability is checked for IndexingKind.
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        [UncheckedGetter()]
        [PropertyChangedDelegation("Namespace")]
        public LibraryFolder OwningLibraryFolder
        {
            get
            {
				// A direct cast: a null Namespace yields null, and any namespace that is not a
				// LibraryFolder throws InvalidCastException.
				return (LibraryFolder)Namespace;
            }
        }

        /// <summary>
        /// Parameterless constructor used by the static registration and by both NewInstance
        /// overloads. It does no owner initialisation.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        private RecordLayout ()
        {

        }

        ///<exclude />
        public RecordLayout(string name, Namespace owner) : base(name, owner)
        {
            // Runs owner setup after the base constructor has attached the element to its
            // namespace.
            this.InitializeByConstructor();
        }

        ///<exclude />
        public RecordLayout(Namespace owner) : this(DefaultName(owner, null), owner)
        {

        }

        private RecordLayout(RecordLayout source, ICopyProtocol copyProtocol) : base(source, copyProtocol)
        {
            // Only the three enum fields are copied here. The package group reference is not
            // touched by this constructor.
            this.InitializePrimitivesForCopy(source);
        }

		static private string DefaultName(Namespace owner, string proposalName)
		{
			// proposalName is null for the one caller shown, so the name comes from the owner and
			// the RecordLayoutPrefix resource.
			return Namespace.CreateNewDefaultName(owner, SoftwareSystemsResources.RecordLayoutPrefix, proposalName);
		}

        private void Initialize()
        {
            // Passes the current package group reference to UpdateOwner, read through the enhanced
            // getter.
            UpdateOwner(OpenAccessEnhancedGetpackageGroupReference(this));
        }

        //called in constructors
        private void InitializeByConstructor()
        {
            this.Initialize();
        }

        ///<exclude />
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // If this element was already copied in the same operation, the existing copy is
            // returned. That way an element reached twice maps to one copy.
            if(copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            RecordLayout result = new RecordLayout(this, copyProtocol) ;
            // The copy is finished with InitializeByORMapper instead of InitializeByConstructor.
            result.InitializeByORMapper();
            return result;
        }

        private void InitializePrimitivesForCopy(RecordLayout source)
        {
            // Reads from the source through its enhanced getters, so values not yet loaded in the
            // source are fetched before they are copied.
            OpenAccessEnhancedSetbaseType(this, OpenAccessEnhancedGetbaseType(source));
            OpenAccessEnhancedSetindexingKind(this, OpenAccessEnhancedGetindexingKind(source));
            OpenAccessEnhancedSetaddressMode(this, OpenAccessEnhancedGetaddressMode(source));
        }
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // The enum fields are taken from the source before the base class applies its own
            // shallow update. The cast throws if the source is not a RecordLayout.
            this.InitializePrimitivesForCopy((RecordLayout)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        [UncheckedGetter()]
        [NonSynchronized()]
        [PropertyChangedEvent()]
        public PackageGroup PackageGroup
        {
            get
            {
                return GetPackageGroup();
            }
            set
            {
                ElementCheckResult check = this.TrySetPackageGroup(value);
                BaseElement.EvaluateResultForException(check);
            }
        }

        private ElementCheckResult TrySetPackageGroup(PackageGroup value)
        {
            var checkResult = this.CheckSetPackageGroup(value);
            if(checkResult)
            {
                this.SetPackageGroup(value);
            }
            return checkResult;
        }

        private void SetPackageGroup(PackageGroup value)
        {
            bool isOwner = true;
            // Passes the current reference and a setter lambda, so SetORProperty can replace the
            // stored ObjectReference. A null value clears the group.
            SetORProperty(OpenAccessEnhancedGetpackageGroupReference(this), newOR => OpenAccessEnhancedSetpackageGroupReference(this, newOR), value, isOwner, this, "PackageGroup", SynchronizationRelevanceKind.Complete);
        }

		private ElementCheckResult CheckSetPackageGroup(PackageGroup value)
		{
			return this.CheckIsWriteable();
        }

        private PackageGroup GetPackageGroup()
        {
            // Returns null when there is no reference or CheckGetTarget fails; otherwise the
            // target is cast to PackageGroup. The getter is read up to three times.
            return (OpenAccessEnhancedGetpackageGroupReference(this) == null || !OpenAccessEnhancedGetpackageGroupReference(this).CheckGetTarget()) ? null : (PackageGroup)OpenAccessEnhancedGetpackageGroupReference(this).Target;
        }

        public void RemovePackageGroup(PackageGroup group)
        {
            // Clears the link only if the given group is the current one, compared with ==; any
            // other group leaves it unchanged.
            if (this.PackageGroup == group)
            {
                this.PackageGroup = null;
            }
        }

		static public RecordLayout CreateNew(Namespace owner)
		{
			return new RecordLayout(owner);
		}
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo result = base.CreateDomainClassInfo();
            // Registers the reference under its field name with the OwnedEntities ID, matching the
            // attribute on the field. The enum fields follow as primitive scalars.
            result.AddElementScalarFieldInfo<ObjectReference>("packageGroupReference",
			                                                  ElementScalarFieldGetter_packageGroupReference,
			                                                  ElementScalarFieldSetter_packageGroupReference,
			                                                  BaseElement.OwnedEntitiesAttribute.ID);
            result.AddPrimitiveScalarFieldInfo<BaseTypeEnum>("baseType",
			                                                 PrimitiveScalarFieldGetter_baseType,
                                                             PrimitiveScalarFieldSetter_baseType);
            result.AddPrimitiveScalarFieldInfo<AddressMode>("addressMode",
			                                                PrimitiveScalarFieldGetter_addressMode,
                                                            PrimitiveScalarFieldSetter_addressMode);
            result.AddPrimitiveScalarFieldInfo<IndexingKind>("indexingKind",
			                                                PrimitiveScalarFieldGetter_indexingKind,
                                                            PrimitiveScalarFieldSetter_indexingKind);
			return result;
        }

        /// <summary>
        /// Each of these delegates casts the item to RecordLayout and forwards to the matching
        /// enhanced accessor, so a non-RecordLayout item throws InvalidCastException.
        /// </summary>
        private static ObjectReference ElementScalarFieldGetter_packageGroupReference(IBaseElement item)
        {
		    return OpenAccessEnhancedGetpackageGroupReference((RecordLayout)item);
        }

        private static void ElementScalarFieldSetter_packageGroupReference(IBaseElement item, ObjectReference value)
        {
		    OpenAccessEnhancedSetpackageGroupReference((RecordLayout)item, value);
        }

        private static BaseTypeEnum PrimitiveScalarFieldGetter_baseType(IBaseElement item)
        {
		    return OpenAccessEnhancedGetbaseType((RecordLayout)item);
        }

        private static void PrimitiveScalarFieldSetter_baseType(IBaseElement item, BaseTypeEnum value)
        {
		    OpenAccessEnhancedSetbaseType((RecordLayout)item, value);
        }

        private static AddressMode PrimitiveScalarFieldGetter_addressMode(IBaseElement item)
        {
		    return OpenAccessEnhancedGetaddressMode((RecordLayout)item);
        }

        private static void PrimitiveScalarFieldSetter_addressMode(IBaseElement item, AddressMode value)
        {
		    OpenAccessEnhancedSetaddressMode((RecordLayout)item, value);
        }

        private static IndexingKind PrimitiveScalarFieldGetter_indexingKind(IBaseElement item)
        {
		    return OpenAccessEnhancedGetindexingKind((RecordLayout)item);
        }

        private static void PrimitiveScalarFieldSetter_indexingKind(IBaseElement item, IndexingKind value)
        {
		    OpenAccessEnhancedSetindexingKind((RecordLayout)item, value);
        }


        ///<exclude />
        protected override DomainClassInfo GetDomainClassInfo()
        {
            // Built on the first call and reused afterwards.
            if(staticClassInfo == null)
            {
                staticClassInfo = CreateDomainClassInfo();
            }
            return staticClassInfo;
        }
    
    }   // end of partial class RecordLayout

}	// end of namespace torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas
#pragma warning restore 1591
