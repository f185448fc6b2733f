/*
 * Stores a numeric limit as a persistable struct made of three parts: a double, a flag saying
 * whether the bound itself is included, and a status marking the limit as empty, a plain value,
 * NaN or an infinity. Implicit conversions map it to and from Limit, folding null and the
 * infinities into the status so that dValue stays 0 for those cases. The rest plugs the struct
 * into Telerik OpenAccess as an embedded value. The three value fields are slots numbered from a
 * slot offset, in the order dValue, status, valueIncluded. Equals and the conversions read them
 * through static accessors, which defer to the attached state manager once the framework has set
 * flags, manager and offset through the Replace and Init methods.
 */
#pragma warning disable 1591
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    using System;

   [Serializable]
   [global::Telerik.OpenAccess.PersistentAttribute()]
         public partial struct ORLimit : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
      {
      /// <summary>
      /// Infinite limits keep 0 in dValue and let the status say which infinity is meant, so two
      /// infinities of the same sign and inclusion compare equal in Equals.
      /// </summary>
      public static readonly ORLimit IncludingPositiveInfinity = new ORLimit(0, true, ORLimitEnum.isPositiveInfinity);
      public static readonly ORLimit IncludingNegativeInfinity = new ORLimit(0, true, ORLimitEnum.isNegativeInfinity);
      public static readonly ORLimit PositiveInfinity = new ORLimit(0, false, ORLimitEnum.isPositiveInfinity);
      public static readonly ORLimit NegativeInfinity = new ORLimit(0, false, ORLimitEnum.isNegativeInfinity);
      /// <summary>
      /// All three fields of NULL hold their zero values (isNULL is 0), so default(ORLimit) also
      /// equals NULL under Equals.
      /// </summary>
      public static readonly ORLimit NULL = new ORLimit(0, false, ORLimitEnum.isNULL);
      /// <summary>
      /// Slot 0 relative to the slot offset; it carries a real number only when status is hasValue.
      /// </summary>
      private double dValue;
      /// <summary>
      /// Slot 2 relative to the slot offset; tells whether the bound value itself belongs to the
      /// range.
      /// </summary>
      private bool valueIncluded;
      /// <summary>
      /// Slot 1 relative to the slot offset, exchanged with the manager as a byte. Slot order
      /// differs from declaration order, so the slot switches, the accessors and the static
      /// constructor must be changed together.
      /// </summary>
      private ORLimitEnum status;
         /// <summary>
         /// Private, so instances come only from the static values and the conversion from Limit,
         /// which keep dValue at 0 for every non-finite status.
         /// </summary>
         private ORLimit(double dValue, bool valueIncluded, ORLimitEnum status)
         {
            this.dValue = dValue;
            this.valueIncluded = valueIncluded;
            this.status = status;
         }

         public static bool operator ==(ORLimit a, ORLimit b)
         {
            // Both operators go through Equals(object), which boxes b; only the three value fields
            // decide the result, never the manager, flags or slot offset.
            return a.Equals(b);
         }

         public static bool operator !=(ORLimit a, ORLimit b)
         {
            return !a.Equals(b);
         }

         public override int GetHashCode()
         {
            return base.GetHashCode();
         }

         public override bool Equals(object obj)
         {
            // Any other type, and null, is unequal.
            if (obj is ORLimit)
            {
               ORLimit other = (ORLimit)obj;
               // Reading through the accessors fetches a not-yet-loaded slot from the manager
               // before comparing. Doubles compare with ==, so two limits holding NaN in dValue
               // are unequal while 0.0 and -0.0 are equal.
               return OpenAccessEnhancedGetdValue(ref this) == OpenAccessEnhancedGetdValue(ref other)
                  && OpenAccessEnhancedGetstatus(ref this) == OpenAccessEnhancedGetstatus(ref other)
                  && OpenAccessEnhancedGetvalueIncluded(ref this) == OpenAccessEnhancedGetvalueIncluded(ref other);
            }
            return false;
         }

         public static implicit operator Limit?(ORLimit value)
         {
            // Example: IncludingPositiveInfinity has status isPositiveInfinity and becomes
            // Limit(positive infinity, true); a hasValue limit holding 2.5 and false becomes
            // Limit(2.5, false).
            switch (OpenAccessEnhancedGetstatus(ref value))
            {
               case ORLimitEnum.isNULL:
                  return null;
               case ORLimitEnum.isNaN:
                  // A NaN status has no Limit form, so the conversion throws instead of returning.
                  throw new ArithmeticException("Limit must not be NaN");
               case ORLimitEnum.isPositiveInfinity:
                  return new Limit(double.PositiveInfinity, OpenAccessEnhancedGetvalueIncluded(ref value));
               case ORLimitEnum.isNegativeInfinity:
                  return new Limit(double.NegativeInfinity, OpenAccessEnhancedGetvalueIncluded(ref value));
               default:
                  return new Limit(OpenAccessEnhancedGetdValue(ref value), OpenAccessEnhancedGetvalueIncluded(ref value));
            }
         }

         public static implicit operator ORLimit(Limit value)
         {
            // A null Limit maps to NULL, which converts back to null, so null survives a round
            // trip.
            if (value == null)
            {
               return NULL;
            }
            // Infinities map to the shared static values instead of being stored in dValue.
            // Example: Limit(negative infinity, false) skips this branch and yields
            // NegativeInfinity below.
            if (double.IsPositiveInfinity(value.Value))
            {
               if (value.IsValueIncluded)
               {
                  return IncludingPositiveInfinity;
               }
               return PositiveInfinity;
            }
            if (double.IsNegativeInfinity(value.Value))
            {
               if (value.IsValueIncluded)
               {
                  return IncludingNegativeInfinity;
               }
               return NegativeInfinity;
            }
            // Every other value, NaN included, is kept as hasValue with the double as given; this
            // conversion does not produce the isNaN status.
            return new ORLimit(value.Value, value.IsValueIncluded, ORLimitEnum.hasValue);
         }
         
         /// <exclude></exclude>
         [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
         public void OpenAccessEnhancedReplaceStructFlags(short flags) {
            // Nonzero flags switch the accessors over to the state manager; the getters need a
            // positive value, the setters any nonzero one.
            this.OpenAccessEnhancedFlags = flags;
         }

         /// <exclude></exclude>
         [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
         public void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm) {
            // Every accessor and state query consults the manager kept here; while it is null the
            // struct behaves as a plain value.
            this.OpenAccessEnhancedStateManager = sm;
         }
      
         /// <exclude></exclude>
         [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
         public void OpenAccessEnhancedInitEmbedded(int slotOffset) {
            // The offset shifts the local slots 0 to 2 into the owner's slot numbers, e.g. offset
            // 7 gives dValue 7, status 8 and valueIncluded 9.
            this.OpenAccessEnhancedSlotOffset = slotOffset;
         }

         /// <exclude></exclude>
         [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
         public void OpenAccessEnhancedReplaceField(int slot) {
            // Slot numbers arrive absolute, so the offset is subtracted first; any result other
            // than 0, 1 or 2 throws MemberAccessException.
            switch (slot - OpenAccessEnhancedSlotOffset) {
               case 0:
                  this.dValue = this.OpenAccessEnhancedStateManager.replacingDoubleField(null, slot);
                  break;
               case 1:
                  // The manager returns a byte, which is reinterpreted as sbyte to match the
                  // enum's underlying type; the values 0 to 4 read the same either way.
                  this.status = (ORLimitEnum) (sbyte) this.OpenAccessEnhancedStateManager.replacingByteField(null, slot);
                  break;
               case 2:
                  this.valueIncluded = this.OpenAccessEnhancedStateManager.replacingBooleanField(null, slot);
                  break;
               default:
                  throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
         }


         /// <exclude></exclude>
         [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
         public void OpenAccessEnhancedProvideField(int slot) {
            // Counterpart of ReplaceField with the same slot mapping: hands the manager the
            // current content of the given absolute slot.
            switch (slot - OpenAccessEnhancedSlotOffset) {
               case 0:
                  // The raw fields are passed, not the accessor results, so a slot that is not
                  // loaded is provided with whatever the field holds.
                  this.OpenAccessEnhancedStateManager.providedDoubleField(null, slot, dValue);
                  break;
               case 1:
                  this.OpenAccessEnhancedStateManager.providedByteField(null, slot, (byte) status);
                  break;
               case 2:
                  this.OpenAccessEnhancedStateManager.providedBooleanField(null, slot, valueIncluded);
                  break;
               default:
                  throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
         }

         /// <exclude></exclude>
         [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
         public void OpenAccessEnhancedInitobj() {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
            short flags = this.OpenAccessEnhancedFlags;
            int slotOffset = this.OpenAccessEnhancedSlotOffset;
            // When flags are set, the owner is marked dirty with no member name before the reset,
            // so the manager sees the change to the default value, which is NULL.
            if (this.OpenAccessEnhancedFlags != 0) {
               this.OpenAccessEnhancedMakeDirty(null);
            }
            // The reset clears the state manager, flags and slot offset too, so they are saved
            // first and put back afterwards.
            this = default(ORLimit);
            this.OpenAccessEnhancedStateManager = sm;
            this.OpenAccessEnhancedFlags = flags;
            this.OpenAccessEnhancedSlotOffset = slotOffset;
         }

         /// <exclude></exclude>
         [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
         public bool OpenAccessEnhancedIsPersistent() {
            // Without a manager the value is standalone and reports false; the other state queries
            // below follow the same rule.
            if(this.OpenAccessEnhancedStateManager == null)
               return false;
            return this.OpenAccessEnhancedStateManager.isPersistent(null);
         }

         /// <exclude></exclude>
         [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
         public bool OpenAccessEnhancedIsTransactional() {
            if(this.OpenAccessEnhancedStateManager == null)
               return false;
            return this.OpenAccessEnhancedStateManager.isTransactional(null);
         }

         /// <exclude></exclude>
         [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
         public bool OpenAccessEnhancedIsNew() {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.isNew(null);
         }

         /// <exclude></exclude>
         [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
         public bool OpenAccessEnhancedIsDirty(string memberName) {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.isDirty(null, memberName);
         }

         /// <exclude></exclude>
         [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
         public bool OpenAccessEnhancedIsDeleted() {
            if(this.OpenAccessEnhancedStateManager == null)
               return false;
            return this.OpenAccessEnhancedStateManager.isDeleted(null);
         }
         
         /// <exclude></exclude>
         [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
         public void OpenAccessEnhancedMakeDirty(string memberName) {
            // Without a manager the call does nothing, so changes to a detached value are not
            // tracked.
            if(this.OpenAccessEnhancedStateManager == null)
               return;
            this.OpenAccessEnhancedStateManager.makeDirty(null, memberName);
         }

         /// <exclude></exclude>
         [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
         public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            if(this.OpenAccessEnhancedStateManager == null) {
               return null;
            } else {
               return this.OpenAccessEnhancedStateManager.GetPersistenceManager(null);
            }
         }

         /// <exclude></exclude>
         [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
         public object OpenAccessEnhancedGetObjectId() {
            // The struct has no identity of its own, so it reports no object id whether attached
            // or not.
            return null;
         }

         /// <exclude></exclude>
         [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
         public object OpenAccessEnhancedGetTransactionalObjectId() {
            // Unlike the object id, the transactional id comes from the manager when one is
            // attached.
            if(this.OpenAccessEnhancedStateManager == null) {
               return null;
            } else {
               return this.OpenAccessEnhancedStateManager.getTransactionalObjectId(null);
            }
         }

         /// <exclude></exclude>
         [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
         public static double OpenAccessEnhancedGetdValue(ref ORLimit a) {
            // The manager is asked only when flags are positive, a manager is present and slot 0
            // plus offset is not loaded, with the raw field given as the fallback; in every other
            // case the local field is returned.
            if (a.OpenAccessEnhancedFlags > 0) {
                  global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = a.OpenAccessEnhancedStateManager;
                  if(sm != null) {
                     int slotNo = 0 + a.OpenAccessEnhancedSlotOffset;
                     if(!sm.isLoaded(null, slotNo)) {
                        return sm.getDoubleField(null, slotNo, a.dValue);
                     }
                  }
               }
            return a.dValue;
         }

         /// <exclude></exclude>
         [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
         public static void OpenAccessEnhancedSetdValue(ref ORLimit a, double value) {
            // With flags and a manager, the manager gets the current raw value and the new one,
            // and the field itself is not written here; otherwise the field is assigned directly.
            if (a.OpenAccessEnhancedFlags != 0) {
               global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = a.OpenAccessEnhancedStateManager;
                  if(sm != null) {
                     sm.setDoubleField(null, 0 + a.OpenAccessEnhancedSlotOffset, a.dValue, value);
                     return;
                  }
               }
            a.dValue = value;
         }

      
            /// <summary>
            /// Held in one signed byte and exchanged with the manager as a byte, so the numeric
            /// values are what gets stored; renumbering them changes how saved limits read back.
            /// </summary>
            private enum ORLimitEnum : sbyte
            {
               /// <summary>
               /// Being zero, it is what a default struct and one cleared by
               /// OpenAccessEnhancedInitobj hold.
               /// </summary>
               isNULL = 0,
               hasValue = 1,
               /// <summary>
               /// Converting a limit with this status to Limit throws ArithmeticException.
               /// </summary>
               isNaN = 2,
               isPositiveInfinity = 3,
               isNegativeInfinity = 4
            }
         

      /// <exclude></exclude>
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      private static global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ORLimit.ORLimitEnum OpenAccessEnhancedGetstatus(ref global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ORLimit a) {
         // Same lookup as the dValue getter on slot 1 plus offset; the byte from the manager is
         // cast straight to the enum.
         if (a.OpenAccessEnhancedFlags > 0) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = a.OpenAccessEnhancedStateManager;
            if(sm != null) {
               int slotNo = 1 + a.OpenAccessEnhancedSlotOffset;
               if(!sm.isLoaded(null, slotNo)) {
                  return (global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ORLimit.ORLimitEnum) sm.getByteField(null, slotNo, (byte)a.status);
               }
            }
         }
         return a.status;
      }

      /// <exclude></exclude>
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      private static void OpenAccessEnhancedSetstatus(ref global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ORLimit a, global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ORLimit.ORLimitEnum value) {
         // Mirrors the dValue setter on slot 1, passing the old and new status as bytes.
         if (a.OpenAccessEnhancedFlags != 0) {
               global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = a.OpenAccessEnhancedStateManager;
                  if(sm != null) {
                     sm.setByteField(null, 1 + a.OpenAccessEnhancedSlotOffset, (byte)a.status, (byte)value);
                     return;
                  }
               }
         a.status = value;
      }

      /// <exclude></exclude>
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static bool OpenAccessEnhancedGetvalueIncluded(ref ORLimit a) {
         // Same lookup as the other getters, on slot 2 plus offset.
         if (a.OpenAccessEnhancedFlags > 0) {
                  global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = a.OpenAccessEnhancedStateManager;
                  if(sm != null) {
                     int slotNo = 2 + a.OpenAccessEnhancedSlotOffset;
                     if(!sm.isLoaded(null, slotNo)) {
                        return sm.getBooleanField(null, slotNo, a.valueIncluded);
                     }
                  }
               }
         return a.valueIncluded;
      }

      /// <exclude></exclude>
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetvalueIncluded(ref ORLimit a, bool value) {
         // Mirrors the other setters on slot 2 plus offset.
         if (a.OpenAccessEnhancedFlags != 0) {
               global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = a.OpenAccessEnhancedStateManager;
                  if(sm != null) {
                     sm.setBooleanField(null, 2 + a.OpenAccessEnhancedSlotOffset, a.valueIncluded, value);
                     return;
                  }
               }
         a.valueIncluded = value;
      }

      /// <exclude></exclude>
      private static readonly int OpenAccessEnhancedSlotCount = 3;
      
      /// <summary>
      /// Registers the type with the persistence registry. The array order is the slot order
      /// (dValue, status, valueIncluded), and the prototype carries flags 1. Fields are found by
      /// name, so renaming one makes GetField put null into the array.
      /// </summary>
      static ORLimit()
      {
         global::System.Reflection.FieldInfo[] localFields = new global::System.Reflection.FieldInfo[3];
         localFields[0] = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ORLimit).GetField("dValue", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
         localFields[1] = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ORLimit).GetField("status", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
         localFields[2] = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ORLimit).GetField("valueIncluded", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
         torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ORLimit prototype = new torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ORLimit();
         prototype.OpenAccessEnhancedFlags = 1;
         global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ORLimit), localFields, null, prototype);
      }
      /// <exclude></exclude>
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public void OpenAccessEnhancedCopyField(int slot) {
      
      }
      
      
      /// <exclude></exclude>
      [NonSerialized]
      private global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
      
      /// <exclude></exclude>
      [NonSerialized]
      private short OpenAccessEnhancedFlags;
      
      /// <exclude></exclude>
      [NonSerialized]
      private int OpenAccessEnhancedSlotOffset;

      
      /// <exclude></exclude>
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public void OpenAccessEnhancedPreSerialize() {
         
         // A detached value skips serialization preparation.
         if (this.OpenAccessEnhancedStateManager == null)
            return;
         this.OpenAccessEnhancedStateManager.preSerialize(this);
      }
      
      /// <exclude></exclude>
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public void OpenAccessEnhancedReplaceFlags() {
      
         // This struct gets its flags only through OpenAccessEnhancedReplaceStructFlags; this
         // entry point always throws.
         throw new System.MemberAccessException("Internal error: ReplaceFlags of embedded struct called");
      }
      
      /// <exclude></exclude>
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public void OpenAccessEnhancedReplaceFields(int[] piFieldNumbers) {
         
         // Slots are replaced in array order. An out-of-range slot throws part way through,
         // leaving the earlier slots already replaced, and a null array throws
         // NullReferenceException.
         for (int i = 0; i < piFieldNumbers.Length; i++)
            this.OpenAccessEnhancedReplaceField(piFieldNumbers[i]);
      }
      
      /// <exclude></exclude>
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public void OpenAccessEnhancedProvideFields(int[] piFieldNumbers) {
         
         // Same order and failure behaviour as OpenAccessEnhancedReplaceFields, but providing
         // values instead.
         for (int i = 0; i < piFieldNumbers.Length; i++)
            this.OpenAccessEnhancedProvideField(piFieldNumbers[i]);
      }
      
      /// <exclude></exclude>
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public void OpenAccessEnhancedCopyFields(object paramObject, int[] piFieldNumbers) {
         
      }
      
      /// <exclude></exclude>
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static int OpenAccessEnhancedGetManagedFieldCount() {
         // Matches the three slots handled in the switches and registered in the static
         // constructor.
         return 3;
      }
      
      /// <exclude></exclude>
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid) {
         
      }
      
      /// <exclude></exclude>
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fieldSupplier, object oid) {
      
      }
      
      /// <exclude></exclude>
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid) {
         
      }
      
      /// <exclude></exclude>
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fieldConsumer, object oid) {
         
      }
      
      /// <exclude></exclude>
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public object OpenAccessEnhancedNewObjectIdInstance() {
         // The struct has no object id type, so both overloads return null.
         return null;
      }
      
      /// <exclude></exclude>
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public object OpenAccessEnhancedNewObjectIdInstance(string stringKey) {
         return null;
      }
      
      /// <exclude></exclude>
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid) {
         // The manager cannot create instances of this struct; both overloads throw.
         throw new System.MemberAccessException("Internal error: NewInstance of embedded struct called");
      }
      
      /// <exclude></exclude>
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm) {
         throw new System.MemberAccessException("Internal error: NewInstance of embedded struct called");
      }
      
      /// <exclude></exclude>
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      private object OpenAccessEnhancedObjectMemberwiseClone() {
         // MemberwiseClone on a struct boxes it first, so the result is a boxed copy still holding
         // the manager, flags and slot offset.
         return this.MemberwiseClone();
      }


   }
}
#pragma warning restore 1591
