/*
 * Gives persistence-aware access to the fields of a Flexray communication controller value that is
 * stored through Telerik OpenAccess. The private static PrimitiveScalarFieldSetter_ and
 * PrimitiveScalarFieldGetter_ pairs take an IBaseElement, cast it to this class and forward to the
 * matching public static OpenAccessEnhancedGet or OpenAccessEnhancedSet accessor. Those accessors
 * check OpenAccessEnhancedFlags and the attached state manager. When both are present, a read of a
 * field the state manager reports as not loaded is answered by the state manager, and a write is
 * handed to it along with the old and new value. Otherwise the backing field is used directly.
 * Each field is addressed by a fixed local offset added to OpenAccessEnhancedInheritedFieldCount,
 * and GetDomainClassInfo builds class metadata once and caches it.
 */
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;


namespace torneTec.SystemDesk.Entities.Topology
{
    #pragma warning disable 1591

    public sealed partial class FlexrayCommunicationControllerValue : CommunicationControllerValue, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        #pragma warning restore 1591


        #pragma warning disable 1591

        /// <summary>
        /// Returns the class metadata, calling CreateDomainClassInfo only while staticClassInfo is
        /// still null; every later call returns the cached object instead of building a new one.
        /// </summary>
        protected override DomainClassInfo GetDomainClassInfo()
        {
            // The null test makes creation lazy: no metadata is built until the first caller asks
            // for it, and after that the cached instance is returned unchanged.
            if (staticClassInfo == null)
            {
                staticClassInfo = this.CreateDomainClassInfo();
            }
            return staticClassInfo;
        }

        #pragma warning restore 1591

        /// <summary>
        /// Adapts the IBaseElement-typed setter signature to the strongly typed enhanced accessor,
        /// so code holding only the interface can write this field. The double cast through object
        /// lets the conversion compile from the interface type. An item of another class throws
        /// InvalidCastException here, and a null item passes the cast unchanged.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_macroInitialOffsetA(IBaseElement item, int value)
        {
            FlexrayCommunicationControllerValue.OpenAccessEnhancedSetmacroInitialOffsetA((FlexrayCommunicationControllerValue)(object)item, value);
        }

        /// <summary>
        /// The getter returns exactly what the enhanced accessor yields, so any state-manager
        /// lookup happens in that accessor, not in this adapter.
        /// </summary>
        private static int PrimitiveScalarFieldGetter_macroInitialOffsetA(IBaseElement item)
        {
            return FlexrayCommunicationControllerValue.OpenAccessEnhancedGetmacroInitialOffsetA((FlexrayCommunicationControllerValue)(object)item);
        }

        /// <summary>
        /// Same adapter shape as the A variant; only the target accessor differs, so the A and B
        /// offsets stay separate fields.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_macroInitialOffsetB(IBaseElement item, int value)
        {
            FlexrayCommunicationControllerValue.OpenAccessEnhancedSetmacroInitialOffsetB((FlexrayCommunicationControllerValue)(object)item, value);
        }

        /// <summary>
        /// Reads the B offset through its own enhanced accessor; a mix-up between the A and B names
        /// here would silently swap the two values.
        /// </summary>
        private static int PrimitiveScalarFieldGetter_macroInitialOffsetB(IBaseElement item)
        {
            return FlexrayCommunicationControllerValue.OpenAccessEnhancedGetmacroInitialOffsetB((FlexrayCommunicationControllerValue)(object)item);
        }

        /// <summary>
        /// Forwards an int unchanged; no range check is done at this level, so any int reaches the
        /// enhanced setter.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_maxDrift(IBaseElement item, int value)
        {
            FlexrayCommunicationControllerValue.OpenAccessEnhancedSetmaxDrift((FlexrayCommunicationControllerValue)(object)item, value);
        }

        /// <summary>
        /// Plain pass-through read of maxDrift via the enhanced accessor, so loading rules apply to
        /// it as to the other fields.
        /// </summary>
        private static int PrimitiveScalarFieldGetter_maxDrift(IBaseElement item)
        {
            return FlexrayCommunicationControllerValue.OpenAccessEnhancedGetmaxDrift((FlexrayCommunicationControllerValue)(object)item);
        }

