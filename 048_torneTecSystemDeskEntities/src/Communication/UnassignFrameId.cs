/*
 * Models a LIN configuration entry, owned by a LinScheduleTableValue, that refers to two
 * LinFrameTriggeringValue objects through ObjectReference wrapper fields. Each public property
 * setter runs a chain: TrySet calls CheckSet, writes through the private Set method only if the
 * check passes, and the setter then lets EvaluateResultForException turn a failed result into an
 * exception. UnassignedFrameTriggering rejects null, while FrameTriggering_Ar3 only requires the
 * element to be writeable. DeepCopy and the copy constructor copy both wrappers through a shared
 * ICopyProtocol. The static constructor registers the class with Telerik OpenAccess, giving
 * frameTriggering_Ar3 local slot 0 and unassignedFrameTriggering local slot 1 after the inherited
 * fields; the switch cases, accessors and fieldInfo array all depend on that order.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using _dSEntities = torneTec.SystemDesk.Entities.EntityFoundation.Core;
using _p169 = System.Drawing;
using _p71 = torneTec.SystemDesk.Entities;
using _p82 = torneTec.SystemDesk.Entities.EntityFoundation.Core;
using _p337 = torneTec.SystemDesk.Entities.EntityFoundation;
using IdType = System.Int64;
namespace torneTec.SystemDesk.Entities.Communication
{
    #region UnassignFrameId
   
    /// <summary>
     /// Represents an unassign frame command.
     /// </summary>
     /// <msgroup>LinParameterSetAccess</msgroup>
    [ElementTypeName("Unassign Frame ID")]
    [Serializable]
    [ContextID(101, 820, 39)]
    [Persistent()]
[_p337.FoundationAttributes.DomainClassInfo()]
    public class UnassignFrameId : _p71.Communication.LinConfigurationEntry, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        #region fields
        /// <summary>
        /// Wrapper for the frame triggering behind UnassignedFrameTriggering; OpenAccess manages it
        /// as local slot 1, and the getter yields null while it is null or its target cannot be
        /// resolved.
        /// </summary>
        [OwnedEntities()]
        private ObjectReference unassignedFrameTriggering;
        /// <summary>
        /// Wrapper behind FrameTriggering_Ar3, managed by OpenAccess as local slot 0; unlike the
        /// other field, the public setter accepts null for it.
        /// </summary>
        [OwnedEntities()]
        private ObjectReference frameTriggering_Ar3;
        #endregion

        #region fall-back, ORM-only constructors
       /// <summary>
       ///ORM-only constructor
       /// </summary>
       [Obsolete("Only ORM purposes")]
       protected UnassignFrameId()
        : base()
        {}
        #endregion

        #region constructors
      /// <summary>
       /// Initializes a new instance of class <see cref="UnassignFrameId"/> with owner <paramref name="owner"/>.
       /// </summary>
       /// <param name="owner">The owner for the new <see cref="UnassignFrameId"/> instance.</param> 
       /// <exception cref="ArgumentException">This exception is thrown when the specified owner cannot own instances of class <see cref="UnassignFrameId"/>.</exception>
        public UnassignFrameId(_p71.Communication.LinScheduleTableValue owner)
			: base(owner)
        {
        }
        /// <summary>
        /// Initializes a new instance of class <see cref="UnassignFrameId"/> that is a deep copy of the specified original instance.
        /// </summary>
        /// <param name="source">The source used to initialize the new instance.</param>
        /// <param name="copyProtocol">The copy protocol used to create the copy.</param>
        protected UnassignFrameId(UnassignFrameId source, ICopyProtocol copyProtocol)
			: base(source, copyProtocol)
        {
            // Each wrapper is deep-copied through the same copyProtocol as the rest of the copy; a
            // null source field stays null rather than being dereferenced, and the as cast leaves
            // null if the copy is not an ObjectReference.
            if (source.unassignedFrameTriggering != null)
                this.unassignedFrameTriggering = source.unassignedFrameTriggering.DeepCopy(copyProtocol) as ObjectReference;
            else
                this.unassignedFrameTriggering = null;
        
            if (source.frameTriggering_Ar3 != null)
                this.frameTriggering_Ar3 = source.frameTriggering_Ar3.DeepCopy(copyProtocol) as ObjectReference;
            else
                this.frameTriggering_Ar3 = null;
        
            // Runs only after both fields are assigned on the new instance, and is called even
            // when a copied wrapper is null.
            UpdateOwnerAfterCopy(this.unassignedFrameTriggering);
            UpdateOwnerAfterCopy(this.frameTriggering_Ar3);
        }
        #endregion

        #region public methods
        /// <inheritdoc />
            protected override bool DeletePropertyChild(BaseElement child)
            {
                // The child is matched by reference against the wrapper objects themselves, not
                // against the frame triggering they point to.
                if (ReferenceEquals(child, this.unassignedFrameTriggering))
                {
                    // Goes straight to the private setter, skipping
                    // CheckSetUnassignedFrameTriggering, so this path can store null even though
                    // the public property rejects it; returning true reports that the child was
                    // handled here.
                    this.SetUnassignedFrameTriggering(null);
                    return true;                    
                }
                if (ReferenceEquals(child, this.frameTriggering_Ar3))
                {
                    this.SetFrameTriggering_Ar3(null);
                    return true;                    
                }
                // Any child not held in these two fields is left to the base class to find and
                // remove.
                return base.DeletePropertyChild(child);
            }
       /// <summary>
       /// Gets or sets the <see cref="FrameTriggering"/> that is represents the frame for unassign process.
       /// </summary>  
       /// <exception cref="PropertyCannotBeSetToNullException">This exception is thrown when a attempt is made to set the property value to null.</exception>
        /// <exception cref="InvalidObjectTypeException">This exception is thrown when the specified child object cannot be a child of this object.</exception>
		[PropertyChangedEvent()]
		[Category("Debug")]
		[UncheckedGetter()]
		[FieldAlias("unassignedFrameTriggering")]
        public _p71.Communication.LinFrameTriggeringValue UnassignedFrameTriggering
        {
            get
            {
                return this.GetUnassignedFrameTriggering();
            }
            set
            {
                // TrySet writes only when the check passes; EvaluateResultForException then raises
                // the exception supplied by a failing check, for example
                // PropertyCannotBeSetToNullException when value is null.
                _dSEntities.ElementCheckResult checkResult;
                checkResult = this.TrySetUnassignedFrameTriggering(value);
                _dSEntities.BaseElement.EvaluateResultForException(checkResult);
            }
        }
		private _p71.Communication.LinFrameTriggeringValue GetUnassignedFrameTriggering()
        {
			// Returns null both when no wrapper exists and when CheckGetTarget fails, so callers
			// cannot tell those cases apart.
			if (this.unassignedFrameTriggering == null || !this.unassignedFrameTriggering.CheckGetTarget())
				return null;
			return (_p71.Communication.LinFrameTriggeringValue)this.unassignedFrameTriggering.Target;        
        }

		private void SetUnassignedFrameTriggering(_p71.Communication.LinFrameTriggeringValue value)
        {
			Boolean isOwned = false;
			// The current wrapper, a lambda that stores a replacement wrapper into the field, and
			// the property name are handed to SetORProperty with isOwned false; the name string
			// must match the public property.
			BaseElement.SetORProperty(this.unassignedFrameTriggering, or => this.unassignedFrameTriggering = or, value, isOwned, this, "UnassignedFrameTriggering", SynchronizationRelevanceKind.Unknown);
        }
		/// <summary>
		/// The write precondition check for the <see cref="UnassignedFrameTriggering"/> property.
		/// </summary>
        public _dSEntities.ElementCheckResult CheckSetUnassignedFrameTriggering(_p71.Communication.LinFrameTriggeringValue value)
		{
			_dSEntities.ElementCheckResult result;
			result = this.CheckIsWriteable();
            // On ElementCheckResult, && uses the type's user-defined operators, so when the
            // writeability check fails its result is returned and IsUnassignedFrameTriggeringNull
            // is not evaluated.
            result = result && this.IsUnassignedFrameTriggeringNull(value);
			return result;

		}
		/// <summary>
		/// The conditional write method for the <see cref="UnassignedFrameTriggering"/> property.
		/// </summary>
		public _dSEntities.ElementCheckResult TrySetUnassignedFrameTriggering(_p71.Communication.LinFrameTriggeringValue value)
		{
			_dSEntities.ElementCheckResult checkResult;
			checkResult = this.CheckSetUnassignedFrameTriggering(value);
			// The result is returned whether or not the write happened, so callers can inspect a
			// failure without catching an exception.
			if (checkResult)
				this.SetUnassignedFrameTriggering(value);
			return checkResult;
		}
        #region IsSet-, CheckExsistence- and CheckContains Functions
		private _dSEntities.ElementCheckResult IsUnassignedFrameTriggeringNull(_p71.Communication.LinFrameTriggeringValue value)
		{
			// The message and exception are supplied as lambdas, so they are only built if the
			// result is later queried or thrown.
			if (value == null)
				return new _dSEntities.ElementCheckResult(()=> new _p337.Messages.PropertyCannotBeSetToNullMessage("UnassignedFrameTriggering"), ()=> new _p337.Exceptions.PropertyCannotBeSetToNullException(new _p337.Messages.PropertyCannotBeSetToNullMessage("UnassignedFrameTriggering")));
		    // Empty is the passing result for any non-null value.
		    return _dSEntities.ElementCheckResult.Empty;
        }
        #endregion

		/// <summary>
		/// Gets or sets the <see cref="FrameTriggering"/>.
		/// </summary>  
		[PropertyChangedEvent()]
		[Category("Debug")]
		[UncheckedGetter()]
		[FieldAlias("frameTriggering_Ar3")]
        public _p71.Communication.LinFrameTriggeringValue FrameTriggering_Ar3
        {
            get
            {
                return this.GetFrameTriggering_Ar3();
            }
            set
            {
                // Same Try and Evaluate chain as UnassignedFrameTriggering, but only writeability
                // is checked, so null passes through and clears the reference.
                _dSEntities.ElementCheckResult checkResult;
                checkResult = this.TrySetFrameTriggering_Ar3(value);
                _dSEntities.BaseElement.EvaluateResultForException(checkResult);
            }
        }
		private _p71.Communication.LinFrameTriggeringValue GetFrameTriggering_Ar3()
        {
			// Same resolution rule as GetUnassignedFrameTriggering: a missing wrapper or failed
			// CheckGetTarget gives null.
			if (this.frameTriggering_Ar3 == null || !this.frameTriggering_Ar3.CheckGetTarget())
				return null;
			return (_p71.Communication.LinFrameTriggeringValue)this.frameTriggering_Ar3.Target;        
        }

		private void SetFrameTriggering_Ar3(_p71.Communication.LinFrameTriggeringValue value)
        {
			Boolean isOwned = false;
			// Same SetORProperty call as for the other reference, with the property name
			// "FrameTriggering_Ar3" and isOwned false.
			BaseElement.SetORProperty(this.frameTriggering_Ar3, or => this.frameTriggering_Ar3 = or, value, isOwned, this, "FrameTriggering_Ar3", SynchronizationRelevanceKind.Unknown);
        }
		/// <summary>
		/// The write precondition check for the <see cref="FrameTriggering_Ar3"/> property.
		/// </summary>
        public _dSEntities.ElementCheckResult CheckSetFrameTriggering_Ar3(_p71.Communication.LinFrameTriggeringValue value)
		{
			_dSEntities.ElementCheckResult result;
			// Only writeability is checked here; there is no null check as in
			// CheckSetUnassignedFrameTriggering.
			result = this.CheckIsWriteable();
            return result;

		}
		/// <summary>
		/// The conditional write method for the <see cref="FrameTriggering_Ar3"/> property.
		/// </summary>
		public _dSEntities.ElementCheckResult TrySetFrameTriggering_Ar3(_p71.Communication.LinFrameTriggeringValue value)
		{
			_dSEntities.ElementCheckResult checkResult;
			checkResult = this.CheckSetFrameTriggering_Ar3(value);
			if (checkResult)
				this.SetFrameTriggering_Ar3(value);
			return checkResult;
		}
        #endregion

        #region internal methods
        /// <summary>
        /// Returns the copy already recorded in the protocol for this instance, so an entry reached
        /// twice during one copy operation is not duplicated.
        /// </summary>
        internal override global::System.Object DeepCopy(ICopyProtocol copyProtocol)        
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            // The copy constructor deep-copies both wrappers; InitializeByORMapper is then called
            // on the finished copy before it is returned.
            UnassignFrameId newUnassignFrameId = new UnassignFrameId(this, copyProtocol);
            newUnassignFrameId.InitializeByORMapper();
            return newUnassignFrameId;
        }
        #endregion

        #region protected methods
        /// <summary>
		/// Creates the <see cref="DomainClassInfo"/> for the concrete class <see cref="UnassignFrameId"/>.
		/// </summary>
        /// <returns> A new metaclass instance of type <see cref="DomainClassInfo"/>.</returns>
		protected override _dSEntities.DomainClassInfo CreateDomainClassInfo()
		{
			// Starts from the base class info so inherited fields stay registered, then adds both
			// wrapper fields under their exact field names, with static accessor delegates and the
			// OwnedEntities attribute ID.
			var retValue = base.CreateDomainClassInfo();
			retValue.AddElementScalarFieldInfo<ObjectReference>("unassignedFrameTriggering", 
				new _dSEntities.ElementScalarFieldGetter<ObjectReference>(UnassignFrameId.ElementScalarFieldGetter_unassignedFrameTriggering), 
				new _dSEntities.ElementScalarFieldSetter<ObjectReference>(UnassignFrameId.ElementScalarFieldSetter_unassignedFrameTriggering), BaseElement.OwnedEntitiesAttribute.ID);
			retValue.AddElementScalarFieldInfo<ObjectReference>("frameTriggering_Ar3", 
				new _dSEntities.ElementScalarFieldGetter<ObjectReference>(UnassignFrameId.ElementScalarFieldGetter_frameTriggering_Ar3), 
				new _dSEntities.ElementScalarFieldSetter<ObjectReference>(UnassignFrameId.ElementScalarFieldSetter_frameTriggering_Ar3), BaseElement.OwnedEntitiesAttribute.ID);
			return retValue;
		}
		/// <summary>
		/// These static accessors cast item to UnassignFrameId, so an item of any other type throws
		/// InvalidCastException.
		/// </summary>
		private static ObjectReference ElementScalarFieldGetter_unassignedFrameTriggering(_dSEntities.IBaseElement item)
		{
			return ((UnassignFrameId)item).unassignedFrameTriggering;
		}
		private static void ElementScalarFieldSetter_unassignedFrameTriggering(_dSEntities.IBaseElement item, ObjectReference value)
		{
			((UnassignFrameId)item).unassignedFrameTriggering = value;
		}
		private static ObjectReference ElementScalarFieldGetter_frameTriggering_Ar3(_dSEntities.IBaseElement item)
		{
			return ((UnassignFrameId)item).frameTriggering_Ar3;
		}
		private static void ElementScalarFieldSetter_frameTriggering_Ar3(_dSEntities.IBaseElement item, ObjectReference value)
		{
			((UnassignFrameId)item).frameTriggering_Ar3 = value;
		}
        #endregion

#region ORMapping support
   #region Telerik Mapping  
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetframeTriggering_Ar3(UnassignFrameId instance)
        {
            // With a state manager attached and local slot 0 not yet loaded, the value comes from
            // getObjectField, which is passed the current field value; otherwise the field is read
            // directly. With 5 inherited fields, the absolute index is 0 + 5 = 5.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldIndex = 0 + torneTec.SystemDesk.Entities.Communication.UnassignFrameId.OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.isLoaded(instance, fieldIndex))
                {
                    return (ObjectReference)stateManager.getObjectField(instance, fieldIndex, instance.frameTriggering_Ar3);
                }
            }
            return instance.frameTriggering_Ar3;
        }
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetframeTriggering_Ar3(UnassignFrameId instance, ObjectReference value)
        {
            // An attached instance routes the write through setObjectField with both old and new
            // values; a detached instance simply overwrites the field.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.setObjectField(instance, 0 + torneTec.SystemDesk.Entities.Communication.UnassignFrameId.OpenAccessEnhancedInheritedFieldCount, instance.frameTriggering_Ar3, value);
            }
            else
            {
                instance.frameTriggering_Ar3 = value;
            }
        }
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetunassignedFrameTriggering(UnassignFrameId instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Slot 1 follows the same rule; with 5 inherited fields the absolute index is 1 +
                // 5 = 6.
                int fieldIndex = 1 + torneTec.SystemDesk.Entities.Communication.UnassignFrameId.OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.isLoaded(instance, fieldIndex))
                {
                    return (ObjectReference)stateManager.getObjectField(instance, fieldIndex, instance.unassignedFrameTriggering);
                }
            }
            return instance.unassignedFrameTriggering;
        }
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetunassignedFrameTriggering(UnassignFrameId instance, ObjectReference value)
        {
            // Same attached-or-detached write rule as OpenAccessEnhancedSetframeTriggering_Ar3,
            // applied to local slot 1.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.setObjectField(instance, 1 + torneTec.SystemDesk.Entities.Communication.UnassignFrameId.OpenAccessEnhancedInheritedFieldCount, instance.unassignedFrameTriggering, value);
            }
            else
            {
                instance.unassignedFrameTriggering = value;
            }
        }
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int index)
        {
            // Subtracting the inherited count turns the absolute index into a local slot. With 5
            // inherited fields, index 6 gives case 1 and index 3 gives -2, which falls to the
            // default branch and is passed to the base class.
            switch (index - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    frameTriggering_Ar3 = (ObjectReference)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    break;
                case 1:
                    unassignedFrameTriggering = (ObjectReference)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    break;
                default:
                    {
                        base.OpenAccessEnhancedReplaceField(index);
                        break;
                    }
            }
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int index)
        {
            // Uses the same index mapping as OpenAccessEnhancedReplaceField, handing the current
            // field value to the state manager instead of replacing it.
            switch (index - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, frameTriggering_Ar3);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, unassignedFrameTriggering);
                    break;
                default:
                    {
                        base.OpenAccessEnhancedProvideField(index);
                        break;
                    }
            }
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int index)
        {
        }
        
        /// <summary>
        /// Number of managed fields declared above this class, fixed once by the static constructor
        /// and added to every local slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
   private static readonly int OpenAccessEnhancedInheritedFieldCount;
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
   readonly static int OpenAccessEnhancedSlotCount;
   [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
   static UnassignFrameId()
   {
		// The slot count must equal the number of fieldInfo entries, and entry i must be the field
		// handled by case i in the switches.
		OpenAccessEnhancedSlotCount = 2;
		// Read from the base class during static initialization, so every absolute index used in
		// this class is offset by it.
		OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.Communication.LinConfigurationEntry.OpenAccessEnhancedGetManagedFieldCount();
		System.Reflection.FieldInfo[] fieldInfo = new System.Reflection.FieldInfo[OpenAccessEnhancedSlotCount];
        fieldInfo[0] = typeof(torneTec.SystemDesk.Entities.Communication.UnassignFrameId).GetField("frameTriggering_Ar3", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        fieldInfo[1] = typeof(torneTec.SystemDesk.Entities.Communication.UnassignFrameId).GetField("unassignedFrameTriggering", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
		Type baseType = typeof(torneTec.SystemDesk.Entities.Communication.LinConfigurationEntry);
		// Registers the type, its two managed fields and its base type, together with a prototype
		// built by the ORM-only constructor.
		Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.SystemDesk.Entities.Communication.UnassignFrameId), fieldInfo, baseType, new torneTec.SystemDesk.Entities.Communication.UnassignFrameId());
   }
   #endregion
   #region Enhanced Methods
   [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
   public static int OpenAccessEnhancedGetManagedFieldCount()
   {
       // Own 2 slots plus inherited ones; a derived persistent class would start its local slots
       // after this total.
       return 2 + OpenAccessEnhancedInheritedFieldCount;
   }

   [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
   public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, object oid)
   {
       // The instance is built with the ORM-only constructor, then given the state manager and
       // flags before OpenAccess receives it.
       torneTec.SystemDesk.Entities.Communication.UnassignFrameId instance = new torneTec.SystemDesk.Entities.Communication.UnassignFrameId();
       instance.OpenAccessEnhancedReplaceStateManager(stateManager);
       instance.OpenAccessEnhancedReplaceFlags();      
       return instance;
   }

   [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
   public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
   {
       // Same construction sequence as the overload that takes an object id.
       torneTec.SystemDesk.Entities.Communication.UnassignFrameId instance = new torneTec.SystemDesk.Entities.Communication.UnassignFrameId();
       instance.OpenAccessEnhancedReplaceStateManager(stateManager);
       instance.OpenAccessEnhancedReplaceFlags();      
       return instance;
   }

   [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
   protected override object OpenAccessEnhancedMemberwiseClone()
   {
       // The clone is created by the base class and cast back to this type, which does not clone
       // either wrapper field separately.
       torneTec.SystemDesk.Entities.Communication.UnassignFrameId instance = (torneTec.SystemDesk.Entities.Communication.UnassignFrameId) base.OpenAccessEnhancedMemberwiseClone();
       return instance;
   }
   #endregion

#endregion
    }
    #endregion
}
