/*
 * Static read and write accessors for the persistent fields of a FlexRay communication controller
 * value, from keySlotUsedForSync through syncSlot, each sending access either to the object's
 * attached state manager or to the plain backing field. Three members of the instance decide the
 * route: OpenAccessEnhancedFlags, OpenAccessEnhancedStateManager and
 * OpenAccessEnhancedInheritedFieldCount. The inherited count shifts every local field index so
 * that the manager sees an absolute field number. Readers ask the manager only when flags are
 * positive, a manager exists and the field is not yet loaded, while writers hand off whenever
 * flags are nonzero and a manager exists. The two ORDouble fields are also detached on read and
 * re-attached to the controller on a direct write.
 */
namespace torneTec.SystemDesk.Entities.Topology
{
    using torneTec.SystemDesk.Entities;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using System.ComponentModel;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.SPI.dataobjects;

    public sealed partial class FlexrayCommunicationControllerValue : CommunicationControllerValue
    {
        /// <summary>
        /// Writes keySlotUsedForSync. When flags are nonzero and a state manager is attached,
        /// setBooleanField gets the field number, the current backing value and the new value, and
        /// the backing field is not assigned here. Otherwise the backing field is assigned
        /// directly. The field number is the local index 12 plus
        /// OpenAccessEnhancedInheritedFieldCount, so with an inherited count of 10 the manager sees
        /// field 22. A null controller throws NullReferenceException at the first flag read, as in
        /// every accessor here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetkeySlotUsedForSync(FlexrayCommunicationControllerValue controller, bool value)
        {
            // Any nonzero flag value, negative included, takes the manager route. The getters
            // require a strictly positive value, so with negative flags a getter reads the backing
            // field directly while the matching setter still goes through the manager.
            if (controller.OpenAccessEnhancedFlags != 0)
            {
                StateManager manager = controller.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    // The old value travels with the new one. The return skips the direct
                    // assignment below, so on this path this method itself never changes the
                    // backing field.
                    manager.setBooleanField(controller, 12 + OpenAccessEnhancedInheritedFieldCount, controller.keySlotUsedForSync, value);
                    return;
                }
            }
            // Reached when flags are zero or no manager is attached; the manager is not called at
            // all on this path.
            controller.keySlotUsedForSync = value;
        }

        /// <summary>
        /// Reads latestTX. The backing field is returned unless three things hold: flags are
        /// positive, a manager is attached, and the manager reports field 13 plus the inherited
        /// count as not loaded. Only then is getIntField called, with the backing value passed as
        /// the current value, and its result is returned instead.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetlatestTX(FlexrayCommunicationControllerValue controller)
        {
            // Zero or negative flags mean the value comes straight from memory without consulting
            // any manager.
            if (controller.OpenAccessEnhancedFlags <= 0)
            {
                return controller.latestTX;
            }
            StateManager manager = controller.OpenAccessEnhancedStateManager;
            if (manager == null)
            {
                return controller.latestTX;
            }
            // Computed once and used for both the loaded check and the fetch, so both address the
            // same field; with an inherited count of 7 this is 20.
            int id = 13 + OpenAccessEnhancedInheritedFieldCount;
            // A field the manager reports as loaded is taken as current in memory, so the manager
            // is only asked for fields it reports as not loaded.
            if (manager.isLoaded(controller, id))
            {
                return controller.latestTX;
            }
            return manager.getIntField(controller, id, controller.latestTX);
        }