        /// <summary>
        /// Setter adapter for maximumDynamicPayloadLength; like the others, it passes the value
        /// through unvalidated.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_maximumDynamicPayloadLength(IBaseElement item, int value)
        {
            FlexrayCommunicationControllerValue.OpenAccessEnhancedSetmaximumDynamicPayloadLength((FlexrayCommunicationControllerValue)(object)item, value);
        }

        /// <summary>
        /// Getter adapter for maximumDynamicPayloadLength; its result type must match the enhanced
        /// accessor's int return.
        /// </summary>
        private static int PrimitiveScalarFieldGetter_maximumDynamicPayloadLength(IBaseElement item)
        {
            return FlexrayCommunicationControllerValue.OpenAccessEnhancedGetmaximumDynamicPayloadLength((FlexrayCommunicationControllerValue)(object)item);
        }

        /// <summary>
        /// Micro-level A offset setter, kept separate from the macro-level pair above; the cast
        /// rule and null behaviour are the same as for every adapter here.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_microInitialOffsetA(IBaseElement item, int value)
        {
            FlexrayCommunicationControllerValue.OpenAccessEnhancedSetmicroInitialOffsetA((FlexrayCommunicationControllerValue)(object)item, value);
        }

        private static int PrimitiveScalarFieldGetter_microInitialOffsetA(IBaseElement item)
        {
            return FlexrayCommunicationControllerValue.OpenAccessEnhancedGetmicroInitialOffsetA((FlexrayCommunicationControllerValue)(object)item);
        }

        /// <summary>
        /// B counterpart of the micro offset setter, forwarding to its own enhanced accessor.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_microInitialOffsetB(IBaseElement item, int value)
        {
            FlexrayCommunicationControllerValue.OpenAccessEnhancedSetmicroInitialOffsetB((FlexrayCommunicationControllerValue)(object)item, value);
        }

        private static int PrimitiveScalarFieldGetter_microInitialOffsetB(IBaseElement item)
        {
            return FlexrayCommunicationControllerValue.OpenAccessEnhancedGetmicroInitialOffsetB((FlexrayCommunicationControllerValue)(object)item);
        }

        /// <summary>
        /// Setter adapter for microPerCycle, an int passed through unchanged.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_microPerCycle(IBaseElement item, int value)
        {
            FlexrayCommunicationControllerValue.OpenAccessEnhancedSetmicroPerCycle((FlexrayCommunicationControllerValue)(object)item, value);
        }

        private static int PrimitiveScalarFieldGetter_microPerCycle(IBaseElement item)
        {
            return FlexrayCommunicationControllerValue.OpenAccessEnhancedGetmicroPerCycle((FlexrayCommunicationControllerValue)(object)item);
        }

        /// <summary>
        /// This pair carries ORDouble instead of int, so it calls the enhanced accessor with the
        /// matching ORDouble signature; the value is handed on without conversion.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_microPerMacroNom(IBaseElement item, ORDouble value)
        {
            FlexrayCommunicationControllerValue.OpenAccessEnhancedSetmicroPerMacroNom((FlexrayCommunicationControllerValue)(object)item, value);
        }

        /// <summary>
        /// Returns the ORDouble as produced by the enhanced getter, again without conversion.
        /// </summary>
        private static ORDouble PrimitiveScalarFieldGetter_microPerMacroNom(IBaseElement item)
        {
            return FlexrayCommunicationControllerValue.OpenAccessEnhancedGetmicroPerMacroNom((FlexrayCommunicationControllerValue)(object)item);
        }

        /// <summary>
        /// Second ORDouble-typed pair; it follows the same forwarding pattern as microPerMacroNom.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_microtickDuration(IBaseElement item, ORDouble value)
        {
            FlexrayCommunicationControllerValue.OpenAccessEnhancedSetmicrotickDuration((FlexrayCommunicationControllerValue)(object)item, value);
        }

        private static ORDouble PrimitiveScalarFieldGetter_microtickDuration(IBaseElement item)
        {
            return FlexrayCommunicationControllerValue.OpenAccessEnhancedGetmicrotickDuration((FlexrayCommunicationControllerValue)(object)item);
        }

        /// <summary>
        /// Setter adapter for offsetCorrectionOut, an int forwarded unchanged.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_offsetCorrectionOut(IBaseElement item, int value)
        {
            FlexrayCommunicationControllerValue.OpenAccessEnhancedSetoffsetCorrectionOut((FlexrayCommunicationControllerValue)(object)item, value);
        }

