/*
 * Static accessors read and write the persistent fields of a FlexRay cluster value, either through
 * a Telerik OpenAccess StateManager or directly on the backing field. Each getter and setter pair
 * addresses one field by an index equal to a fixed offset (21 through 35) plus
 * OpenAccessEnhancedInheritedFieldCount. A getter asks the manager only when
 * OpenAccessEnhancedFlags is positive, a manager is attached and isLoaded reports the field as not
 * loaded; in every other case it returns the field. A setter hands the write to the manager
 * whenever the flags are nonzero and a manager exists, and assigns the field only otherwise. The
 * two ORDouble fields are also detached from the manager when read and attached to it when written
 * directly.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.Properties.TopologyProperties;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.SystemDesk.Entities.Topology
{
    // the class itself
    public sealed partial class FlexrayClusterValue : CommunicationClusterValue, PersistenceCapable
    {
        /// <summary>
        /// EditorBrowsable(Never) hides this accessor from IntelliSense; callers still bind to it
        /// normally. The getter has three exits: a manager read for an unloaded field, and a direct
        /// field read when the flags are not positive or no manager is attached or the field is
        /// already loaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetnumberOfMinislots(FlexrayClusterValue instance)
        {
            // Only a strictly positive flag value routes the read toward the manager, so zero and
            // negative flags both read the field directly.
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // With an inherited count of 20, for example, the index is 21 + 20 = 41; the
                    // setter below must compute the same index or reads and writes would address
                    // different fields.
                    int fieldNumber = 21 + OpenAccessEnhancedInheritedFieldCount;
                    // Once the manager reports the field loaded, the in-memory value is trusted
                    // and no manager call is made.
                    if (!stateManager.isLoaded(instance, fieldNumber))
                    {
                        // The current field value goes along as the third argument, and whatever
                        // getIntField returns becomes the result; the field itself is not updated
                        // here.
                        return stateManager.getIntField(instance, fieldNumber, instance.numberOfMinislots);
                    }
                }
            }
            // This single return covers the fallbacks: zero or negative flags, a null manager, or
            // a field the manager already has loaded.
            return instance.numberOfMinislots;
        }

        /// <summary>
        /// The setter mirrors the getter's index but uses a looser flag test.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnumberOfMinislots(FlexrayClusterValue instance, int value)
        {
            // Any nonzero flag value, negative included, sends the write to the manager, unlike
            // the getter's positive-only test.
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The manager gets the index, the old field value and the new value, and the
                    // method returns at once, so on this path the field is not assigned here.
                    stateManager.setIntField(instance, 21 + OpenAccessEnhancedInheritedFieldCount, instance.numberOfMinislots, value);
                    return;
                }
            }
            // Direct assignment happens only when the flags are zero or no manager is attached.
            instance.numberOfMinislots = value;
        }

        /// <summary>
        /// Same pattern as numberOfMinislots, at offset 22; with an inherited count of 20 the index
        /// is 42.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetnumberOfStaticSlots(FlexrayClusterValue instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // This offset must match the one passed to setIntField in
                    // OpenAccessEnhancedSetnumberOfStaticSlots.
                    int fieldNumber = 22 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, fieldNumber))
                    {
                        return stateManager.getIntField(instance, fieldNumber, instance.numberOfStaticSlots);
                    }
                }
            }
            // Reached for non-positive flags, a null manager or an already loaded field.
            return instance.numberOfStaticSlots;
        }

        /// <summary>
        /// A nonzero flag value with an attached manager hands the old and new values to the
        /// manager; otherwise the field is assigned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnumberOfStaticSlots(FlexrayClusterValue instance, int value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Returning right after this call leaves numberOfStaticSlots unchanged on the
                    // manager path.
                    stateManager.setIntField(instance, 22 + OpenAccessEnhancedInheritedFieldCount, instance.numberOfStaticSlots, value);
                    return;
                }
            }
            instance.numberOfStaticSlots = value;
        }

        /// <summary>
        /// ORDouble fields are fetched with getObjectField and cast, and every returned value, from
        /// either path, has its state manager and flags cleared first.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ORDouble OpenAccessEnhancedGetoffsetCorrectionMax(FlexrayClusterValue instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 23 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, fieldNumber))
                    {
                        // The object returned by getObjectField is cast to ORDouble; an
                        // incompatible object makes the cast throw InvalidCastException.
                        ORDouble loaded = (ORDouble)stateManager.getObjectField(instance, fieldNumber, instance.offsetCorrectionMax);
                        // Both return paths clear the manager and then set the flags to 0 on the
                        // value they hand out, so the caller gets it in the same detached form.
                        loaded.OpenAccessEnhancedReplaceStateManager(null);
                        loaded.OpenAccessEnhancedReplaceStructFlags(0);
                        return loaded;
                    }
                }
            }
            // Same detaching on the direct path, applied to the local taken from the field before
            // it is returned.
            ORDouble result = instance.offsetCorrectionMax;
            result.OpenAccessEnhancedReplaceStateManager(null);
            result.OpenAccessEnhancedReplaceStructFlags(0);
            return result;
        }

        /// <summary>
        /// On the direct path the ORDouble is stored first and then wired to this instance in three
        /// calls whose order follows the code: manager, flags, then InitEmbedded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetoffsetCorrectionMax(FlexrayClusterValue instance, ORDouble value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // On the manager path none of the wiring below runs; the manager receives the
                    // old and new objects and the method returns.
                    stateManager.setObjectField(instance, 23 + OpenAccessEnhancedInheritedFieldCount, instance.offsetCorrectionMax, value);
                    return;
                }
            }
            // The assignment has to come first because the following three calls act on the field,
            // not on the value parameter.
            instance.offsetCorrectionMax = value;
            // The instance's own manager is attached here; since this path runs only when the
            // flags are zero or the manager is null, this and the next call pass those same
            // values.
            instance.offsetCorrectionMax.OpenAccessEnhancedReplaceStateManager(instance.OpenAccessEnhancedStateManager);
            instance.offsetCorrectionMax.OpenAccessEnhancedReplaceStructFlags(instance.OpenAccessEnhancedFlags);
            // InitEmbedded receives 48 plus the inherited count, not 23 plus it as in the manager
            // calls; both numbers shift together when the inherited count changes.
            instance.offsetCorrectionMax.OpenAccessEnhancedInitEmbedded(48 + OpenAccessEnhancedInheritedFieldCount);
        }

        /// <summary>
        /// Plain int accessor at offset 24; the index rule and flag tests are the same as for
        /// numberOfMinislots.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetoffsetCorrectionStart(FlexrayClusterValue instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // With an inherited count of 20 this index is 44, and the setter below uses
                    // the same sum.
                    int fieldNumber = 24 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, fieldNumber))
                    {
                        return stateManager.getIntField(instance, fieldNumber, instance.offsetCorrectionStart);
                    }
                }
            }
            // Direct read when the manager is not consulted or the field is loaded.
            return instance.offsetCorrectionStart;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetoffsetCorrectionStart(FlexrayClusterValue instance, int value)
        {
            // A nonzero flag value with a manager present diverts the write to setIntField.
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.setIntField(instance, 24 + OpenAccessEnhancedInheritedFieldCount, instance.offsetCorrectionStart, value);
                    return;
                }
            }
            // Only reached for zero flags or a null manager.
            instance.offsetCorrectionStart = value;
        }

        /// <summary>
        /// Int accessor pair at offset 25, same shape as the other int fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetpayloadLengthStatic(FlexrayClusterValue instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 25 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, fieldNumber))
                    {
                        // The current payloadLengthStatic value is passed along and the manager's
                        // result is returned as is.
                        return stateManager.getIntField(instance, fieldNumber, instance.payloadLengthStatic);
                    }
                }
            }
            return instance.payloadLengthStatic;
        }

        /// <summary>
        /// Writes go to setIntField at offset 25 when flags are nonzero and a manager exists.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpayloadLengthStatic(FlexrayClusterValue instance, int value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.setIntField(instance, 25 + OpenAccessEnhancedInheritedFieldCount, instance.payloadLengthStatic, value);
                    return;
                }
            }
            // Direct assignment on the fallback path.
            instance.payloadLengthStatic = value;
        }

        /// <summary>
        /// Second ORDouble field, offset 26; like offsetCorrectionMax, every value it returns has
        /// its manager and flags cleared.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ORDouble OpenAccessEnhancedGetsampleClockPeriod(FlexrayClusterValue instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 26 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, fieldNumber))
                    {
                        // An incompatible object from getObjectField makes this cast throw
                        // InvalidCastException.
                        ORDouble loaded = (ORDouble)stateManager.getObjectField(instance, fieldNumber, instance.sampleClockPeriod);
                        loaded.OpenAccessEnhancedReplaceStateManager(null);
                        loaded.OpenAccessEnhancedReplaceStructFlags(0);
                        return loaded;
                    }
                }
            }
            // The field's value is detached before returning, matching the manager path above.
            ORDouble result = instance.sampleClockPeriod;
            result.OpenAccessEnhancedReplaceStateManager(null);
            result.OpenAccessEnhancedReplaceStructFlags(0);
            return result;
        }

        /// <summary>
        /// Mirrors the offsetCorrectionMax setter, with offset 26 for the manager and 50 for
        /// InitEmbedded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsampleClockPeriod(FlexrayClusterValue instance, ORDouble value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The manager path skips the embedded wiring entirely.
                    stateManager.setObjectField(instance, 26 + OpenAccessEnhancedInheritedFieldCount, instance.sampleClockPeriod, value);
                    return;
                }
            }
            // The field is assigned before being wired, since the calls below target the stored
            // field.
            instance.sampleClockPeriod = value;
            instance.sampleClockPeriod.OpenAccessEnhancedReplaceStateManager(instance.OpenAccessEnhancedStateManager);
            instance.sampleClockPeriod.OpenAccessEnhancedReplaceStructFlags(instance.OpenAccessEnhancedFlags);
            // InitEmbedded gets 50 plus the inherited count, while the manager calls use 26 plus
            // it.
            instance.sampleClockPeriod.OpenAccessEnhancedInitEmbedded(50 + OpenAccessEnhancedInheritedFieldCount);
        }

        /// <summary>
        /// Int accessor pair at offset 27; with an inherited count of 20 the index is 47.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetstaticSlotDuration(FlexrayClusterValue instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 27 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, fieldNumber))
                    {
                        // Manager read for an unloaded field, passing the current
                        // staticSlotDuration.
                        return stateManager.getIntField(instance, fieldNumber, instance.staticSlotDuration);
                    }
                }
            }
            return instance.staticSlotDuration;
        }

        /// <summary>
        /// Nonzero flags with a manager route the write to setIntField; otherwise the field is set.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetstaticSlotDuration(FlexrayClusterValue instance, int value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.setIntField(instance, 27 + OpenAccessEnhancedInheritedFieldCount, instance.staticSlotDuration, value);
                    return;
                }
            }
            // Fallback assignment when flags are zero or no manager is attached.
            instance.staticSlotDuration = value;
        }

        /// <summary>
        /// Int accessor pair at offset 28, same routing rules as the other int fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetsymbolWindow(FlexrayClusterValue instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 28 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, fieldNumber))
                    {
                        return stateManager.getIntField(instance, fieldNumber, instance.symbolWindow);
                    }
                }
            }
            // Direct read when the manager is skipped or reports the field loaded.
            return instance.symbolWindow;
        }

        /// <summary>
        /// The setter shares offset 28 with the getter above.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsymbolWindow(FlexrayClusterValue instance, int value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.setIntField(instance, 28 + OpenAccessEnhancedInheritedFieldCount, instance.symbolWindow, value);
                    return;
                }
            }
            // Fallback assignment for zero flags or a null manager.
            instance.symbolWindow = value;
        }

        /// <summary>
        /// Int accessor pair at offset 29.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetsyncNodeMax(FlexrayClusterValue instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 29 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, fieldNumber))
                    {
                        return stateManager.getIntField(instance, fieldNumber, instance.syncNodeMax);
                    }
                }
            }
            // Returned whenever the flags are not positive, no manager is attached or the field is
            // loaded.
            return instance.syncNodeMax;
        }

        /// <summary>
        /// Writes use the same index, 29 plus the inherited count.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsyncNodeMax(FlexrayClusterValue instance, int value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.setIntField(instance, 29 + OpenAccessEnhancedInheritedFieldCount, instance.syncNodeMax, value);
                    return;
                }
            }
            // Direct assignment on the fallback path.
            instance.syncNodeMax = value;
        }

        /// <summary>
        /// Int accessor pair at offset 30; with an inherited count of 20 the index is 50.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGettransmissionStartSequenceDuration(FlexrayClusterValue instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 30 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, fieldNumber))
                    {
                        return stateManager.getIntField(instance, fieldNumber, instance.transmissionStartSequenceDuration);
                    }
                }
            }
            // Direct read on every path that does not reach getIntField.
            return instance.transmissionStartSequenceDuration;
        }

        /// <summary>
        /// Manager write at offset 30 when flags are nonzero and a manager exists.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettransmissionStartSequenceDuration(FlexrayClusterValue instance, int value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.setIntField(instance, 30 + OpenAccessEnhancedInheritedFieldCount, instance.transmissionStartSequenceDuration, value);
                    return;
                }
            }
            // Fallback assignment.
            instance.transmissionStartSequenceDuration = value;
        }

        /// <summary>
        /// Int accessor pair at offset 31.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetwakeUpSymbolRxIdle(FlexrayClusterValue instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 31 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, fieldNumber))
                    {
                        // The current wakeUpSymbolRxIdle value goes to the manager, and its result
                        // is returned.
                        return stateManager.getIntField(instance, fieldNumber, instance.wakeUpSymbolRxIdle);
                    }
                }
            }
            return instance.wakeUpSymbolRxIdle;
        }

        /// <summary>
        /// Setter at the same offset, 31.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetwakeUpSymbolRxIdle(FlexrayClusterValue instance, int value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.setIntField(instance, 31 + OpenAccessEnhancedInheritedFieldCount, instance.wakeUpSymbolRxIdle, value);
                    return;
                }
            }
            // Direct assignment when flags are zero or no manager is present.
            instance.wakeUpSymbolRxIdle = value;
        }

        /// <summary>
        /// Int accessor pair at offset 32.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetwakeUpSymbolRxLow(FlexrayClusterValue instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 32 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, fieldNumber))
                    {
                        return stateManager.getIntField(instance, fieldNumber, instance.wakeUpSymbolRxLow);
                    }
                }
            }
            // Direct read when the manager is not consulted.
            return instance.wakeUpSymbolRxLow;
        }

        /// <summary>
        /// Manager write at offset 32 under the nonzero-flag test.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetwakeUpSymbolRxLow(FlexrayClusterValue instance, int value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.setIntField(instance, 32 + OpenAccessEnhancedInheritedFieldCount, instance.wakeUpSymbolRxLow, value);
                    return;
                }
            }
            // Fallback assignment.
            instance.wakeUpSymbolRxLow = value;
        }

        /// <summary>
        /// Int accessor pair at offset 33.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetwakeUpSymbolRxWindow(FlexrayClusterValue instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 33 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, fieldNumber))
                    {
                        return stateManager.getIntField(instance, fieldNumber, instance.wakeUpSymbolRxWindow);
                    }
                }
            }
            // Direct read on the fallback path.
            return instance.wakeUpSymbolRxWindow;
        }

        /// <summary>
        /// Writes use offset 33, the same as the getter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetwakeUpSymbolRxWindow(FlexrayClusterValue instance, int value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.setIntField(instance, 33 + OpenAccessEnhancedInheritedFieldCount, instance.wakeUpSymbolRxWindow, value);
                    return;
                }
            }
            // Fallback assignment.
            instance.wakeUpSymbolRxWindow = value;
        }

        /// <summary>
        /// Int accessor pair at offset 34; with an inherited count of 20 the index is 54.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetwakeUpSymbolTxIdle(FlexrayClusterValue instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 34 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, fieldNumber))
                    {
                        return stateManager.getIntField(instance, fieldNumber, instance.wakeUpSymbolTxIdle);
                    }
                }
            }
            // Direct read when flags are not positive, no manager is attached or the field is
            // loaded.
            return instance.wakeUpSymbolTxIdle;
        }

        /// <summary>
        /// Manager write at offset 34 when flags are nonzero.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetwakeUpSymbolTxIdle(FlexrayClusterValue instance, int value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.setIntField(instance, 34 + OpenAccessEnhancedInheritedFieldCount, instance.wakeUpSymbolTxIdle, value);
                    return;
                }
            }
            // Fallback assignment.
            instance.wakeUpSymbolTxIdle = value;
        }

        /// <summary>
        /// Last and highest-offset accessor pair, at offset 35; with an inherited count of 20 the
        /// index is 55.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetwakeUpSymbolTxLow(FlexrayClusterValue instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 35 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, fieldNumber))
                    {
                        // Manager read for an unloaded field, passing the current
                        // wakeUpSymbolTxLow value.
                        return stateManager.getIntField(instance, fieldNumber, instance.wakeUpSymbolTxLow);
                    }
                }
            }
            // Direct read on the fallback path.
            return instance.wakeUpSymbolTxLow;
        }

        /// <summary>
        /// Setter at offset 35, matching the getter above.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetwakeUpSymbolTxLow(FlexrayClusterValue instance, int value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The manager receives the old and new values, and the field is not assigned
                    // on this path.
                    stateManager.setIntField(instance, 35 + OpenAccessEnhancedInheritedFieldCount, instance.wakeUpSymbolTxLow, value);
                    return;
                }
            }
            // Direct assignment only when flags are zero or no manager is attached.
            instance.wakeUpSymbolTxLow = value;
        }
    }
}
