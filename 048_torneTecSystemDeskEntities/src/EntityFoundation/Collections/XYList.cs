/*
 * Stores a sequence of (x, y) double pairs for persistence with Telerik OpenAccess, keyed by a
 * Guid, as two parallel TrackedList fields and exposes them as KeyValuePair items. The internal
 * XyList property splits incoming pairs into the two lists and zips them back into a new list on
 * every read; enumeration builds on that read, and Clone copies the two lists into a new instance.
 * CheckSetXyList is a separate static check of coordinate values that stores nothing. The
 * remaining members let an OpenAccess state manager attach to an instance, read and write the
 * three persisted fields by slot number (id 0, xCoordinates 1, yCoordinates 2), track state and
 * build identities and instances. Without a state manager they fall back to plain field access,
 * false, null or no-ops.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Security.Permissions;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using Telerik.OpenAccess;


namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    /// <summary>
    /// Represents a dynamic data collection of x-/y-coordinate pairs that can be accessed by index. 
    /// </summary>
    [Serializable]
    [Persistent(IdentityField = "id")]
    public sealed class XYList : IEnumerable<KeyValuePair<double, double>>, ICloneable, IEntityId, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Gets or sets the x-/y-coordinate pairs of the list.
        /// </summary>
        /// <value>The list of x-/y-coordinates.</value>
        internal IEnumerable<KeyValuePair<double, double>> XyList
        {
            // Each read returns a new snapshot list, so later changes to the instance don't show
            // up in a list already obtained, and changing that list doesn't change the instance.
            get { return this.CombineLists(); }
            // The setter stores the values as given; CheckSetXyList is a separate static check
            // that this setter does not call.
            set { this.SetList(value); }
        }
        
        /// <summary>
        /// Checks the input value of the set method.
        /// </summary>
        /// <param name="value">The list of x-/y-coordinates.</param>
        internal static ElementCheckResult CheckSetXyList(IEnumerable<KeyValuePair<double, double>> value)
        {
            // Starts from ElementCheckResult.Empty and combines each per-value check into it with
            // &=, using ElementCheckResult's own operators.
            var ret = ElementCheckResult.Empty;
            // All x-coordinates are checked before any y-coordinate, and this pass stops at the
            // first value after which the combined result converts to false.
            foreach (double xCoordinate in value.Select(pair => pair.Key))
            {
                ret &= ElementCheckResultHelper.IsValueNotNaNOrInfinity(xCoordinate);
                if (!(bool)ret)
                {
                    break;
                }
            }

            // The y pass runs even when the x pass stopped early and combines into the same ret,
            // so the returned result covers both passes.
            foreach (double yCoordinate in value.Select(pair => pair.Value))
            {
                ret &= ElementCheckResultHelper.IsValueNotNaNOrInfinity(yCoordinate);
                if (!(bool)ret)
                {
                    break;
                }
            }

            // For an empty sequence neither loop runs and ElementCheckResult.Empty comes back
            // unchanged.
            return ret;
        }

        /// <summary>
        /// Sets the position pairs in the collection.
        /// </summary>
        /// <param name="value">The list of x-/y-coordinates.</param>
        private void SetList(IEnumerable<KeyValuePair<double, double>> value)
        {
            // Replaces both lists with new TrackedList instances instead of clearing the old ones,
            // so a null input leaves two empty lists rather than null fields.
            this.xCoordinates = new TrackedList<double>();
            this.yCoordinates = new TrackedList<double>();

            if (value != null)
            {
                // Both lists are appended in the same step, so they keep the same length and index
                // i of each list forms pair i; for example {(0, 1), (2, 3)} gives x [0, 2] and y
                // [1, 3].
                foreach (KeyValuePair<double, double> pair in value)
                {
                    this.xCoordinates.Add(pair.Key);
                    this.yCoordinates.Add(pair.Value);
                }
            }
        }

        /// <summary>
        /// Gets the combination of x and y coordinates.
        /// </summary>
        /// <returns>The enumerable.</returns>
        private IEnumerable<KeyValuePair<double, double>> CombineLists()
        {
            // Zips the two lists back by index, so x [0, 2] with y [1, 3] yields (0, 1), (2, 3);
            // the y list is read with x's index for each element.
            var result = new List<KeyValuePair<double, double>>();
            // A fresh instance whose lists were never set has a null xCoordinates, which gives an
            // empty result instead of an exception.
            if (this.xCoordinates != null)
            {
                result.AddRange(
                    this.xCoordinates.Select((xCoordinate, index) => 
                        new KeyValuePair<double, double>(xCoordinate, this.yCoordinates[index])));
            }

            return result;
        }
        /// <summary>
        /// Creates a new <see cref="XYList"/> that is a copy of the current instance.
        /// </summary>
        /// <returns>A new <see cref="XYList"/> that is a copy of this instance.</returns>
        public object Clone()
        {
            // The clone gets only the coordinate lists: its id keeps the default Guid value and it
            // has no state manager attached.
            var newInstance = new XYList();

            if (this.xCoordinates != null)
            {
                // New TrackedList instances are built from the current ones, so the clone and the
                // original hold separate list objects.
                newInstance.xCoordinates = new TrackedList<double>(this.xCoordinates);
                newInstance.yCoordinates = new TrackedList<double>(this.yCoordinates);
            }

            return newInstance;
        }
        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>A <see cref="IEnumerator"/> that can be used to iterate through the collection.</returns>
        public IEnumerator<KeyValuePair<double, double>> GetEnumerator()
        {
            // Enumerates a snapshot made by CombineLists, so each enumeration builds a new list of
            // all pairs first.
            return this.XyList.GetEnumerator();
        }
        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>A <see cref="IEnumerator"/> that can be used to iterate through the collection.</returns>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.XyList.GetEnumerator();
        }
        /// <summary>
        /// Gets the unique id of this entity.
        /// </summary>
        /// <value>The id of this list.</value>
        public Guid Id
        {
            get
            {
                // Id has no setter; id changes only through OpenAccessEnhancedSetid,
                // OpenAccessEnhancedReplaceField and OpenAccessEnhancedCopyKeyFieldsFromObjectId
                // below.
                return this.id;
            }
        }
        
        /// <summary>
        /// The unique id
        /// </summary>
        
        private Guid id;
    
        /// <summary>
        /// The dbList of x coordinates
        /// </summary>
        
        private TrackedList<double> xCoordinates;
        
        /// <summary>
        /// The dbList of y coordinates
        /// </summary>
        
        private TrackedList<double> yCoordinates;
        /// <summary>
        /// Initializes a new instance of the <see cref="XYList"/> class.
        /// </summary>
        public XYList()
        {
        }
        
        // OpenAccess Enhanced Code // Start
        #pragma warning disable 169, 1591
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// The state manager is null while the instance is not attached to OpenAccess; it is
        /// NonSerialized, so a deserialized instance comes back detached.
        /// </summary>
        [System.NonSerialized]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Flags are filled from the state manager by OpenAccessEnhancedReplaceFlags and set to 1
        /// on copies made by OpenAccessEnhancedMemberwiseClone.
        /// </summary>
        [System.NonSerialized]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// The static constructor sets this to 3, one slot each for id, xCoordinates and
        /// yCoordinates.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // Without a state manager the instance is reported as not persistent; the other state
            // queries below follow the same pattern and return false or null when detached.
            if ((object)OpenAccessEnhancedStateManager == null)
            {
                return false;
            }

            return OpenAccessEnhancedStateManager.isPersistent(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if ((object)OpenAccessEnhancedStateManager == null)
            {
                return false;
            }

            return OpenAccessEnhancedStateManager.isTransactional(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if ((object)OpenAccessEnhancedStateManager == null)
            {
                return false;
            }

            return OpenAccessEnhancedStateManager.isNew(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if ((object)OpenAccessEnhancedStateManager == null)
            {
                return false;
            }

            // Asks the state manager whether the named field has changed since it was loaded.
            return OpenAccessEnhancedStateManager.isDirty(this, fieldName);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if ((object)OpenAccessEnhancedStateManager == null)
            {
                return false;
            }

            return OpenAccessEnhancedStateManager.isDeleted(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if ((object)OpenAccessEnhancedStateManager == null)
            {
                return;
            }

            // Marks the named field as changed so the state manager includes it when changes are
            // written; without a state manager this does nothing.
            OpenAccessEnhancedStateManager.makeDirty(this, fieldName);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if ((object)OpenAccessEnhancedStateManager == null)
            {
                return null;
            }

            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetObjectId()
        {
            if ((object)OpenAccessEnhancedStateManager == null)
            {
                return null;
            }

            return OpenAccessEnhancedStateManager.getObjectId(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetTransactionalObjectId()
        {
            if ((object)OpenAccessEnhancedStateManager == null)
            {
                return null;
            }

            return OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGetid(torneTec.SystemDesk.Entities.EntityFoundation.Collections.XYList instance)
        {
            // Reads id directly; id is a key field and has no lazy-load check, unlike the list
            // getters.
            return (System.Guid)((instance).id);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetid(torneTec.SystemDesk.Entities.EntityFoundation.Collections.XYList instance, System.Guid value)
        {
            // When attached, the state manager receives slot 0 together with the old and new Guid,
            // so it can record the change; when detached the field is assigned directly.
            Telerik.OpenAccess.SPI.dataobjects.StateManager smgr = instance.OpenAccessEnhancedStateManager;
            if ((object)smgr != null)
            {
                smgr.setGuidField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, (instance).id, value);
            }
            else
            {
                (instance).id = (System.Guid)value;
            }

        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Telerik.OpenAccess.TrackedList<double> OpenAccessEnhancedGetxCoordinates(torneTec.SystemDesk.Entities.EntityFoundation.Collections.XYList instance)
        {
            // Slot 1 is fetched through the state manager only when it reports the field as not
            // yet loaded; otherwise, or when detached, the field value is returned as is.
            Telerik.OpenAccess.SPI.dataobjects.StateManager smgr = instance.OpenAccessEnhancedStateManager;
            if ((object)smgr != null)
            {
                int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!smgr.isLoaded(instance, fieldNo))
                    return (Telerik.OpenAccess.TrackedList<double>)(smgr.getObjectField(instance, fieldNo, (instance).xCoordinates));
            }

            return (Telerik.OpenAccess.TrackedList<double>)((instance).xCoordinates);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetxCoordinates(torneTec.SystemDesk.Entities.EntityFoundation.Collections.XYList instance, Telerik.OpenAccess.TrackedList<double> value)
        {
            // The old and new list are both passed to the state manager for slot 1 so it can track
            // the replacement.
            Telerik.OpenAccess.SPI.dataobjects.StateManager smgr = instance.OpenAccessEnhancedStateManager;
            if ((object)smgr != null)
            {
                smgr.setObjectField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, (instance).xCoordinates, value);
            }
            else
            {
                (instance).xCoordinates = (Telerik.OpenAccess.TrackedList<double>)value;
            }

        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Telerik.OpenAccess.TrackedList<double> OpenAccessEnhancedGetyCoordinates(torneTec.SystemDesk.Entities.EntityFoundation.Collections.XYList instance)
        {
            // Same lazy-load rule as the x getter, on slot 2.
            Telerik.OpenAccess.SPI.dataobjects.StateManager smgr = instance.OpenAccessEnhancedStateManager;
            if ((object)smgr != null)
            {
                int fieldNo = 2 + OpenAccessEnhancedInheritedFieldCount;
                if (!smgr.isLoaded(instance, fieldNo))
                    return (Telerik.OpenAccess.TrackedList<double>)(smgr.getObjectField(instance, fieldNo, (instance).yCoordinates));
            }

            return (Telerik.OpenAccess.TrackedList<double>)((instance).yCoordinates);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetyCoordinates(torneTec.SystemDesk.Entities.EntityFoundation.Collections.XYList instance, Telerik.OpenAccess.TrackedList<double> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager smgr = instance.OpenAccessEnhancedStateManager;
            if ((object)smgr != null)
            {
                // Slot 2 receives the old and new y list through the state manager when one is
                // attached.
                smgr.setObjectField(instance, 2 + OpenAccessEnhancedInheritedFieldCount, (instance).yCoordinates, value);
            }
            else
            {
                (instance).yCoordinates = (Telerik.OpenAccess.TrackedList<double>)value;
            }

        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            // An attached state manager decides the replacement through replacingStateManager;
            // only a detached instance takes sm directly.
            if ((object)OpenAccessEnhancedStateManager != null)
            {
                OpenAccessEnhancedStateManager = (Telerik.OpenAccess.SPI.dataobjects.StateManager)OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
            }
            else
            {
                OpenAccessEnhancedStateManager = sm;
            }

        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedReplaceField(int index)
        {
            // OpenAccessEnhancedInheritedFieldCount is never assigned and stays 0, so index is the
            // slot number itself; case order must match the field order registered in the static
            // constructor.
            switch (index - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Pulls the value for the slot from the state manager into the field; the
                    // state manager is used without a null check, so an attached one is a
                    // precondition.
                    id = (System.Guid)(OpenAccessEnhancedStateManager.replacingGuidField(this, index));
                    break;
                case 1:
                    xCoordinates = (Telerik.OpenAccess.TrackedList<double>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index));
                    break;
                case 2:
                    yCoordinates = (Telerik.OpenAccess.TrackedList<double>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index));
                    break;
                default:
                    // Any index outside slots 0 to 2 throws MemberAccessException.
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }

        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedProvideField(int index)
        {
            // Pushes the current field value for the slot to the state manager, which again must
            // be attached.
            switch (index - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.providedGuidField(this, index, id);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, (object)xCoordinates);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, (object)yCoordinates);
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }

        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedCopyField(int index)
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedPreSerialize()
        {
            if ((object)OpenAccessEnhancedStateManager == null)
            {
                return;
            }

            // Lets the state manager prepare the instance's fields before it is copied or
            // serialized; does nothing when detached.
            OpenAccessEnhancedStateManager.preSerialize(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedReplaceFlags()
        {
            if ((object)OpenAccessEnhancedStateManager == null)
            {
                return;
            }

            // Takes the flag value from the state manager; when detached the flags stay as they
            // were.
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedReplaceFields(int[] indices)
        {
            // Replaces the fields one by one in the order of indices, each through
            // OpenAccessEnhancedReplaceField with its slot rules.
            for (int i = 0; i < indices.Length; i++)
                OpenAccessEnhancedReplaceField(indices[i]);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedProvideFields(int[] indices)
        {
            // Provides the fields one by one in the order of indices, each through
            // OpenAccessEnhancedProvideField.
            for (int i = 0; i < indices.Length; i++)
                OpenAccessEnhancedProvideField(indices[i]);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedCopyFields(object obj, int[] indices)
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static XYList()
        {
            OpenAccessEnhancedSlotCount = 3;
            // The FieldInfo order id, xCoordinates, yCoordinates defines slots 0, 1 and 2 and must
            // stay in step with the switch cases and fixed slot numbers above.
            System.Reflection.FieldInfo[] fieldInfos = new System.Reflection.FieldInfo[3];
            fieldInfos[0] = typeof(global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.XYList).GetField("id", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            fieldInfos[1] = typeof(global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.XYList).GetField("xCoordinates", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            fieldInfos[2] = typeof(global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.XYList).GetField("yCoordinates", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            System.Type thisType = null;
            // Registers the type with its field list, a null parent type and a prototype instance
            // created here with the parameterless constructor.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.XYList), fieldInfos, thisType, new global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.XYList());
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Gives 3, since no inherited fields are counted.
            return 3 + OpenAccessEnhancedInheritedFieldCount;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid)
        {
            // Casts oid to GuidIdentity, so another type fails the cast, and then throws
            // MemberAccessException in every case.
            Telerik.OpenAccess.RT.OID.GuidIdentity localOid = (Telerik.OpenAccess.RT.OID.GuidIdentity)oid;
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fs, object oid)
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid)
        {
            Telerik.OpenAccess.RT.OID.GuidIdentity localOid = (Telerik.OpenAccess.RT.OID.GuidIdentity)oid;
            // Copies the Guid key of the identity straight into id, without going through a state
            // manager.
            this.id = ((System.Guid)(localOid.getKey()));
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fc, object oid)
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedNewObjectIdInstance()
        {
            // Builds a Guid identity from the type and the current id, which is the default Guid
            // if id was never set.
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.XYList), this.id);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedNewObjectIdInstance(string str)
        {
            // Builds the identity from its string form rather than from this instance's id.
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.XYList), str);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
        {
            global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.XYList pc = new global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.XYList();
            // Order matters: the state manager is attached first, because
            // OpenAccessEnhancedReplaceFlags returns early on a detached instance, and then the
            // key is copied from oid.
            pc.OpenAccessEnhancedReplaceStateManager(sm);
            pc.OpenAccessEnhancedReplaceFlags();
            pc.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
            return pc;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.XYList pc = new global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.XYList();
            // Same as the overload above, but the key is left at the default Guid.
            pc.OpenAccessEnhancedReplaceStateManager(sm);
            pc.OpenAccessEnhancedReplaceFlags();
            return pc;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected object OpenAccessEnhancedMemberwiseClone()
        {
            // Lets an attached state manager prepare the fields before the shallow copy is taken.
            this.OpenAccessEnhancedPreSerialize();
            // MemberwiseClone is shallow, so unlike Clone the copy shares the same TrackedList
            // objects with the original.
            torneTec.SystemDesk.Entities.EntityFoundation.Collections.XYList copy = (torneTec.SystemDesk.Entities.EntityFoundation.Collections.XYList)MemberwiseClone();
            copy.OpenAccessEnhancedFlags = 1;
            // The copy is set detached with flags 1, so it is not tied to the original's state
            // manager.
            copy.OpenAccessEnhancedStateManager = null;
            return copy;
        }
        #pragma warning restore 169, 1591
        // OpenAccess Enhanced Code // End
    }

    
}
