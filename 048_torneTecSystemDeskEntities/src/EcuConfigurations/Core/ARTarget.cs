using System;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Core
{
    /// <summary>
    /// Class target for the specified object
    /// </summary>
    [Serializable]
    [ContextID(101, 1020, 21)]
    [ElementTypeName("AUTOSAR Target")]
    [DomainClassInfo]
    [Telerik.OpenAccess.Persistent]
    public sealed class ARTarget : BaseElement
    {
        private string targetPath;
        private string targetType;
        [OwnedEntities]
        private ObjectReference targetObject;

        private static DomainClassInfo staticClassInfo;

        #region C'tors

        /// <summary>
        /// Creates a new ARTarget for the given owner
        /// </summary>
        /// <param name="owner">The owner of the new ARTarget</param>
        public static ARTarget CreateNew(ReferenceValue owner)
        {
            return new ARTarget(owner);
        }

        /// <summary>
        /// ARTarget copy constructor that allows a readonly source object
        /// </summary>
        /// <param name="source">The source object to be copied</param>
        ///<param name="copyProtocol">A protocol that holds information of all elements that have already been copied so far and allows to copy internal references</param>
        private ARTarget(ARTarget source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // The linked reference is deep copied through the same protocol, so a reference to an
            // element that is copied in the same operation can point to the copy rather than the
            // source.
            if(source.targetObject != null)
                targetObject = source.targetObject.DeepCopy(copyProtocol) as ObjectReference;
            // Primitive fields are copied after the reference so the new entity holds the source's
            // stored path and type even when a linked object overrides the visible path.
            InitializePrimitivesForCopy(source);
            // The copied reference must be re-owned by the new entity; otherwise it would still
            // report the source ARTarget as its owner.
            UpdateOwnerAfterCopy(targetObject);
        }

        /// <summary>
        /// This constructor is only for ORMapper purposes and not visible to the user
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private ARTarget()
        {
        }

        /// <summary>
        /// Only ORMapper purposes
        /// </summary>
        /// <param name="owner">The owner of the new ARTarget</param>
        private ARTarget(ReferenceValue owner)
            : base(owner)
        {
        }
        #endregion

        /// <summary>
        /// Implementation of the own interface(IBaseElement)
        /// </summary>
        /// <param name="child">Property child to be deleted</param>
        /// <returns>True if the child was removed</returns>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // Only the owned reference is handled here; any other child is left to the base class.
            // After removal the path falls back to the stored targetPath.
            if (ReferenceEquals(child, targetObject))
            {
                targetObject = null;
                return true;
            }
            // Forward to b'class
            return base.DeletePropertyChild(child);
        }

        #region TargetPath
        /// <summary>
        /// Checks whether the TargetPath can be set
        /// </summary>
        /// <param name="value">Path of the TargetObject</param>
        /// <returns>Result of the check</returns>
        public ElementCheckResult CheckSetTargetPath(String value)
        {
            // Both writeability and length are checked; the length limit matches the database
            // column size, so a longer string would not fit the persisted field.
            return CheckIsWriteable()
                && ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeLarger);
        }

        /// <summary>
        /// Sets the TargetPath without performing any check and without throwing an exception
        /// </summary>
        /// <param name="value">Path of the TargetObject</param>
        internal void SetTargetPath(String value)
        {
            if (targetPath != value)
            {
                targetPath = value;
                // Change notification and marking the owner as modified happen only when the value
                // actually differs, so assigning the same string twice raises no event and leaves
                // the owner unmodified.
                NotifyPropertyChanged("TargetPath");
                ((ReferenceValue)Owner).MarkAsModified();
            }
        }

        /// <summary>
        /// Sets the TargetPath after performing all checks and returns the check result
        /// </summary>
        /// <param name="value">Path of the TargetObject</param>
        /// <returns>Result of all checks</returns>
        public ElementCheckResult TrySetTargetPath(String value)
        {
            ElementCheckResult checkResult = CheckSetTargetPath(value);
            if (checkResult)
            {
                SetTargetPath(value);
            }
            return checkResult;
        }

        /// <summary>
        /// Gets or sets the TargetPath
        /// </summary>
        /// <example>Example of property usage:<code lang="cs">
        /// // The following example reads the TargetPath
        /// string value = target.TargetPath;
        /// </code></example>
        [PropertyChangedEvent()]
        [UncheckedGetter]
        public String TargetPath
        {
            get
            {
                // A resolvable linked object always wins over the stored path, so the stored path
                // is only the fallback when no object is linked or its reference cannot be
                // resolved. Setting TargetPath while an object is linked stores the value but has
                // no visible effect until the link is removed.
                if (TargetObject != null)
                {
                    return TargetObject.QualifiedName.FullPath;
                }
                return targetPath;
            }
            set
            {
                // The property setter turns a failed check into an exception, whereas
                // TrySetTargetPath returns the failed result without throwing.
                ElementCheckResult checkResult = TrySetTargetPath(value);
                EvaluateResultForException(checkResult);
            }
        }
        #endregion

        #region TargetType

        /// <summary>
        /// Checks whether the TargetType can be set
        /// </summary>
        /// <param name="value">Type of the TargetObject</param>
        /// <returns>Result of the check</returns>
        public ElementCheckResult CheckSetTargetType(String value)
        {
            return CheckIsWriteable()
                && ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeLarger);
        }

        /// <summary>
        /// Sets the TargetType without performing any check and without throwing an exception
        /// </summary>
        /// <param name="value">Type of the TargetObject</param>
        internal void SetTargetType(String value)
        {
            if (targetType != value)
            {
                targetType = value;
                NotifyPropertyChanged("TargetType");
                ((ReferenceValue)Owner).MarkAsModified();
            }
        }

        /// <summary>
        /// Sets the TargetType after performing all checks and returns the check result
        /// </summary>
        /// <param name="value">Type of the TargetObject</param>
        /// <returns>Result of all checks</returns>
        public ElementCheckResult TrySetTargetType(String value)
        {
            ElementCheckResult checkResult = CheckSetTargetType(value);
            if (checkResult)
            {
                SetTargetType(value);
            }
            return checkResult;
        }

        /// <summary>
        /// Gets or sets the TargetType.
        /// </summary>
        /// <example>Example of property usage:<code lang="cs">
        /// // The following example reads and writes the TargetType
        /// string value = target.TargetType;
        /// target.TargetType = value;
        /// </code></example>
        [PropertyChangedEvent()]
        [UncheckedGetter]
        public String TargetType
        {
            get
            {
                return targetType;
            }
            set
            {
                ElementCheckResult checkResult = TrySetTargetType(value);
                EvaluateResultForException(checkResult);
            }
        }

        #endregion

        #region TargetObject
        /// <summary>
        /// Gets or sets the TargetObject.
        /// </summary>
        /// <example>Example of property usage:<code lang="cs">
        /// // The following example reads and writes the TargetObject
        /// INamedEntity value = target.TargetObject;
        /// target.TargetObject = value;
        /// </code></example>
        [Category("Debug")]
        [PropertyChangedEvent()]
        [UncheckedGetter]
        public INamedEntity TargetObject
        {
            get
            {
                return GetTargetObject();
            }
            set
            {
                ElementCheckResult checkResult = TrySetTargetObject(value);
                EvaluateResultForException(checkResult);
            }
        }

        /// <summary>
        /// Gets the target entity.
        /// </summary>
        /// <returns>An entity or null if no entity was found.</returns>
        private INamedEntity GetTargetObject()
        {
            // A reference that exists but fails CheckGetTarget is treated the same as no
            // reference, so callers see null rather than an exception for a dangling target.
            if (targetObject == null || !targetObject.CheckGetTarget())
            {
                return null;
            }
            return (INamedEntity)targetObject.Target;
        }

        /// <summary>
        /// Sets the TargetObject without performing any check and without throwing an exception.
        /// This Method requires further handling of the type of the TargetObject called TargetType
        /// </summary>
        /// <param name="value">Object that the ARTarget references to</param>
        internal void SetTargetObject(INamedEntity value)
        {
            // The object reference is replaced through SetORProperty rather than assigned
            // directly, so the owned ObjectReference is created or released by the base class.
            // TargetType is not updated here; callers must keep it consistent with the new object.
            SetORProperty(targetObject, newOR => targetObject = newOR, (NamedEntity)value, false, this, "TargetObject", SynchronizationRelevanceKind.None);
            ((ReferenceValue)Owner).MarkAsModified();
        }

        /// <summary>
        /// Sets the TargetObject after performing all checks and returns the check result.
        /// </summary>
        /// <param name="value">Object that the ARTarget references to</param>
        /// <returns>Result of all checks</returns>
        private ElementCheckResult TrySetTargetObject(INamedEntity value)
        {
            ElementCheckResult checkResult = CheckSetTargetObject(value);
            if (checkResult)
            {
                SetTargetObject(value);
            }
            return checkResult;
        }

        /// <summary>
        /// Checks whether the TargetObject can be set
        /// </summary>
        /// <param name="value">Object that the ARTarget references to</param>
        /// <returns>Result of the check</returns>
        public ElementCheckResult CheckSetTargetObject(INamedEntity value)
        {
            return CheckIsWriteable();
        }
        #endregion

        /// <summary>
        /// Implementation of the own interface (IBaseElement)
        /// </summary>
        /// <param name="copyProtocol"> a protocol that holds information of all elements that have already been copied so far and allows to copy internal references</param>
        /// <returns>The copied entity</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returning the already copied instance keeps shared or cyclic references from
            // producing duplicate copies.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            var newEntity = new ARTarget(this, copyProtocol);
            // The copy is fully constructed before ORM initialization runs on it.
            newEntity.InitializeByORMapper();
            return newEntity;
        }

        private void InitializePrimitivesForCopy(ARTarget source)
        {
            targetPath = source.targetPath;
            targetType = source.targetType;
        }

        /// <summary>
        /// Updates the instance, make sure that PrimitiveScalarField are set to the right values.
        /// </summary>
        /// <param name="sourceEntity">The source where the primitive data is copied from in the baseclass</param>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // Primitive fields are refreshed before the base update, matching the copy
            // constructor, which also sets them itself because the base class does not know these
            // fields.
            InitializePrimitivesForCopy((ARTarget)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Tells if ORef can be set and receives ORs
        /// </summary>
        public override bool ORefTargetAllowed
        {
            // An ARTarget itself can never be the target of an object reference.
            get { return false; }
        }

        /// <summary>
        /// Collects all DomainClassInformations and build them dynamicly.
        /// </summary>
        /// <returns>The domain class information of ARTarget</returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();

            // Field names must match the private field names exactly, since the domain info
            // accesses fields by these names.
            info.AddPrimitiveScalarFieldInfo<String>("targetPath", PrimitiveScalarFieldGetter_targetPath, PrimitiveScalarFieldSetter_targetPath);
            info.AddPrimitiveScalarFieldInfo<String>("targetType", PrimitiveScalarFieldGetter_targetType, PrimitiveScalarFieldSetter_targetType);

            // The OwnedEntities ID marks the reference as owned, matching the attribute on the
            // field, so it is copied and deleted with this entity.
            info.AddElementScalarFieldInfo<ObjectReference>("targetObject", ElementScalarFieldGetter_targetObject, ElementScalarFieldSetter_targetObject, OwnedEntitiesAttribute.ID);
            return info;
        }

        /// <summary>
        /// Getter function for property TargetPath which is part of DomainClassInfo
        /// </summary>
        /// <param name="item">source entity to get property from</param>
        /// <returns>Value of property targetPath in source entity item</returns>
        private static string PrimitiveScalarFieldGetter_targetPath(IBaseElement item)
        {
            ARTarget entity = (ARTarget)item;
            return entity.targetPath;
        }

        /// <summary>
        /// Setter function for property TargetPath which is part of DomainClassInfo
        /// </summary>
        /// <param name="item">target entity to set property value in</param>
        /// <param name="value">new value of TargetPath</param>
        private static void PrimitiveScalarFieldSetter_targetPath(IBaseElement item, string value)
        {
            ARTarget entity = (ARTarget)item;
            entity.targetPath = value;
        }

        /// <summary>
        /// Getter function for property TargetType which is part of DomainClassInfo
        /// </summary>
        /// <param name="item">source entity to get property from</param>
        /// <returns>Value of property targetType in source entity item</returns>
        private static string PrimitiveScalarFieldGetter_targetType(IBaseElement item)
        {
            ARTarget entity = (ARTarget)item;
            return entity.targetType;
        }

        /// <summary>
        /// Setter function for property TargetType which is part of DomainClassInfo
        /// </summary>
        /// <param name="item">target entity to set property value in</param>
        /// <param name="value">new value of TargetType</param>
        private static void PrimitiveScalarFieldSetter_targetType(IBaseElement item, string value)
        {
            ARTarget entity = (ARTarget)item;
            entity.targetType = value;
        }

        /// <summary>
        /// Getter function for property TargetObject which is part of DomainClassInfo
        /// </summary>
        /// <param name="item">source entity to get property from</param>
        /// <returns>property value which  holds an object reference of the aggregated entities in domain model of ARTarget</returns>
        private static ObjectReference ElementScalarFieldGetter_targetObject(IBaseElement item)
        {
            ARTarget entity = (ARTarget)item;
            return entity.targetObject;
        }

        /// <summary>
        /// Setter function for property TargetObject which is part of DomainClassInfo
        /// </summary>
        /// <param name="item">target entity to set property value in</param>
        /// <param name="value">the new value of object reference of the aggregated entities in domain model of ARTarget that will be set</param>
        private static void ElementScalarFieldSetter_targetObject(IBaseElement item, ObjectReference value)
        {
            ARTarget entity = (ARTarget)item;
            entity.targetObject = value;
        }

        protected override DomainClassInfo GetDomainClassInfo()
        {
            // The class info is built lazily once and shared by all instances. The null check is
            // not synchronized, so concurrent first calls may each build it, and the last one
            // assigned is kept.
            if (staticClassInfo == null)
            {
                staticClassInfo = CreateDomainClassInfo();
            }
            return staticClassInfo;
        }
    }
}
