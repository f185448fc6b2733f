/*
 * Represents a nullable double that keeps NaN and both infinities as explicit states, and can be
 * stored as an embedded persistent value with Telerik OpenAccess. Each value is a double payload
 * paired with a status byte. Implicit conversions to and from double and double? all pass through
 * the two private Convert methods, which map special doubles to the static sentinels and back. The
 * persistence members expose the same two fields as slots 0 and 1 relative to a slot offset, so a
 * state manager can read, write, load and dirty-track them. When no state manager is attached,
 * every field accessor falls back to the struct's own fields.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
	using System;
	using Telerik.OpenAccess;

	/// <summary>
	/// Only dValue and status take part in binary serialization, because the three bookkeeping
	/// fields further down are marked NonSerialized.
	/// </summary>
	[Persistent]
	[Serializable]
	public struct ORDouble : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
        #region implementation of IPersistenceCapable
        
        /// <summary>
        /// Stores the flags the state manager hands in. The field getters consult the manager only
        /// while these flags are positive, and the setters route through it while the flags are
        /// nonzero.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedReplaceStructFlags(short flags)
        {
            OpenAccessEnhancedFlags = flags;
        }
        
        /// <summary>
        /// Attaches or detaches the state manager. While it is null, every state query below
        /// answers false or null, and every field access uses the local fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            OpenAccessEnhancedStateManager = sm;
        }
        
        /// <summary>
        /// Sets the base slot number of this embedded value, so dValue sits at slotOffset and
        /// status at slotOffset + 1. With an offset of 5, those are slots 5 and 6.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedInitEmbedded(int slotOffset)
        {
            OpenAccessEnhancedSlotOffset = slotOffset;
        }
        
        /// <summary>
        /// Starts with flags 1 and no manager. With the manager null, the getters and setters still
        /// use the local fields. This is the kind of instance handed to the type registry in the
        /// static constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public ORDouble()
        {
            OpenAccessEnhancedFlags = 1;
            OpenAccessEnhancedStateManager = null;
        }
        
        /// <summary>
        /// Loads a value from the state manager into the matching field. The slot is made relative
        /// by subtracting the offset: with an offset of 5, slot 6 gives case 1 and loads status.
        /// Any slot other than offset and offset + 1 throws.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedReplaceField(int slot)
        {
            switch (slot - OpenAccessEnhancedSlotOffset)
            {
                case 0: this.dValue = (global::System.Double)OpenAccessEnhancedStateManager.replacingDoubleField(null, slot); return;
                // The status comes back as a byte and is cast through sbyte, the enum's underlying
                // type. Its values 0 to 4 survive the round trip unchanged.
                case 1: this.status = (ORDoubleEnum)(sbyte)OpenAccessEnhancedStateManager.replacingByteField(null, slot); return;
                default: throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// The reverse of OpenAccessEnhancedReplaceField: hands the current field value for a slot
        /// to the state manager. It uses the same relative slot numbering and throws the same way
        /// for unknown slots.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedProvideField(int slot)
        {
            switch (slot - OpenAccessEnhancedSlotOffset)
            {
                case 0: OpenAccessEnhancedStateManager.providedDoubleField(null, slot, dValue); return;
                case 1: OpenAccessEnhancedStateManager.providedByteField(null, slot, (global::System.Byte)status); return;
                default: throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedInitobj()
        {
            // The state manager, flags and slot offset are saved before the struct is reset to
            // default and put back afterwards. Without this the instance would lose its link to the
            // manager and its slots.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager tempSM = OpenAccessEnhancedStateManager;
            short tempFlags = OpenAccessEnhancedFlags;
            int tempSlotOffset = OpenAccessEnhancedSlotOffset;
            // Marks the whole value dirty, using a null field name, before clearing it. This is
            // skipped when the flags are zero.
            if (OpenAccessEnhancedFlags != 0)
                OpenAccessEnhancedMakeDirty(null);
            // After this line dValue is 0 and status is isNULL, so the value equals NULL until the
            // saved bookkeeping fields are restored below.
            this = default(ORDouble);
            OpenAccessEnhancedStateManager = tempSM;
            OpenAccessEnhancedFlags = tempFlags;
            OpenAccessEnhancedSlotOffset = tempSlotOffset;
        }
        
        /// <summary>
        /// Each state query forwards to the manager with a null argument. A detached value
        /// therefore reads as not persistent, transactional, new, dirty or deleted.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.isPersistent(null);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.isTransactional(null);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.isNew(null);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.isDirty(null, fieldName);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.isDeleted(null);
        }
        
        /// <summary>
        /// Dirty tracking happens only in the manager; without one this call does nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedStateManager.makeDirty(null, fieldName);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (OpenAccessEnhancedStateManager == null) return null;
            return OpenAccessEnhancedStateManager.GetPersistenceManager(null);
        }
        
        /// <summary>
        /// The struct carries no object id of its own and always returns null. The transactional id
        /// below still comes from the manager when one is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetObjectId()
        {
            return null;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetTransactionalObjectId()
        {
            if (OpenAccessEnhancedStateManager == null) return null;
            return OpenAccessEnhancedStateManager.getTransactionalObjectId(null);
        }
        
        /// <summary>
        /// Asks the manager for dValue only when three things hold: the flags are positive, a
        /// manager is attached, and slot offset + 0 is not yet loaded. The local value is then
        /// passed to the manager as its current value. In every other case the stored field is
        /// returned as it is.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Double OpenAccessEnhancedGetdValue(ref ORDouble instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager tempSM = instance.OpenAccessEnhancedStateManager;
                if (tempSM != null)
                {
                    int slot = (0 + instance.OpenAccessEnhancedSlotOffset);
                    if (!tempSM.isLoaded(null, slot))
                        return tempSM.getDoubleField(null, slot, instance.dValue);
                }
            }
            return instance.dValue;
        }
        
        /// <summary>
        /// The setter checks flags != 0, so negative flags also route through the manager, whereas
        /// the getter requires flags &gt; 0. When it routes, the manager receives both the old and
        /// the new value, and the local field is not written here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdValue(ref ORDouble instance, global::System.Double value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager tempSM = instance.OpenAccessEnhancedStateManager;
                if (tempSM != null)
                {
                    tempSM.setDoubleField(null, (0 + instance.OpenAccessEnhancedSlotOffset), instance.dValue, value);
                    return;
                }
            }
            instance.dValue = value;
        }
        
        /// <summary>
        /// Follows the dValue getter's pattern for slot offset + 1. The status is converted to a
        /// byte for the manager and read back through sbyte.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static ORDoubleEnum OpenAccessEnhancedGetstatus(ref ORDouble instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager tempSM = instance.OpenAccessEnhancedStateManager;
                if (tempSM != null)
                {
                    int slot = (1 + instance.OpenAccessEnhancedSlotOffset);
                    if (!tempSM.isLoaded(null, slot))
                        return (ORDoubleEnum)(sbyte)tempSM.getByteField(null, slot, (global::System.Byte)instance.status);
                }
            }
            return instance.status;
        }
        
        /// <summary>
        /// Follows the dValue setter's pattern for slot offset + 1, passing both the old and the
        /// new status to the manager as bytes.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static void OpenAccessEnhancedSetstatus(ref ORDouble instance, ORDoubleEnum value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager tempSM = instance.OpenAccessEnhancedStateManager;
                if (tempSM != null)
                {
                    tempSM.setByteField(null, (1 + instance.OpenAccessEnhancedSlotOffset), (global::System.Byte)instance.status, (global::System.Byte)value);
                    return;
                }
            }
            instance.status = value;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedCopyField(int slot)
        {
        }
        
        /// <summary>
        /// Lets the manager prepare this value before serialization; nothing happens when no
        /// manager is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedPreSerialize()
        {
            if (OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedStateManager.preSerialize(this);
        }
        
        /// <summary>
        /// Always throws. For this struct, flags are set only through
        /// OpenAccessEnhancedReplaceStructFlags.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedReplaceFlags()
        {
            throw new System.MemberAccessException("Internal error: ReplaceFlags of embedded struct called");
        }
        
        /// <summary>
        /// Applies OpenAccessEnhancedReplaceField to each slot in array order. A bad slot throws
        /// and leaves the earlier slots already replaced, and a null array fails on its Length.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
        }
        
        /// <summary>
        /// Provides each listed slot in order, with the same throwing behaviour as
        /// OpenAccessEnhancedReplaceFields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedCopyFields(object _sourceInstance, int[] fieldNumbers)
        {
        }
        
        /// <summary>
        /// The count of 2 must match the two switch cases, the two fields registered in the static
        /// constructor and OpenAccessEnhancedSlotCount. Adding a persisted field means changing all
        /// of them together.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 2;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid)
        {
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fm, object oid)
        {
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid)
        {
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fm, object oid)
        {
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedNewObjectIdInstance()
        {
            return null;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedNewObjectIdInstance(string str)
        {
            return null;
        }
        
        /// <summary>
        /// Both NewInstance overloads always throw a MemberAccessException instead of creating an
        /// instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager fm, object oid)
        {
            throw new System.MemberAccessException("Internal error: NewInstance of embedded struct called");
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager dm)
        {
            throw new System.MemberAccessException("Internal error: NewInstance of embedded struct called");
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private object OpenAccessEnhancedObjectMemberwiseClone()
        {
            return base.MemberwiseClone();
        }
        
        /// <summary>
        /// A value restored by binary deserialization comes back with flags 0, so its getters and
        /// setters bypass the manager.
        /// </summary>
        [System.NonSerialized()]
        private short OpenAccessEnhancedFlags;
        
        /// <summary>
        /// Not serialized, so a deserialized copy starts detached from any state manager.
        /// </summary>
        [System.NonSerialized()]
        private Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// Added to 0 or 1 to form the absolute slot of dValue or status.
        /// </summary>
        [System.NonSerialized()]
        private int OpenAccessEnhancedSlotOffset;
        
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Looks up the two private fields by name through reflection and registers them, together
        /// with a prototype instance, in the OpenAccess type registry. Renaming dValue or status
        /// without updating these strings makes GetField return null for that entry.
        /// </summary>
        static ORDouble()
        {
            OpenAccessEnhancedSlotCount = 2;
            System.Reflection.FieldInfo[] fields = new System.Reflection.FieldInfo[2];
            fields[0] = typeof(ORDouble).GetField("dValue", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            fields[1] = typeof(ORDouble).GetField("status", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ORDouble), fields, null, new ORDouble());
        }
    
        /// <summary>
        /// Because isNULL is 0, a default-initialized ORDouble reads as NULL.
        /// </summary>
        private enum ORDoubleEnum : sbyte
        {
            isNULL = 0,
            hasValue = 1,
            isNaN = 2,
            isPositiveInfinity = 3,
            isNegativeInfinity = 4,
        }
        #endregion

        /// <summary>
        /// The sentinels carry a payload of 0, so they differ from one another only by status, and
        /// every NaN input maps to the same NaN value.
        /// </summary>
        public static readonly ORDouble NaN = new ORDouble(0, ORDoubleEnum.isNaN);
        public static readonly ORDouble PositiveInfinity = new ORDouble(0, ORDoubleEnum.isPositiveInfinity);
        public static readonly ORDouble NegativeInfinity = new ORDouble(0, ORDoubleEnum.isNegativeInfinity);
        public static readonly ORDouble NULL = new ORDouble(0, ORDoubleEnum.isNULL);

        /// <summary>
        /// Holds the number only when status is hasValue. For the sentinels and the special cases
        /// built by Convert, it is 0.
        /// </summary>
        private double dValue;
        private ORDoubleEnum status;

        private ORDouble(double dValue, ORDoubleEnum status)
        {
            this.dValue = dValue;
            this.status = status;
        }

        /// <summary>
        /// Boxes b and defers to Equals, so two values are equal exactly when both payload and
        /// status match. Unlike double, NaN == NaN is true here, and 0.0 equals -0.0 because the
        /// payloads are compared with double ==.
        /// </summary>
        public static bool operator ==(ORDouble a, ORDouble b)
        {
            return a.Equals((object)b) ;
        }
        public static bool operator !=(ORDouble a, ORDouble b)
        {
            return !(a == b);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Any object that is not an ORDouble, including a boxed double or null, never compares
        /// equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is ORDouble)
            {
                ORDouble a = (ORDouble) obj;
                if (this.dValue == a.dValue && this.status == a.status)
                {
                    return true;
                }
            }
            return false ;
        }
        /// <summary>
        /// Throws NullReferenceException for NULL. Otherwise Convert rebuilds NaN or an infinity
        /// from the status, or returns the payload: the NaN sentinel yields double.NaN, and (3.5,
        /// hasValue) yields 3.5.
        /// </summary>
        public static implicit operator double(ORDouble value)
        {
            if (value.status == ORDoubleEnum.isNULL)
            {
                throw new NullReferenceException("Value must not be null");
            }
            return Convert(value);
        }

        /// <summary>
        /// A plain double can never produce NULL. For example, 3.5 becomes (3.5, hasValue), and
        /// double.NaN becomes the NaN sentinel.
        /// </summary>
        public static implicit operator ORDouble(double value)
        {
            return Convert(value);
        }
        
        /// <summary>
        /// NULL becomes a null double?, and every other status goes through Convert.
        /// </summary>
        public static implicit operator double?(ORDouble value)
        {
            if (value.status == ORDoubleEnum.isNULL)
            {
                return null;
            }
            return Convert(value);
        }

        /// <summary>
        /// A missing value gives NULL, and a present value goes through Convert. For example, a
        /// double? holding double.PositiveInfinity becomes the PositiveInfinity sentinel.
        /// </summary>
        public static implicit operator ORDouble(double? value)
        {
            if (value.HasValue == false || value == null)
            {
                return ORDouble.NULL;
            }
            return Convert(value.Value);
        }
        
        /// <summary>
        /// Checks NaN first, then the two infinities. Every finite value, including 0 and -0.0,
        /// becomes hasValue. A hasValue 0 differs from NULL only by its status.
        /// </summary>
        private static ORDouble Convert(double value)
        {
            if (Double.IsNaN(value))
            {
                return NaN;
            }
            else  if (double.IsPositiveInfinity(value))
            {
                return PositiveInfinity;
            }
            else if (double.IsNegativeInfinity(value))
            {
                return NegativeInfinity;
            }
            else
            {
                return new ORDouble(value, ORDoubleEnum.hasValue);
            }
        }
        /// <summary>
        /// The default branch serves both hasValue and isNULL. For NULL it returns the payload,
        /// which is 0 in the sentinel, but the double conversion throws before reaching this point.
        /// </summary>
        private static double Convert(ORDouble value)
        {
            switch (value.status)
            {
                case ORDoubleEnum.isNaN: return double.NaN;
                case ORDoubleEnum.isPositiveInfinity: return double.PositiveInfinity;
                case ORDoubleEnum.isNegativeInfinity: return double.NegativeInfinity;
                default:
                    return value.dValue;
            }
        }
     }
}