        /// <summary>
        /// Writes latestTX with the same field number as the getter, 13 plus the inherited count.
        /// The getter and setter must keep that number in step, or a write and a later read would
        /// address different fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlatestTX(FlexrayCommunicationControllerValue controller, int value)
        {
            if (controller.OpenAccessEnhancedFlags != 0)
            {
                StateManager manager = controller.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.setIntField(controller, 13 + OpenAccessEnhancedInheritedFieldCount, controller.latestTX, value);
                    return;
                }
            }
            controller.latestTX = value;
        }

        /// <summary>
        /// Reads listenTimeout at local index 14. It falls back to the backing field in three
        /// cases: non-positive flags, no manager, or a field already loaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetlistenTimeout(FlexrayCommunicationControllerValue controller)
        {
            if (controller.OpenAccessEnhancedFlags <= 0)
            {
                return controller.listenTimeout;
            }
            StateManager manager = controller.OpenAccessEnhancedStateManager;
            if (manager == null)
            {
                return controller.listenTimeout;
            }
            // With an inherited count of 0 the manager is asked about field 14 itself.
            int id = 14 + OpenAccessEnhancedInheritedFieldCount;
            if (manager.isLoaded(controller, id))
            {
                return controller.listenTimeout;
            }
            return manager.getIntField(controller, id, controller.listenTimeout);
        }

        /// <summary>
        /// Writes listenTimeout through setIntField at the same index 14 when flags are nonzero and
        /// a manager exists, otherwise directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlistenTimeout(FlexrayCommunicationControllerValue controller, int value)
        {
            if (controller.OpenAccessEnhancedFlags != 0)
            {
                StateManager manager = controller.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.setIntField(controller, 14 + OpenAccessEnhancedInheritedFieldCount, controller.listenTimeout, value);
                    return;
                }
            }
            controller.listenTimeout = value;
        }

        /// <summary>
        /// Reads macroInitialOffsetA at local index 15, the last index written in decimal before
        /// the run switches to hex.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetmacroInitialOffsetA(FlexrayCommunicationControllerValue controller)
        {
            if (controller.OpenAccessEnhancedFlags <= 0)
            {
                return controller.macroInitialOffsetA;
            }
            StateManager manager = controller.OpenAccessEnhancedStateManager;
            if (manager == null)
            {
                return controller.macroInitialOffsetA;
            }
            int id = 15 + OpenAccessEnhancedInheritedFieldCount;
            if (manager.isLoaded(controller, id))
            {
                return controller.macroInitialOffsetA;
            }
            return manager.getIntField(controller, id, controller.macroInitialOffsetA);
        }

        /// <summary>
        /// Writes macroInitialOffsetA; the manager route returns early, so the direct assignment
        /// happens only when flags are zero or the manager is null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmacroInitialOffsetA(FlexrayCommunicationControllerValue controller, int value)
        {
            if (controller.OpenAccessEnhancedFlags != 0)
            {
                StateManager manager = controller.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.setIntField(controller, 15 + OpenAccessEnhancedInheritedFieldCount, controller.macroInitialOffsetA, value);
                    return;
                }
            }
            controller.macroInitialOffsetA = value;
        }

        /// <summary>
        /// Reads macroInitialOffsetB at local index 0x10, which is 16 and continues the sequence
        /// after 15 for macroInitialOffsetA.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetmacroInitialOffsetB(FlexrayCommunicationControllerValue controller)
        {
            if (controller.OpenAccessEnhancedFlags <= 0)
            {
                return controller.macroInitialOffsetB;
            }
            StateManager manager = controller.OpenAccessEnhancedStateManager;
            if (manager == null)
            {
                return controller.macroInitialOffsetB;
            }
            // With an inherited count of 3 this yields 19; the same sum is repeated literally in
            // the setter below.
            int id = 0x10 + OpenAccessEnhancedInheritedFieldCount;
            if (manager.isLoaded(controller, id))
            {
                return controller.macroInitialOffsetB;
            }
            return manager.getIntField(controller, id, controller.macroInitialOffsetB);
        }

        /// <summary>
        /// Writes macroInitialOffsetB at index 0x10 plus the inherited count, matching the getter
        /// above.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmacroInitialOffsetB(FlexrayCommunicationControllerValue controller, int value)
        {
            if (controller.OpenAccessEnhancedFlags != 0)
            {
                StateManager manager = controller.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.setIntField(controller, 0x10 + OpenAccessEnhancedInheritedFieldCount, controller.macroInitialOffsetB, value);
                    return;
                }
            }
            controller.macroInitialOffsetB = value;
        }

        /// <summary>
        /// Reads maxDrift at local index 0x11 (17), returning the backing field whenever the
        /// manager is absent, inactive or reports the field loaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetmaxDrift(FlexrayCommunicationControllerValue controller)
        {
            if (controller.OpenAccessEnhancedFlags <= 0)
            {
                return controller.maxDrift;
            }
            StateManager manager = controller.OpenAccessEnhancedStateManager;
            if (manager == null)
            {
                return controller.maxDrift;
            }
            int id = 0x11 + OpenAccessEnhancedInheritedFieldCount;
            if (manager.isLoaded(controller, id))
            {
                return controller.maxDrift;
            }
            return manager.getIntField(controller, id, controller.maxDrift);
        }

        /// <summary>
        /// Writes maxDrift, passing both the stored and the new value to setIntField when routed
        /// through the manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmaxDrift(FlexrayCommunicationControllerValue controller, int value)
        {
            if (controller.OpenAccessEnhancedFlags != 0)
            {
                StateManager manager = controller.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.setIntField(controller, 0x11 + OpenAccessEnhancedInheritedFieldCount, controller.maxDrift, value);
                    return;
                }
            }
            controller.maxDrift = value;
        }

        /// <summary>
        /// Reads maximumDynamicPayloadLength at local index 0x12 (18). No range check is made, so
        /// any int stored or returned by the manager passes through unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetmaximumDynamicPayloadLength(FlexrayCommunicationControllerValue controller)
        {
            if (controller.OpenAccessEnhancedFlags <= 0)
            {
                return controller.maximumDynamicPayloadLength;
            }
            StateManager manager = controller.OpenAccessEnhancedStateManager;
            if (manager == null)
            {
                return controller.maximumDynamicPayloadLength;
            }
            int id = 0x12 + OpenAccessEnhancedInheritedFieldCount;
            if (manager.isLoaded(controller, id))
            {
                return controller.maximumDynamicPayloadLength;
            }
            return manager.getIntField(controller, id, controller.maximumDynamicPayloadLength);
        }

        /// <summary>
        /// Writes maximumDynamicPayloadLength at index 0x12 plus the inherited count; the value is
        /// accepted without validation on both routes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmaximumDynamicPayloadLength(FlexrayCommunicationControllerValue controller, int value)
        {
            if (controller.OpenAccessEnhancedFlags != 0)
            {
                StateManager manager = controller.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.setIntField(controller, 0x12 + OpenAccessEnhancedInheritedFieldCount, controller.maximumDynamicPayloadLength, value);
                    return;
                }
            }
            controller.maximumDynamicPayloadLength = value;
        }

        /// <summary>
        /// Reads microInitialOffsetA at local index 0x13 (19).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetmicroInitialOffsetA(FlexrayCommunicationControllerValue controller)
        {
            if (controller.OpenAccessEnhancedFlags <= 0)
            {
                return controller.microInitialOffsetA;
            }
            StateManager manager = controller.OpenAccessEnhancedStateManager;
            if (manager == null)
            {
                return controller.microInitialOffsetA;
            }
            int id = 0x13 + OpenAccessEnhancedInheritedFieldCount;
            if (manager.isLoaded(controller, id))
            {
                return controller.microInitialOffsetA;
            }
            return manager.getIntField(controller, id, controller.microInitialOffsetA);
        }

        /// <summary>
        /// Writes microInitialOffsetA at the same index 0x13 used by its getter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmicroInitialOffsetA(FlexrayCommunicationControllerValue controller, int value)
        {
            if (controller.OpenAccessEnhancedFlags != 0)
            {
                StateManager manager = controller.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.setIntField(controller, 0x13 + OpenAccessEnhancedInheritedFieldCount, controller.microInitialOffsetA, value);
                    return;
                }
            }
            controller.microInitialOffsetA = value;
        }

        /// <summary>
        /// Reads microInitialOffsetB at local index 20. It is written in decimal, but it is still
        /// the next number after 0x13, so the sequence is unbroken.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetmicroInitialOffsetB(FlexrayCommunicationControllerValue controller)
        {
            if (controller.OpenAccessEnhancedFlags <= 0)
            {
                return controller.microInitialOffsetB;
            }
            StateManager manager = controller.OpenAccessEnhancedStateManager;
            if (manager == null)
            {
                return controller.microInitialOffsetB;
            }
            // With an inherited count of 5 the manager sees field 25.
            int id = 20 + OpenAccessEnhancedInheritedFieldCount;
            if (manager.isLoaded(controller, id))
            {
                return controller.microInitialOffsetB;
            }
            return manager.getIntField(controller, id, controller.microInitialOffsetB);
        }

        /// <summary>
        /// Writes microInitialOffsetB at index 20 plus the inherited count.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmicroInitialOffsetB(FlexrayCommunicationControllerValue controller, int value)
        {
            if (controller.OpenAccessEnhancedFlags != 0)
            {
                StateManager manager = controller.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.setIntField(controller, 20 + OpenAccessEnhancedInheritedFieldCount, controller.microInitialOffsetB, value);
                    return;
                }
            }
            controller.microInitialOffsetB = value;
        }

        /// <summary>
        /// Reads microPerCycle at local index 0x15 (21).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetmicroPerCycle(FlexrayCommunicationControllerValue controller)
        {
            if (controller.OpenAccessEnhancedFlags <= 0)
            {
                return controller.microPerCycle;
            }
            StateManager manager = controller.OpenAccessEnhancedStateManager;
            if (manager == null)
            {
                return controller.microPerCycle;
            }
            int id = 0x15 + OpenAccessEnhancedInheritedFieldCount;
            if (manager.isLoaded(controller, id))
            {
                return controller.microPerCycle;
            }
            return manager.getIntField(controller, id, controller.microPerCycle);
        }

        /// <summary>
        /// Writes microPerCycle at index 0x15 plus the inherited count.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmicroPerCycle(FlexrayCommunicationControllerValue controller, int value)
        {
            if (controller.OpenAccessEnhancedFlags != 0)
            {
                StateManager manager = controller.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.setIntField(controller, 0x15 + OpenAccessEnhancedInheritedFieldCount, controller.microPerCycle, value);
                    return;
                }
            }
            controller.microPerCycle = value;
        }

        /// <summary>
        /// Reads the ORDouble microPerMacroNom at local index 0x16 (22). Unlike the int readers,
        /// whatever value is returned is first detached by clearing its state manager and setting
        /// its flags to zero.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ORDouble OpenAccessEnhancedGetmicroPerMacroNom(FlexrayCommunicationControllerValue controller)
        {
            // The conditions are nested the other way round from the int getters, so every path
            // that does not fetch from the manager falls through to the shared tail below.
            if (controller.OpenAccessEnhancedFlags > 0)
            {
                StateManager manager = controller.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int num = 0x16 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.isLoaded(controller, num))
                    {
                        // The manager returns an object that is cast back to ORDouble; a result of
                        // another type would throw InvalidCastException here.
                        ORDouble local1 = (ORDouble) manager.getObjectField(controller, num, controller.microPerMacroNom);
                        // The fetched value is detached before it is returned, so the caller does
                        // not get a value tied to this controller's manager or flags.
                        local1.OpenAccessEnhancedReplaceStateManager(null);
                        local1.OpenAccessEnhancedReplaceStructFlags(0);
                        return local1;
                    }
                }
            }
            // On every other path the stored field itself is detached the same way before it is
            // returned, so a read also resets the embedded state held in the backing field.
            controller.microPerMacroNom.OpenAccessEnhancedReplaceStateManager(null);
            controller.microPerMacroNom.OpenAccessEnhancedReplaceStructFlags(0);
            return controller.microPerMacroNom;
        }

        /// <summary>
        /// Writes microPerMacroNom. On the manager route setObjectField receives the old and new
        /// values and nothing else is done; on the direct route the value is stored and then bound
        /// to this controller.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmicroPerMacroNom(FlexrayCommunicationControllerValue controller, ORDouble value)
        {
            if (controller.OpenAccessEnhancedFlags != 0)
            {
                StateManager manager = controller.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.setObjectField(controller, 0x16 + OpenAccessEnhancedInheritedFieldCount, controller.microPerMacroNom, value);
                    return;
                }
            }
            // The assignment has to come first, because the three calls that follow act on the
            // stored field, not on the incoming argument.
            controller.microPerMacroNom = value;
            // On this path either flags are zero or the manager is null. The value is therefore
            // bound either to a null manager with nonzero flags, or to whatever manager is present
            // with flags zero.
            controller.microPerMacroNom.OpenAccessEnhancedReplaceStateManager(controller.OpenAccessEnhancedStateManager);
            controller.microPerMacroNom.OpenAccessEnhancedReplaceStructFlags(controller.OpenAccessEnhancedFlags);
            // InitEmbedded gets 0x1f plus the inherited count, not the field's own index 0x16.
            // With an inherited count of 4 the field number is 26 and the value passed here is 35.
            controller.microPerMacroNom.OpenAccessEnhancedInitEmbedded(0x1f + OpenAccessEnhancedInheritedFieldCount);
        }

        /// <summary>
        /// Reads the ORDouble microtickDuration at local index 0x17 (23), with the same
        /// detach-on-read handling as microPerMacroNom.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ORDouble OpenAccessEnhancedGetmicrotickDuration(FlexrayCommunicationControllerValue controller)
        {
            if (controller.OpenAccessEnhancedFlags > 0)
            {
                StateManager manager = controller.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int num = 0x17 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.isLoaded(controller, num))
                    {
                        // The cast and the two detaching calls act on the manager's copy, not on
                        // the backing field.
                        ORDouble local1 = (ORDouble) manager.getObjectField(controller, num, controller.microtickDuration);
                        local1.OpenAccessEnhancedReplaceStateManager(null);
                        local1.OpenAccessEnhancedReplaceStructFlags(0);
                        return local1;
                    }
                }
            }
            // The backing field is detached in place before it is returned, just as in the
            // microPerMacroNom getter.
            controller.microtickDuration.OpenAccessEnhancedReplaceStateManager(null);
            controller.microtickDuration.OpenAccessEnhancedReplaceStructFlags(0);
            return controller.microtickDuration;
        }

        /// <summary>
        /// Writes microtickDuration. The manager route calls setObjectField and returns; the direct
        /// route stores the value and binds it to the controller's manager and flags.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmicrotickDuration(FlexrayCommunicationControllerValue controller, ORDouble value)
        {
            if (controller.OpenAccessEnhancedFlags != 0)
            {
                StateManager manager = controller.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.setObjectField(controller, 0x17 + OpenAccessEnhancedInheritedFieldCount, controller.microtickDuration, value);
                    return;
                }
            }
            // Stored before the binding calls, which act on this field.
            controller.microtickDuration = value;
            controller.microtickDuration.OpenAccessEnhancedReplaceStateManager(controller.OpenAccessEnhancedStateManager);
            controller.microtickDuration.OpenAccessEnhancedReplaceStructFlags(controller.OpenAccessEnhancedFlags);
            // The embedded index here is 0x21 (33), two above the 0x1f used for microPerMacroNom,
            // while their field indices 0x16 and 0x17 differ by one. With an inherited count of 4
            // this call passes 37.
            controller.microtickDuration.OpenAccessEnhancedInitEmbedded(0x21 + OpenAccessEnhancedInheritedFieldCount);
        }

        /// <summary>
        /// Reads offsetCorrectionOut at local index 0x18 (24).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetoffsetCorrectionOut(FlexrayCommunicationControllerValue controller)
        {
            if (controller.OpenAccessEnhancedFlags <= 0)
            {
                return controller.offsetCorrectionOut;
            }
            StateManager manager = controller.OpenAccessEnhancedStateManager;
            if (manager == null)
            {
                return controller.offsetCorrectionOut;
            }
            int id = 0x18 + OpenAccessEnhancedInheritedFieldCount;
            if (manager.isLoaded(controller, id))
            {
                return controller.offsetCorrectionOut;
            }
            return manager.getIntField(controller, id, controller.offsetCorrectionOut);
        }

        /// <summary>
        /// Writes offsetCorrectionOut at index 0x18 plus the inherited count.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetoffsetCorrectionOut(FlexrayCommunicationControllerValue controller, int value)
        {
            if (controller.OpenAccessEnhancedFlags != 0)
            {
                StateManager manager = controller.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.setIntField(controller, 0x18 + OpenAccessEnhancedInheritedFieldCount, controller.offsetCorrectionOut, value);
                    return;
                }
            }
            controller.offsetCorrectionOut = value;
        }

        /// <summary>
        /// Reads rateCorrectionOut at local index 0x19 (25).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetrateCorrectionOut(FlexrayCommunicationControllerValue controller)
        {
            if (controller.OpenAccessEnhancedFlags <= 0)
            {
                return controller.rateCorrectionOut;
            }
            StateManager manager = controller.OpenAccessEnhancedStateManager;
            if (manager == null)
            {
                return controller.rateCorrectionOut;
            }
            int id = 0x19 + OpenAccessEnhancedInheritedFieldCount;
            if (manager.isLoaded(controller, id))
            {
                return controller.rateCorrectionOut;
            }
            return manager.getIntField(controller, id, controller.rateCorrectionOut);
        }

        /// <summary>
        /// Writes rateCorrectionOut at index 0x19 plus the inherited count.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrateCorrectionOut(FlexrayCommunicationControllerValue controller, int value)
        {
            if (controller.OpenAccessEnhancedFlags != 0)
            {
                StateManager manager = controller.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.setIntField(controller, 0x19 + OpenAccessEnhancedInheritedFieldCount, controller.rateCorrectionOut, value);
                    return;
                }
            }
            controller.rateCorrectionOut = value;
        }

        /// <summary>
        /// Reads samplesPerMicrotick at local index 0x1a (26).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetsamplesPerMicrotick(FlexrayCommunicationControllerValue controller)
        {
            if (controller.OpenAccessEnhancedFlags <= 0)
            {
                return controller.samplesPerMicrotick;
            }
            StateManager manager = controller.OpenAccessEnhancedStateManager;
            if (manager == null)
            {
                return controller.samplesPerMicrotick;
            }
            int id = 0x1a + OpenAccessEnhancedInheritedFieldCount;
            if (manager.isLoaded(controller, id))
            {
                return controller.samplesPerMicrotick;
            }
            return manager.getIntField(controller, id, controller.samplesPerMicrotick);
        }

        /// <summary>
        /// Writes samplesPerMicrotick at index 0x1a plus the inherited count.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsamplesPerMicrotick(FlexrayCommunicationControllerValue controller, int value)
        {
            if (controller.OpenAccessEnhancedFlags != 0)
            {
                StateManager manager = controller.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.setIntField(controller, 0x1a + OpenAccessEnhancedInheritedFieldCount, controller.samplesPerMicrotick, value);
                    return;
                }
            }
            controller.samplesPerMicrotick = value;
        }

        /// <summary>
        /// Reads the bool singleSlotEnabled at local index 0x1b (27), going through getBooleanField
        /// rather than getIntField when the manager is consulted.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGetsingleSlotEnabled(FlexrayCommunicationControllerValue controller)
        {
            if (controller.OpenAccessEnhancedFlags <= 0)
            {
                return controller.singleSlotEnabled;
            }
            StateManager manager = controller.OpenAccessEnhancedStateManager;
            if (manager == null)
            {
                return controller.singleSlotEnabled;
            }
            int id = 0x1b + OpenAccessEnhancedInheritedFieldCount;
            if (manager.isLoaded(controller, id))
            {
                return controller.singleSlotEnabled;
            }
            // The current backing value goes with the request, in the same way as for the int
            // fields.
            return manager.getBooleanField(controller, id, controller.singleSlotEnabled);
        }

        /// <summary>
        /// Writes singleSlotEnabled through setBooleanField at index 0x1b plus the inherited count,
        /// or directly when flags are zero or no manager exists.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsingleSlotEnabled(FlexrayCommunicationControllerValue controller, bool value)
        {
            if (controller.OpenAccessEnhancedFlags != 0)
            {
                StateManager manager = controller.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.setBooleanField(controller, 0x1b + OpenAccessEnhancedInheritedFieldCount, controller.singleSlotEnabled, value);
                    return;
                }
            }
            controller.singleSlotEnabled = value;
        }

        /// <summary>
        /// Reads the bool startUpNode at local index 0x1c (28).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGetstartUpNode(FlexrayCommunicationControllerValue controller)
        {
            if (controller.OpenAccessEnhancedFlags <= 0)
            {
                return controller.startUpNode;
            }
            StateManager manager = controller.OpenAccessEnhancedStateManager;
            if (manager == null)
            {
                return controller.startUpNode;
            }
            int id = 0x1c + OpenAccessEnhancedInheritedFieldCount;
            if (manager.isLoaded(controller, id))
            {
                return controller.startUpNode;
            }
            return manager.getBooleanField(controller, id, controller.startUpNode);
        }

        /// <summary>
        /// Writes startUpNode at index 0x1c plus the inherited count, matching its getter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetstartUpNode(FlexrayCommunicationControllerValue controller, bool value)
        {
            if (controller.OpenAccessEnhancedFlags != 0)
            {
                StateManager manager = controller.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.setBooleanField(controller, 0x1c + OpenAccessEnhancedInheritedFieldCount, controller.startUpNode, value);
                    return;
                }
            }
            controller.startUpNode = value;
        }

        /// <summary>
        /// Reads syncSlot at local index 0x1d (29), the highest local index used by the accessors
        /// here. It follows the same three fall-backs to the backing field as the other int
        /// readers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetsyncSlot(FlexrayCommunicationControllerValue controller)
        {
            if (controller.OpenAccessEnhancedFlags <= 0)
            {
                return controller.syncSlot;
            }
            StateManager manager = controller.OpenAccessEnhancedStateManager;
            if (manager == null)
            {
                return controller.syncSlot;
            }
            // With an inherited count of 2 the manager is asked about field 31.
            int id = 0x1d + OpenAccessEnhancedInheritedFieldCount;
            if (manager.isLoaded(controller, id))
            {
                return controller.syncSlot;
            }
            return manager.getIntField(controller, id, controller.syncSlot);
        }
    }
}
