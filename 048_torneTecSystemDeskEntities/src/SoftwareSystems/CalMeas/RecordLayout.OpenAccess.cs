/*
 * Routes reads and writes of RecordLayout's four persistent fields through an OpenAccess state
 * manager when one is attached, and otherwise uses the plain instance fields. Each field has a
 * slot number: its local index (addressMode 0, baseType 1, indexingKind 2, packageGroupReference
 * 3) plus the number of fields managed by LibraryElement. The getters, setters, ReplaceField and
 * ProvideField all use this same numbering, and it must match the order of the FieldInfo array
 * that the static constructor registers with PersistentClassesRegistry. The NewInstance overloads
 * and the clone hook let the runtime create and copy instances bound to a state manager.
 */
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas
{
    public sealed partial class RecordLayout : LibraryElement, System.IComparable, System.IComparable<torneTec.SystemDesk.Entities.EntityFoundation.Core.INamedEntity>
    {
        /// <summary>
        /// Number of managed fields that LibraryElement contributes, read once in the static
        /// constructor. It is added to every local index so that RecordLayout's slots follow the
        /// inherited ones; for example, with 10 inherited fields indexingKind is slot 12.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Number of fields this class adds, set to 4 in the static constructor.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetpackageGroupReference(torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.RecordLayout item)
        {
            // When no state manager is attached, the plain field is returned directly at the end.
            Telerik.OpenAccess.SPI.dataobjects.StateManager local = item.OpenAccessEnhancedStateManager;
            if ((object)local != null)
            {
                // Slot 3 after the inherited fields must match case 3 in ReplaceField and
                // ProvideField, and index 3 of the registered FieldInfo array.
                int id = 3 + OpenAccessEnhancedInheritedFieldCount;
                // Only an unloaded field is fetched from the manager, which receives the current
                // value as the fallback. Unlike the enum getters, this getter does not check the
                // flags first.
                if (!local.isLoaded(item, id))
                {
                    return ((torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(local.getObjectField(item, id, (object)item.packageGroupReference)));
                }
            }
            return item.packageGroupReference;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpackageGroupReference(torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.RecordLayout item, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager local = item.OpenAccessEnhancedStateManager;
            if ((object)local != null)
            {
                // The manager gets both the old and the new value. When it is attached, the field
                // is not assigned here, and the new value goes only to the manager.
                local.setObjectField(item, 3 + OpenAccessEnhancedInheritedFieldCount, (object)item.packageGroupReference, (object)value);
                return;
            }
            item.packageGroupReference = value;
            return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.BaseTypeEnum OpenAccessEnhancedGetbaseType(torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.RecordLayout item)
        {
            // Reads go through the state manager only when the flags are positive; with zero or
            // negative flags the in-memory field is returned as is.
            if (item.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = item.OpenAccessEnhancedStateManager;
                if ((object)local != null)
                {
                    int id = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!local.isLoaded(item, id))
                    {
                        // The manager stores enums as ints, so the current value is widened for
                        // the call and the result is cast back to BaseTypeEnum.
                        return ((torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.BaseTypeEnum)(local.getIntField(item, id, (int)item.baseType)));
                    }
                }
            }
            return item.baseType;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetbaseType(torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.RecordLayout item, torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.BaseTypeEnum value)
        {
            // The setter uses the manager for any non-zero flag value, which differs from the
            // getter's positive-only test.
            if (item.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = item.OpenAccessEnhancedStateManager;
                if ((object)local != null)
                {
                    // Slot 1 plus the inherited count; the old value is passed as an int so the
                    // manager can compare it with the new one.
                    local.setIntField(item, 1 + OpenAccessEnhancedInheritedFieldCount, (int)item.baseType, (int)value);
                    return;
                }
            }
            item.baseType = value;
            return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.AddressMode OpenAccessEnhancedGetaddressMode(torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.RecordLayout item)
        {
            if (item.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = item.OpenAccessEnhancedStateManager;
                if ((object)local != null)
                {
                    // addressMode is local index 0, so its slot equals the inherited field count
                    // itself.
                    int id = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!local.isLoaded(item, id))
                    {
                        return ((torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.AddressMode)(local.getIntField(item, id, (int)item.addressMode)));
                    }
                }
            }
            return item.addressMode;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetaddressMode(torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.RecordLayout item, torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.AddressMode value)
        {
            if (item.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = item.OpenAccessEnhancedStateManager;
                if ((object)local != null)
                {
                    // This uses the same slot as the getter; if these differ, reads and writes
                    // would address different persistent fields.
                    local.setIntField(item, 0 + OpenAccessEnhancedInheritedFieldCount, (int)item.addressMode, (int)value);
                    return;
                }
            }
            item.addressMode = value;
            return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IndexingKind OpenAccessEnhancedGetindexingKind(torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.RecordLayout item)
        {
            if (item.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = item.OpenAccessEnhancedStateManager;
                if ((object)local != null)
                {
                    // indexingKind uses local index 2, which matches case 2 below and FieldInfo
                    // index 2.
                    int id = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!local.isLoaded(item, id))
                    {
                        return ((torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IndexingKind)(local.getIntField(item, id, (int)item.indexingKind)));
                    }
                }
            }
            return item.indexingKind;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetindexingKind(torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.RecordLayout item, torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IndexingKind value)
        {
            if (item.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = item.OpenAccessEnhancedStateManager;
                if ((object)local != null)
                {
                    // Same int-based handoff as the other enum setters, using the old and new
                    // indexingKind values.
                    local.setIntField(item, 2 + OpenAccessEnhancedInheritedFieldCount, (int)item.indexingKind, (int)value);
                    return;
                }
            }
            item.indexingKind = value;
            return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNo)
        {
            // Converts the absolute field number into a local index. Any result outside 0 to 3,
            // including negative values for inherited fields, is passed to LibraryElement.
            switch (fieldNo - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // The manager supplies the stored value, which is written straight into the
                    // field without going back through the enhanced setter.
                    addressMode = ((torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.AddressMode)(this.OpenAccessEnhancedStateManager.replacingIntField(this, fieldNo)));
                    break;
                case 1:
                    baseType = ((torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.BaseTypeEnum)(this.OpenAccessEnhancedStateManager.replacingIntField(this, fieldNo)));
                    break;
                case 2:
                    indexingKind = ((torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IndexingKind)(this.OpenAccessEnhancedStateManager.replacingIntField(this, fieldNo)));
                    break;
                case 3:
                    packageGroupReference = ((torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNo)));
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNo);
                    break;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNo)
        {
            // The inverse of ReplaceField: the current in-memory value of the requested slot is
            // handed to the manager, and enums are passed as ints.
            switch (fieldNo - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.providedIntField(this, fieldNo, (int)addressMode);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.providedIntField(this, fieldNo, (int)baseType);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.providedIntField(this, fieldNo, (int)indexingKind);
                    break;
                case 3:
                    // The reference is handed over as an object, using the object-field call
                    // rather than the int one.
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldNo, (object)packageGroupReference);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNo);
                    break;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int fieldNo)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static RecordLayout()
        {
            // Four fields are declared here. The array order defines local indices 0 to 3 and must
            // stay in step with every switch and slot offset in this file.
            OpenAccessEnhancedSlotCount = 4;
            System.Reflection.FieldInfo[] local = new System.Reflection.FieldInfo[4];
            local[0] = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.RecordLayout).GetField("addressMode", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            local[1] = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.RecordLayout).GetField("baseType", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            local[2] = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.RecordLayout).GetField("indexingKind", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            local[3] = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.RecordLayout).GetField("packageGroupReference", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            // LibraryElement is passed to the registry as the persistent base type.
            System.Type local0 = typeof(torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.LibraryElement);
            // The inherited count is taken from LibraryElement's total. That total already
            // includes any of its own base classes, because each level adds its count to its
            // base's.
            OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.LibraryElement.OpenAccessEnhancedGetManagedFieldCount();
            // Registers the type, its field list, its base type and a prototype instance. The
            // prototype is built with the private parameterless constructor.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.RecordLayout), local, local0, new torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.RecordLayout());
            return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // The total includes inherited fields; for example, with 10 inherited fields this
            // returns 14.
            return (4 + OpenAccessEnhancedInheritedFieldCount);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
        {
            // The oid argument is not used. Both overloads build the instance the same way: a bare
            // instance, then the state manager is attached, then the flags are refreshed.
            torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.RecordLayout local = new torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.RecordLayout();
            // The manager is attached before ReplaceFlags, so the flags refresh can consult it.
            local.OpenAccessEnhancedReplaceStateManager(sm);
            local.OpenAccessEnhancedReplaceFlags();
            return local;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.RecordLayout local = new torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.RecordLayout();
            local.OpenAccessEnhancedReplaceStateManager(sm);
            local.OpenAccessEnhancedReplaceFlags();
            return local;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // All copying is done by the base clone; this override only narrows the result to
            // RecordLayout.
            torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.RecordLayout local = ((torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.RecordLayout)(base.OpenAccessEnhancedMemberwiseClone()));
            return local;
        }
    }
}