        private static int PrimitiveScalarFieldGetter_offsetCorrectionOut(IBaseElement item)
        {
            return FlexrayCommunicationControllerValue.OpenAccessEnhancedGetoffsetCorrectionOut((FlexrayCommunicationControllerValue)(object)item);
        }

        /// <summary>
        /// Setter adapter for rateCorrectionOut, same forwarding pattern as offsetCorrectionOut.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_rateCorrectionOut(IBaseElement item, int value)
        {
            FlexrayCommunicationControllerValue.OpenAccessEnhancedSetrateCorrectionOut((FlexrayCommunicationControllerValue)(object)item, value);
        }

        private static int PrimitiveScalarFieldGetter_rateCorrectionOut(IBaseElement item)
        {
            return FlexrayCommunicationControllerValue.OpenAccessEnhancedGetrateCorrectionOut((FlexrayCommunicationControllerValue)(object)item);
        }

        /// <summary>
        /// Setter adapter for samplesPerMicrotick; no check for zero or negative values is made
        /// here.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_samplesPerMicrotick(IBaseElement item, int value)
        {
            FlexrayCommunicationControllerValue.OpenAccessEnhancedSetsamplesPerMicrotick((FlexrayCommunicationControllerValue)(object)item, value);
        }

        private static int PrimitiveScalarFieldGetter_samplesPerMicrotick(IBaseElement item)
        {
            return FlexrayCommunicationControllerValue.OpenAccessEnhancedGetsamplesPerMicrotick((FlexrayCommunicationControllerValue)(object)item);
        }

        /// <summary>
        /// Bool-typed pair: the value passes straight through to the enhanced bool setter.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_singleSlotEnabled(IBaseElement item, bool value)
        {
            FlexrayCommunicationControllerValue.OpenAccessEnhancedSetsingleSlotEnabled((FlexrayCommunicationControllerValue)(object)item, value);
        }

        private static bool PrimitiveScalarFieldGetter_singleSlotEnabled(IBaseElement item)
        {
            return FlexrayCommunicationControllerValue.OpenAccessEnhancedGetsingleSlotEnabled((FlexrayCommunicationControllerValue)(object)item);
        }

        /// <summary>
        /// Bool setter adapter for startUpNode, same pattern as singleSlotEnabled.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_startUpNode(IBaseElement item, bool value)
        {
            FlexrayCommunicationControllerValue.OpenAccessEnhancedSetstartUpNode((FlexrayCommunicationControllerValue)(object)item, value);
        }

        private static bool PrimitiveScalarFieldGetter_startUpNode(IBaseElement item)
        {
            return FlexrayCommunicationControllerValue.OpenAccessEnhancedGetstartUpNode((FlexrayCommunicationControllerValue)(object)item);
        }

        /// <summary>
        /// Int setter adapter for syncSlot, forwarded unchanged.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_syncSlot(IBaseElement item, int value)
        {
            FlexrayCommunicationControllerValue.OpenAccessEnhancedSetsyncSlot((FlexrayCommunicationControllerValue)(object)item, value);
        }

        private static int PrimitiveScalarFieldGetter_syncSlot(IBaseElement item)
        {
            return FlexrayCommunicationControllerValue.OpenAccessEnhancedGetsyncSlot((FlexrayCommunicationControllerValue)(object)item);
        }

        /// <summary>
        /// Int setter adapter for wakeUpPattern; this is the last adapter pair before the enhanced
        /// accessors.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_wakeUpPattern(IBaseElement item, int value)
        {
            FlexrayCommunicationControllerValue.OpenAccessEnhancedSetwakeUpPattern((FlexrayCommunicationControllerValue)(object)item, value);
        }

