/*
 * Routes reads and writes of fifteen persisted FlexrayClusterValue fields through a Telerik
 * OpenAccess state manager when the entity has one, and uses plain field access otherwise. Each
 * field has a static getter and setter pair, and each pair addresses its field by a slot number: a
 * fixed offset from 6 to 20 added to OpenAccessEnhancedInheritedFieldCount. Getters ask the state
 * manager only when the flags are positive and the slot is not yet loaded. Setters hand the old
 * and new values to the state manager whenever the flags are nonzero and a manager is attached.
 * The five ORDouble fields are also detached on read and re-attached to the entity on a direct
 * write; warning 1591 about missing XML documentation is switched off for these public helpers.
 */
#pragma warning disable 1591

namespace torneTec.SystemDesk.Entities.Topology
{
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.Properties;

    /// <summary>
    /// This entity describes a FlexRay cluster.
    /// </summary>
    public sealed partial class FlexrayClusterValue : CommunicationClusterValue
    {
        /// <summary>
        /// Reads cycle from slot 6 past the inherited fields. The state manager supplies the value
        /// only if the flags are positive, a manager is attached and that slot is unloaded;
        /// otherwise the stored field is used. On both paths the ORDouble gets a null state manager
        /// and struct flags of 0 before it is returned. EditorBrowsable(Never) hides the helper
        /// from IntelliSense, but it stays public and callable.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble OpenAccessEnhancedGetcycle(FlexrayClusterValue a)
        {
            // Only positive flags lead to the state manager here. A flag value of 0 or below falls
            // through to the plain field read at the end of the method.
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    // Slots for this class's own fields are numbered after those of its base
                    // classes. For example, with an inherited count of 30, cycle is slot 36 and
                    // numberOfCycles further down is slot 50.
                    int fieldIndex = 6 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount;
                    // A loaded slot means the field already holds the current value, so only an
                    // unloaded slot costs a call to the state manager. The current field value is
                    // passed along with the slot.
                    if (!stateManager.isLoaded(a, fieldIndex))
                    {
                        torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble result = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble)stateManager.getObjectField(a, fieldIndex, a.cycle);
                        // The value returned to the caller carries no state manager and zero
                        // struct flags, whether it came from the state manager or from the field.
                        result.OpenAccessEnhancedReplaceStateManager(null);
                        result.OpenAccessEnhancedReplaceStructFlags((short)0);
                        return result;
                    }
                }
            }
            // Read path without the state manager, taken on non-positive flags, when no manager is
            // attached, or when the slot is already loaded. The value is detached in the same way
            // as on the managed path.
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble result1 = a.cycle;
            result1.OpenAccessEnhancedReplaceStateManager(null);
            result1.OpenAccessEnhancedReplaceStructFlags((short)0);
            return result1;
        }
        /// <summary>
        /// Writes cycle. With nonzero flags and an attached manager, setObjectField receives the
        /// slot, the old value and the new value, and the method returns without assigning the
        /// field itself. Otherwise the field is assigned and the new ORDouble is bound to this
        /// entity.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcycle(FlexrayClusterValue a, torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble b)
        {
            // The test differs from the getter's. Any nonzero value, including a negative one,
            // selects the state manager. For example, with flags of -1 and a manager attached, a
            // write goes to setObjectField while a read takes the stored field directly.
            if (a.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    stateManager.setObjectField(a, 6 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount, a.cycle, b);
                    return;
                }
            }
            // Direct path. Here either the flags are 0 or no state manager is attached, and the
            // three calls below run on the newly stored value.
            a.cycle = b;
            // The stored value takes on the entity's current state manager and flags. On this path
            // the manager is null whenever the flags are nonzero, so the value is tied to the
            // entity without becoming managed.
            a.cycle.OpenAccessEnhancedReplaceStateManager(a.OpenAccessEnhancedStateManager);
            a.cycle.OpenAccessEnhancedReplaceStructFlags(a.OpenAccessEnhancedFlags);
            // InitEmbedded uses its own offset series, which is separate from the slot numbers
            // passed to the state manager. The five ORDouble setters use 38, 40, 42, 44 and 46
            // past the inherited count, each two apart.
            a.cycle.OpenAccessEnhancedInitEmbedded(38 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount);
        }
        /// <summary>
        /// Reads dynamicSlotIdlePhase from slot 7 past the inherited fields. Int fields need no
        /// detaching, so the result of getIntField or the raw field is returned unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetdynamicSlotIdlePhase(FlexrayClusterValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    int fieldIndex = 7 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(a, fieldIndex))
                    {
                        // Reached only with positive flags, an attached manager and slot 7
                        // unloaded. The current field value goes along with the slot.
                        return (int)stateManager.getIntField(a, fieldIndex, a.dynamicSlotIdlePhase);
                    }
                }
            }
            return a.dynamicSlotIdlePhase;
        }
        /// <summary>
        /// Writes dynamicSlotIdlePhase. With nonzero flags and a manager, setIntField gets slot 7
        /// and the old and new values, and this method leaves the field alone. Otherwise the field
        /// is assigned directly and nothing else is touched.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdynamicSlotIdlePhase(FlexrayClusterValue a, int b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    stateManager.setIntField(a, 7 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount, a.dynamicSlotIdlePhase, b);
                    return;
                }
            }
            a.dynamicSlotIdlePhase = b;
        }
        /// <summary>
        /// Reads listenNoise from slot 8. The order of the checks matters: the flags are tested
        /// first, then the manager for null, then isLoaded. A null manager is never dereferenced,
        /// and an entity with zero flags never consults it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetlistenNoise(FlexrayClusterValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    int fieldIndex = 8 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(a, fieldIndex))
                    {
                        return (int)stateManager.getIntField(a, fieldIndex, a.listenNoise);
                    }
                }
            }
            return a.listenNoise;
        }
        /// <summary>
        /// Writes listenNoise through slot 8. The old value is read from the field before the call
        /// so the state manager receives both values. When a manager is attached with zero flags,
        /// the write skips it and lands in the field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlistenNoise(FlexrayClusterValue a, int b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    stateManager.setIntField(a, 8 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount, a.listenNoise, b);
                    return;
                }
            }
            a.listenNoise = b;
        }
        /// <summary>
        /// Reads macroInitialOffset from slot 9. It follows the same load check as the other int
        /// getters and falls back to the stored field when the slot is already loaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetmacroInitialOffset(FlexrayClusterValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    int fieldIndex = 9 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(a, fieldIndex))
                    {
                        return (int)stateManager.getIntField(a, fieldIndex, a.macroInitialOffset);
                    }
                }
            }
            return a.macroInitialOffset;
        }
        /// <summary>
        /// Writes macroInitialOffset. Slot 9 must match the slot its getter uses; if the two drift
        /// apart, reads and writes address different persisted fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmacroInitialOffset(FlexrayClusterValue a, int b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    stateManager.setIntField(a, 9 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount, a.macroInitialOffset, b);
                    return;
                }
            }
            a.macroInitialOffset = b;
        }
        /// <summary>
        /// Reads macroPerCycle from slot 10 past the inherited fields. With an inherited count of
        /// 30, that is slot 40.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetmacroPerCycle(FlexrayClusterValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    int fieldIndex = 10 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(a, fieldIndex))
                    {
                        return (int)stateManager.getIntField(a, fieldIndex, a.macroPerCycle);
                    }
                }
            }
            return a.macroPerCycle;
        }
        /// <summary>
        /// Writes macroPerCycle through slot 10. This is a plain assignment when the flags are 0 or
        /// no manager is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmacroPerCycle(FlexrayClusterValue a, int b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    stateManager.setIntField(a, 10 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount, a.macroPerCycle, b);
                    return;
                }
            }
            a.macroPerCycle = b;
        }
        /// <summary>
        /// Reads macroTickDuration, an ORDouble at slot 11. Like cycle, the value comes from
        /// getObjectField when the slot is unloaded and is cast back to ORDouble.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble OpenAccessEnhancedGetmacroTickDuration(FlexrayClusterValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    int fieldIndex = 11 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(a, fieldIndex))
                    {
                        // The object returned by getObjectField is cast without a type check. The
                        // slot must therefore hold an ORDouble, or an InvalidCastException is
                        // thrown.
                        torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble result = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble)stateManager.getObjectField(a, fieldIndex, a.macroTickDuration);
                        // Clearing the state manager and flags here leaves the returned value with
                        // no link to this entity's state tracking.
                        result.OpenAccessEnhancedReplaceStateManager(null);
                        result.OpenAccessEnhancedReplaceStructFlags((short)0);
                        return result;
                    }
                }
            }
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble result1 = a.macroTickDuration;
            result1.OpenAccessEnhancedReplaceStateManager(null);
            result1.OpenAccessEnhancedReplaceStructFlags((short)0);
            return result1;
        }
        /// <summary>
        /// Writes macroTickDuration through slot 11 when managed. On the direct path the value is
        /// bound to this entity and initialised with embedded offset 40.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmacroTickDuration(FlexrayClusterValue a, torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    stateManager.setObjectField(a, 11 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount, a.macroTickDuration, b);
                    return;
                }
            }
            a.macroTickDuration = b;
            a.macroTickDuration.OpenAccessEnhancedReplaceStateManager(a.OpenAccessEnhancedStateManager);
            a.macroTickDuration.OpenAccessEnhancedReplaceStructFlags(a.OpenAccessEnhancedFlags);
            // Offset 40 sits two above cycle's 38 and two below maxInitialisationError's 42.
            // Changing it moves this value onto another field's offset.
            a.macroTickDuration.OpenAccessEnhancedInitEmbedded(40 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount);
        }
        /// <summary>
        /// Reads maxInitialisationError from slot 12. It is detached before it is returned, exactly
        /// as the other ORDouble getters do.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble OpenAccessEnhancedGetmaxInitialisationError(FlexrayClusterValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    int fieldIndex = 12 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(a, fieldIndex))
                    {
                        // The current field value is passed in beside the slot, and the result is
                        // cast to ORDouble.
                        torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble result = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble)stateManager.getObjectField(a, fieldIndex, a.maxInitialisationError);
                        result.OpenAccessEnhancedReplaceStateManager(null);
                        result.OpenAccessEnhancedReplaceStructFlags((short)0);
                        return result;
                    }
                }
            }
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble result1 = a.maxInitialisationError;
            result1.OpenAccessEnhancedReplaceStateManager(null);
            result1.OpenAccessEnhancedReplaceStructFlags((short)0);
            return result1;
        }
        /// <summary>
        /// Writes maxInitialisationError. setObjectField gets slot 12 when managed; otherwise the
        /// value is stored and bound, and InitEmbedded gets offset 42.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmaxInitialisationError(FlexrayClusterValue a, torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    stateManager.setObjectField(a, 12 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount, a.maxInitialisationError, b);
                    return;
                }
            }
            a.maxInitialisationError = b;
            // The binding happens after the assignment, so the calls act on the value that is now
            // stored, not on one left behind from an earlier write.
            a.maxInitialisationError.OpenAccessEnhancedReplaceStateManager(a.OpenAccessEnhancedStateManager);
            a.maxInitialisationError.OpenAccessEnhancedReplaceStructFlags(a.OpenAccessEnhancedFlags);
            a.maxInitialisationError.OpenAccessEnhancedInitEmbedded(42 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount);
        }
        /// <summary>
        /// Reads maxPropagationDelay from slot 13. A caller holding an entity with flags of 0
        /// always gets the stored field, detached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble OpenAccessEnhancedGetmaxPropagationDelay(FlexrayClusterValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    int fieldIndex = 13 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(a, fieldIndex))
                    {
                        torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble result = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble)stateManager.getObjectField(a, fieldIndex, a.maxPropagationDelay);
                        result.OpenAccessEnhancedReplaceStateManager(null);
                        result.OpenAccessEnhancedReplaceStructFlags((short)0);
                        return result;
                    }
                }
            }
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble result1 = a.maxPropagationDelay;
            result1.OpenAccessEnhancedReplaceStateManager(null);
            result1.OpenAccessEnhancedReplaceStructFlags((short)0);
            return result1;
        }
        /// <summary>
        /// Writes maxPropagationDelay through slot 13 when managed. On the direct path the value is
        /// bound and initialised with embedded offset 44.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmaxPropagationDelay(FlexrayClusterValue a, torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    stateManager.setObjectField(a, 13 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount, a.maxPropagationDelay, b);
                    return;
                }
            }
            a.maxPropagationDelay = b;
            a.maxPropagationDelay.OpenAccessEnhancedReplaceStateManager(a.OpenAccessEnhancedStateManager);
            a.maxPropagationDelay.OpenAccessEnhancedReplaceStructFlags(a.OpenAccessEnhancedFlags);
            // Offset 44 is the fourth of the five embedded offsets, spaced two apart from 38.
            a.maxPropagationDelay.OpenAccessEnhancedInitEmbedded(44 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount);
        }
        /// <summary>
        /// Reads maxWithoutClockCorrectionFatal from slot 14. The value is an int and is returned
        /// as is on both paths.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetmaxWithoutClockCorrectionFatal(FlexrayClusterValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    int fieldIndex = 14 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(a, fieldIndex))
                    {
                        return (int)stateManager.getIntField(a, fieldIndex, a.maxWithoutClockCorrectionFatal);
                    }
                }
            }
            return a.maxWithoutClockCorrectionFatal;
        }
        /// <summary>
        /// Writes maxWithoutClockCorrectionFatal. Slot 14 pairs with the getter above; setIntField
        /// receives the slot, the old value and the new value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmaxWithoutClockCorrectionFatal(FlexrayClusterValue a, int b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    stateManager.setIntField(a, 14 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount, a.maxWithoutClockCorrectionFatal, b);
                    return;
                }
            }
            a.maxWithoutClockCorrectionFatal = b;
        }
        /// <summary>
        /// Reads maxWithoutClockCorrectionPassive from slot 15. Only an unloaded slot triggers
        /// getIntField.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetmaxWithoutClockCorrectionPassive(FlexrayClusterValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    int fieldIndex = 15 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(a, fieldIndex))
                    {
                        return (int)stateManager.getIntField(a, fieldIndex, a.maxWithoutClockCorrectionPassive);
                    }
                }
            }
            return a.maxWithoutClockCorrectionPassive;
        }
        /// <summary>
        /// Writes maxWithoutClockCorrectionPassive through slot 15. The same nonzero-flags rule
        /// applies, so negative flags also go to the manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmaxWithoutClockCorrectionPassive(FlexrayClusterValue a, int b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    stateManager.setIntField(a, 15 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount, a.maxWithoutClockCorrectionPassive, b);
                    return;
                }
            }
            a.maxWithoutClockCorrectionPassive = b;
        }
        /// <summary>
        /// Reads minPropagationDelay from slot 16. It is the last ORDouble getter, and the value is
        /// detached before it is returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble OpenAccessEnhancedGetminPropagationDelay(FlexrayClusterValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    int fieldIndex = 16 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(a, fieldIndex))
                    {
                        // getObjectField receives slot 16 and the stored value. The result must
                        // cast to ORDouble.
                        torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble result = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble)stateManager.getObjectField(a, fieldIndex, a.minPropagationDelay);
                        result.OpenAccessEnhancedReplaceStateManager(null);
                        result.OpenAccessEnhancedReplaceStructFlags((short)0);
                        return result;
                    }
                }
            }
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble result1 = a.minPropagationDelay;
            result1.OpenAccessEnhancedReplaceStateManager(null);
            result1.OpenAccessEnhancedReplaceStructFlags((short)0);
            return result1;
        }
        /// <summary>
        /// Writes minPropagationDelay. When managed, setObjectField gets slot 16. Otherwise the
        /// value is stored, bound to the entity's manager and flags, and initialised with embedded
        /// offset 46, the highest of the five.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetminPropagationDelay(FlexrayClusterValue a, torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    stateManager.setObjectField(a, 16 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount, a.minPropagationDelay, b);
                    return;
                }
            }
            a.minPropagationDelay = b;
            a.minPropagationDelay.OpenAccessEnhancedReplaceStateManager(a.OpenAccessEnhancedStateManager);
            a.minPropagationDelay.OpenAccessEnhancedReplaceStructFlags(a.OpenAccessEnhancedFlags);
            a.minPropagationDelay.OpenAccessEnhancedInitEmbedded(46 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount);
        }
        /// <summary>
        /// Reads minislotActionPointOffset from slot 17. It returns the stored field whenever the
        /// slot is already loaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetminislotActionPointOffset(FlexrayClusterValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    int fieldIndex = 17 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(a, fieldIndex))
                    {
                        return (int)stateManager.getIntField(a, fieldIndex, a.minislotActionPointOffset);
                    }
                }
            }
            return a.minislotActionPointOffset;
        }
        /// <summary>
        /// Writes minislotActionPointOffset through slot 17. The direct path is a single field
        /// assignment.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetminislotActionPointOffset(FlexrayClusterValue a, int b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    stateManager.setIntField(a, 17 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount, a.minislotActionPointOffset, b);
                    return;
                }
            }
            a.minislotActionPointOffset = b;
        }
        /// <summary>
        /// Reads minislotDuration from slot 18. As in every getter here, positive flags are
        /// required before the manager is consulted.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetminislotDuration(FlexrayClusterValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    int fieldIndex = 18 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(a, fieldIndex))
                    {
                        return (int)stateManager.getIntField(a, fieldIndex, a.minislotDuration);
                    }
                }
            }
            return a.minislotDuration;
        }
        /// <summary>
        /// Writes minislotDuration. Slot 18 receives the old and new values when managed, and the
        /// field is assigned otherwise.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetminislotDuration(FlexrayClusterValue a, int b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    stateManager.setIntField(a, 18 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount, a.minislotDuration, b);
                    return;
                }
            }
            a.minislotDuration = b;
        }
        /// <summary>
        /// Reads networkIdleTime from slot 19. The value comes from getIntField on an unloaded slot
        /// and from the field otherwise.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetnetworkIdleTime(FlexrayClusterValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    int fieldIndex = 19 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(a, fieldIndex))
                    {
                        return (int)stateManager.getIntField(a, fieldIndex, a.networkIdleTime);
                    }
                }
            }
            return a.networkIdleTime;
        }
        /// <summary>
        /// Writes networkIdleTime through slot 19. The method returns right after setIntField, so
        /// the later assignment runs only on the direct path.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnetworkIdleTime(FlexrayClusterValue a, int b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    stateManager.setIntField(a, 19 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount, a.networkIdleTime, b);
                    return;
                }
            }
            a.networkIdleTime = b;
        }
        /// <summary>
        /// Reads numberOfCycles from slot 20, the highest slot here. With an inherited count of 30,
        /// this is slot 50.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetnumberOfCycles(FlexrayClusterValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    int fieldIndex = 20 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(a, fieldIndex))
                    {
                        return (int)stateManager.getIntField(a, fieldIndex, a.numberOfCycles);
                    }
                }
            }
            return a.numberOfCycles;
        }
        /// <summary>
        /// Writes numberOfCycles. Slot 20 goes to setIntField when the flags are nonzero and a
        /// manager is attached; otherwise the field is assigned directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnumberOfCycles(FlexrayClusterValue a, int b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    // The early return that follows keeps the direct assignment from running after
                    // the state manager has handled the write.
                    stateManager.setIntField(a, 20 + FlexrayClusterValue.OpenAccessEnhancedInheritedFieldCount, a.numberOfCycles, b);
                    return;
                }
            }
            a.numberOfCycles = b;
        }
    }
}