        private static int PrimitiveScalarFieldGetter_wakeUpPattern(IBaseElement item)
        {
            return FlexrayCommunicationControllerValue.OpenAccessEnhancedGetwakeUpPattern((FlexrayCommunicationControllerValue)(object)item);
        }
        #pragma warning disable 1591
        /// <summary>
        /// Read accessor for acceptedStartupRange at local offset 0. With flags of zero or less, or
        /// no state manager attached, it returns the backing field directly. Otherwise the field
        /// number is the offset plus OpenAccessEnhancedInheritedFieldCount: with 15 inherited
        /// fields, for example, this field is number 15.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetacceptedStartupRange(FlexrayCommunicationControllerValue a)
        {
            // The read path takes the state-manager route only for a strictly positive flag value.
            // The write accessors test for any non-zero value instead.
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                // Casting to object forces a reference comparison with null, so any overloaded
                // equality operator on StateManager is bypassed.
                if ((object)stateManager != null)
                    {
                        // Offset 0 plus the inherited count places this class's fields after all
                        // base-class fields in one numbering sequence.
                        int num = 0 + FlexrayCommunicationControllerValue.OpenAccessEnhancedInheritedFieldCount;
                        // Only a field that the state manager reports as not loaded is fetched
                        // through it; a loaded field falls through to the backing field below.
                        if (!stateManager.isLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, num))
                        {
                            // The current in-memory value is passed along with the field number.
                            // Whatever the state manager returns is the result, and this method
                            // does not store it back into acceptedStartupRange.
                            return stateManager.getIntField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, num, a.acceptedStartupRange);
                        }
                    }
            }
            return a.acceptedStartupRange;
        }

        /// <summary>
        /// Write accessor for offset 0. When the flags are non-zero and a state manager is
        /// attached, the state manager receives the field number, the current value and the new
        /// value b, and this method returns without assigning the field. Otherwise b is stored
        /// directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetacceptedStartupRange(FlexrayCommunicationControllerValue a, int b)
        {
            // Because the test is != 0 rather than > 0, a negative flag value sends writes to the
            // state manager while the matching getter reads the field directly.
            if (a.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                    {
                        // The old value a.acceptedStartupRange is read before any change, so the
                        // state manager sees both the previous and the requested value.
                        stateManager.setIntField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, 0 + FlexrayCommunicationControllerValue.OpenAccessEnhancedInheritedFieldCount, a.acceptedStartupRange, b);
                        // The early return keeps the direct assignment below from running, so on
                        // this path only the state manager can change the backing field.
                        return;
                    }
            }
            // Fallback path: with no flags or no state manager, the new value is written straight
            // into the field.
            a.acceptedStartupRange = b;
        }

        /// <summary>
        /// Offset 1, bool-typed: with 15 inherited fields this would be field 16. Bool fields go
        /// through getBooleanField instead of getIntField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGetallowHaltDueToClock(FlexrayCommunicationControllerValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                    {
                        int num = 1 + FlexrayCommunicationControllerValue.OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager.isLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, num))
                        {
                            // The boolean variant of the state-manager read; the field type and
                            // the call must match, or the wrong accessor kind would be used for
                            // field 16.
                            return stateManager.getBooleanField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, num, a.allowHaltDueToClock);
                        }
                    }
            }
            return a.allowHaltDueToClock;
        }

        /// <summary>
        /// Write accessor for offset 1 using setBooleanField; it must use the same offset as the
        /// getter above so both address one field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetallowHaltDueToClock(FlexrayCommunicationControllerValue a, bool b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                    {
                        stateManager.setBooleanField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, 1 + FlexrayCommunicationControllerValue.OpenAccessEnhancedInheritedFieldCount, a.allowHaltDueToClock, b);
                        return;
                    }
            }
            a.allowHaltDueToClock = b;
        }

        /// <summary>
        /// Offset 2, int-typed despite the allow prefix; it uses getIntField. With 15 inherited
        /// fields this is field 17.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetallowPassiveToActive(FlexrayCommunicationControllerValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                    {
                        int num = 2 + FlexrayCommunicationControllerValue.OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager.isLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, num))
                        {
                            return stateManager.getIntField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, num, a.allowPassiveToActive);
                        }
                    }
            }
            return a.allowPassiveToActive;
        }

        /// <summary>
        /// Int write for offset 2, routed through setIntField with the old and new value when a
        /// state manager is attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetallowPassiveToActive(FlexrayCommunicationControllerValue a, int b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                    {
                        stateManager.setIntField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, 2 + FlexrayCommunicationControllerValue.OpenAccessEnhancedInheritedFieldCount, a.allowPassiveToActive, b);
                        return;
                    }
            }
            a.allowPassiveToActive = b;
        }

        /// <summary>
        /// Offset 3 for clusterDriftDamping; with 15 inherited fields it is field 18, read through
        /// getIntField when not loaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetclusterDriftDamping(FlexrayCommunicationControllerValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                    {
                        int num = 3 + FlexrayCommunicationControllerValue.OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager.isLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, num))
                        {
                            return stateManager.getIntField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, num, a.clusterDriftDamping);
                        }
                    }
            }
            return a.clusterDriftDamping;
        }

        /// <summary>
        /// Writes offset 3; the same offset appears in the getter, keeping reads and writes on the
        /// same field number.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetclusterDriftDamping(FlexrayCommunicationControllerValue a, int b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                    {
                        stateManager.setIntField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, 3 + FlexrayCommunicationControllerValue.OpenAccessEnhancedInheritedFieldCount, a.clusterDriftDamping, b);
                        return;
                    }
            }
            a.clusterDriftDamping = b;
        }

        /// <summary>
        /// Offset 4 for decodingCorrection; with 15 inherited fields it is field 19.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetdecodingCorrection(FlexrayCommunicationControllerValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                    {
                        int num = 4 + FlexrayCommunicationControllerValue.OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager.isLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, num))
                        {
                            return stateManager.getIntField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, num, a.decodingCorrection);
                        }
                    }
            }
            return a.decodingCorrection;
        }

        /// <summary>
        /// Int write for offset 4, following the same flag and state-manager checks as every setter
        /// here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdecodingCorrection(FlexrayCommunicationControllerValue a, int b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                    {
                        stateManager.setIntField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, 4 + FlexrayCommunicationControllerValue.OpenAccessEnhancedInheritedFieldCount, a.decodingCorrection, b);
                        return;
                    }
            }
            a.decodingCorrection = b;
        }

        /// <summary>
        /// Offset 5 for delayCompensationA; the B variant uses offset 6, so the two channels are
        /// separate stored fields with adjacent numbers (20 and 21 with 15 inherited).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetdelayCompensationA(FlexrayCommunicationControllerValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                    {
                        int num = 5 + FlexrayCommunicationControllerValue.OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager.isLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, num))
                        {
                            return stateManager.getIntField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, num, a.delayCompensationA);
                        }
                    }
            }
            return a.delayCompensationA;
        }

        /// <summary>
        /// Write for the A channel at offset 5; the state manager is given the A field's current
        /// value, not the B field's.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdelayCompensationA(FlexrayCommunicationControllerValue a, int b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                    {
                        stateManager.setIntField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, 5 + FlexrayCommunicationControllerValue.OpenAccessEnhancedInheritedFieldCount, a.delayCompensationA, b);
                        return;
                    }
            }
            a.delayCompensationA = b;
        }

        /// <summary>
        /// Offset 6 for delayCompensationB, the neighbour of the A channel's offset 5.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetdelayCompensationB(FlexrayCommunicationControllerValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                    {
                        int num = 6 + FlexrayCommunicationControllerValue.OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager.isLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, num))
                        {
                            return stateManager.getIntField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, num, a.delayCompensationB);
                        }
                    }
            }
            return a.delayCompensationB;
        }

        /// <summary>
        /// Write for the B channel at offset 6; the fallback assigns only delayCompensationB.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdelayCompensationB(FlexrayCommunicationControllerValue a, int b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                    {
                        stateManager.setIntField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, 6 + FlexrayCommunicationControllerValue.OpenAccessEnhancedInheritedFieldCount, a.delayCompensationB, b);
                        return;
                    }
            }
            a.delayCompensationB = b;
        }

        /// <summary>
        /// Offset 7, bool-typed, so it uses getBooleanField; with 15 inherited fields it is field
        /// 22.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGetdynamicSegmentEnable(FlexrayCommunicationControllerValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                    {
                        int num = 7 + FlexrayCommunicationControllerValue.OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager.isLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, num))
                        {
                            return stateManager.getBooleanField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, num, a.dynamicSegmentEnable);
                        }
                    }
            }
            return a.dynamicSegmentEnable;
        }

        /// <summary>
        /// Bool write at offset 7 via setBooleanField; the direct assignment runs only when no
        /// state manager route applies.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdynamicSegmentEnable(FlexrayCommunicationControllerValue a, bool b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                    {
                        stateManager.setBooleanField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, 7 + FlexrayCommunicationControllerValue.OpenAccessEnhancedInheritedFieldCount, a.dynamicSegmentEnable, b);
                        return;
                    }
            }
            a.dynamicSegmentEnable = b;
        }

        /// <summary>
        /// Offset 8 for externOffsetCorrection; with 15 inherited fields it is field 23.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetexternOffsetCorrection(FlexrayCommunicationControllerValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                    {
                        int num = 8 + FlexrayCommunicationControllerValue.OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager.isLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, num))
                        {
                            return stateManager.getIntField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, num, a.externOffsetCorrection);
                        }
                    }
            }
            return a.externOffsetCorrection;
        }

        /// <summary>
        /// Int write at offset 8 with the previous externOffsetCorrection value passed alongside b.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetexternOffsetCorrection(FlexrayCommunicationControllerValue a, int b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                    {
                        stateManager.setIntField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, 8 + FlexrayCommunicationControllerValue.OpenAccessEnhancedInheritedFieldCount, a.externOffsetCorrection, b);
                        return;
                    }
            }
            a.externOffsetCorrection = b;
        }

        /// <summary>
        /// Offset 9 for externRateCorrection, directly after the extern offset field; with 15
        /// inherited fields it is field 24.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetexternRateCorrection(FlexrayCommunicationControllerValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                    {
                        int num = 9 + FlexrayCommunicationControllerValue.OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager.isLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, num))
                        {
                            return stateManager.getIntField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, num, a.externRateCorrection);
                        }
                    }
            }
            return a.externRateCorrection;
        }

        /// <summary>
        /// Int write at offset 9, same early-return structure as the other setters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetexternRateCorrection(FlexrayCommunicationControllerValue a, int b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                    {
                        stateManager.setIntField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, 9 + FlexrayCommunicationControllerValue.OpenAccessEnhancedInheritedFieldCount, a.externRateCorrection, b);
                        return;
                    }
            }
            a.externRateCorrection = b;
        }

        /// <summary>
        /// Offset 10 for keySlotID; with 15 inherited fields it is field 25. Offsets in this file
        /// follow the alphabetical order of the field names.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetkeySlotID(FlexrayCommunicationControllerValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                    {
                        int num = 10 + FlexrayCommunicationControllerValue.OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager.isLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, num))
                        {
                            return stateManager.getIntField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, num, a.keySlotID);
                        }
                    }
            }
            return a.keySlotID;
        }

        /// <summary>
        /// Int write at offset 10; the getter and setter share the literal 10, so a change to one
        /// offset needs the same change in the other.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetkeySlotID(FlexrayCommunicationControllerValue a, int b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                    {
                        stateManager.setIntField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, 10 + FlexrayCommunicationControllerValue.OpenAccessEnhancedInheritedFieldCount, a.keySlotID, b);
                        return;
                    }
            }
            a.keySlotID = b;
        }

        /// <summary>
        /// Offset 11, bool-typed, read through getBooleanField; with 15 inherited fields it is
        /// field 26.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGetkeySlotUsedForStartUp(FlexrayCommunicationControllerValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                    {
                        int num = 11 + FlexrayCommunicationControllerValue.OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager.isLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, num))
                        {
                            return stateManager.getBooleanField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, num, a.keySlotUsedForStartUp);
                        }
                    }
            }
            return a.keySlotUsedForStartUp;
        }

        /// <summary>
        /// Bool write at offset 11 via setBooleanField, with keySlotUsedForStartUp's current value
        /// as the old value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetkeySlotUsedForStartUp(FlexrayCommunicationControllerValue a, bool b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                    {
                        stateManager.setBooleanField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, 11 + FlexrayCommunicationControllerValue.OpenAccessEnhancedInheritedFieldCount, a.keySlotUsedForStartUp, b);
                        return;
                    }
            }
            a.keySlotUsedForStartUp = b;
        }

        /// <summary>
        /// Offset 12, the highest offset used in this file: with 15 inherited fields,
        /// keySlotUsedForSync is field 27. It is bool-typed, so it uses getBooleanField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGetkeySlotUsedForSync(FlexrayCommunicationControllerValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                    {
                        int num = 12 + FlexrayCommunicationControllerValue.OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager.isLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, num))
                        {
                            return stateManager.getBooleanField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, num, a.keySlotUsedForSync);
                        }
                    }
            }
            // Reached when the flags are not positive, no state manager is attached, or the field
            // is already loaded; the in-memory value is then authoritative.
            return a.keySlotUsedForSync;
        }
        #pragma warning restore 1591

    }
}
