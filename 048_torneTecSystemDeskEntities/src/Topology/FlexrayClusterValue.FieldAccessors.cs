/*
 * Gives the persistence layer and generic code typed read and write access to the persistent
 * fields of a FlexrayClusterValue. The private static PrimitiveScalarField getters and setters
 * take an IBaseElement, cast it to FlexrayClusterValue and forward to the public
 * OpenAccessEnhanced accessor of the same field. Each accessor checks the object's
 * OpenAccessEnhancedFlags and OpenAccessEnhancedStateManager. When the object is managed, the read
 * or write goes through the Telerik OpenAccess StateManager under a field number equal to a local
 * index plus OpenAccessEnhancedInheritedFieldCount; otherwise it reads or assigns the backing
 * field directly. GetDomainClassInfo builds one static class description on first use and returns
 * that shared instance afterwards.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.Properties.TopologyProperties;

namespace torneTec.SystemDesk.Entities.Topology
{
    [StandardIcon(typeof(TopologyResources), "_021829_16")]
    public sealed partial class FlexrayClusterValue : CommunicationClusterValue, PersistenceCapable
    {
        /// <summary>
        /// Returns the class description held in the static staticClassInfo field, so every
        /// FlexrayClusterValue instance gets the same object rather than one per instance.
        /// </summary>
        protected override EntityFoundation.Core.DomainClassInfo GetDomainClassInfo()
        {
            // The description is built only on the first call that finds the cache empty; later
            // calls skip CreateDomainClassInfo and return the stored instance.
            if (staticClassInfo == null)
            {
                staticClassInfo = CreateDomainClassInfo();
            }
            return staticClassInfo;
        }
        /// <summary>
        /// Setter wrapper: the explicit cast throws InvalidCastException if item is some other
        /// IBaseElement. A null item passes the cast, and the accessor then throws
        /// NullReferenceException when it reads the item's flags.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_casRxLowMin(IBaseElement item, int value)
        {
            OpenAccessEnhancedSetcasRxLowMin((FlexrayClusterValue)item, value);
        }
        /// <summary>
        /// Getter wrapper: returns whatever the enhanced getter produces, so it may come from the
        /// state manager rather than the in-memory field when the object is managed and the field
        /// is not yet loaded.
        /// </summary>
        private static int PrimitiveScalarFieldGetter_coldStartAttempts(IBaseElement item)
        {
            return OpenAccessEnhancedGetcoldStartAttempts((FlexrayClusterValue)item);
        }
        private static void PrimitiveScalarFieldSetter_coldStartAttempts(IBaseElement item, int value)
        {
            OpenAccessEnhancedSetcoldStartAttempts((FlexrayClusterValue)item, value);
        }
        /// <summary>
        /// Wrappers for ORDouble-typed fields follow the same cast-and-forward pattern as the int
        /// wrappers; only the value type differs.
        /// </summary>
        private static ORDouble PrimitiveScalarFieldGetter_cycle(IBaseElement item)
        {
            return OpenAccessEnhancedGetcycle((FlexrayClusterValue)item);
        }
        private static void PrimitiveScalarFieldSetter_cycle(IBaseElement item, ORDouble value)
        {
            OpenAccessEnhancedSetcycle((FlexrayClusterValue)item, value);
        }
        private static int PrimitiveScalarFieldGetter_dynamicSlotIdlePhase(IBaseElement item)
        {
            return OpenAccessEnhancedGetdynamicSlotIdlePhase((FlexrayClusterValue)item);
        }
        private static void PrimitiveScalarFieldSetter_dynamicSlotIdlePhase(IBaseElement item, int value)
        {
            OpenAccessEnhancedSetdynamicSlotIdlePhase((FlexrayClusterValue)item, value);
        }
        private static int PrimitiveScalarFieldGetter_listenNoise(IBaseElement item)
        {
            return OpenAccessEnhancedGetlistenNoise((FlexrayClusterValue)item);
        }
        private static void PrimitiveScalarFieldSetter_listenNoise(IBaseElement item, int value)
        {
            OpenAccessEnhancedSetlistenNoise((FlexrayClusterValue)item, value);
        }
        private static int PrimitiveScalarFieldGetter_macroInitialOffset(IBaseElement item)
        {
            return OpenAccessEnhancedGetmacroInitialOffset((FlexrayClusterValue)item);
        }
        private static void PrimitiveScalarFieldSetter_macroInitialOffset(IBaseElement item, int value)
        {
            OpenAccessEnhancedSetmacroInitialOffset((FlexrayClusterValue)item, value);
        }
        private static int PrimitiveScalarFieldGetter_macroPerCycle(IBaseElement item)
        {
            return OpenAccessEnhancedGetmacroPerCycle((FlexrayClusterValue)item);
        }
        private static void PrimitiveScalarFieldSetter_macroPerCycle(IBaseElement item, int value)
        {
            OpenAccessEnhancedSetmacroPerCycle((FlexrayClusterValue)item, value);
        }
        private static ORDouble PrimitiveScalarFieldGetter_macroTickDuration(IBaseElement item)
        {
            return OpenAccessEnhancedGetmacroTickDuration((FlexrayClusterValue)item);
        }
        private static void PrimitiveScalarFieldSetter_macroTickDuration(IBaseElement item, ORDouble value)
        {
            OpenAccessEnhancedSetmacroTickDuration((FlexrayClusterValue)item, value);
        }
        private static ORDouble PrimitiveScalarFieldGetter_maxInitialisationError(IBaseElement item)
        {
            return OpenAccessEnhancedGetmaxInitialisationError((FlexrayClusterValue)item);
        }
        private static void PrimitiveScalarFieldSetter_maxInitialisationError(IBaseElement item, ORDouble value)
        {
            OpenAccessEnhancedSetmaxInitialisationError((FlexrayClusterValue)item, value);
        }
        private static ORDouble PrimitiveScalarFieldGetter_maxPropagationDelay(IBaseElement item)
        {
            return OpenAccessEnhancedGetmaxPropagationDelay((FlexrayClusterValue)item);
        }
        private static void PrimitiveScalarFieldSetter_maxPropagationDelay(IBaseElement item, ORDouble value)
        {
            OpenAccessEnhancedSetmaxPropagationDelay((FlexrayClusterValue)item, value);
        }
        /// <summary>
        /// The wrappers are paired per field: getter and setter share the same field and forward to
        /// the matching Get and Set accessor, so renaming a field means renaming both wrappers and
        /// both accessors together.
        /// </summary>
        private static int PrimitiveScalarFieldGetter_maxWithoutClockCorrectionFatal(IBaseElement item)
        {
            return OpenAccessEnhancedGetmaxWithoutClockCorrectionFatal((FlexrayClusterValue)item);
        }
        private static void PrimitiveScalarFieldSetter_maxWithoutClockCorrectionFatal(IBaseElement item, int value)
        {
            OpenAccessEnhancedSetmaxWithoutClockCorrectionFatal((FlexrayClusterValue)item, value);
        }
        private static int PrimitiveScalarFieldGetter_maxWithoutClockCorrectionPassive(IBaseElement item)
        {
            return OpenAccessEnhancedGetmaxWithoutClockCorrectionPassive((FlexrayClusterValue)item);
        }
        private static void PrimitiveScalarFieldSetter_maxWithoutClockCorrectionPassive(IBaseElement item, int value)
        {
            OpenAccessEnhancedSetmaxWithoutClockCorrectionPassive((FlexrayClusterValue)item, value);
        }
        private static int PrimitiveScalarFieldGetter_minislotActionPointOffset(IBaseElement item)
        {
            return OpenAccessEnhancedGetminislotActionPointOffset((FlexrayClusterValue)item);
        }
        private static void PrimitiveScalarFieldSetter_minislotActionPointOffset(IBaseElement item, int value)
        {
            OpenAccessEnhancedSetminislotActionPointOffset((FlexrayClusterValue)item, value);
        }
        private static int PrimitiveScalarFieldGetter_minislotDuration(IBaseElement item)
        {
            return OpenAccessEnhancedGetminislotDuration((FlexrayClusterValue)item);
        }
        private static void PrimitiveScalarFieldSetter_minislotDuration(IBaseElement item, int value)
        {
            OpenAccessEnhancedSetminislotDuration((FlexrayClusterValue)item, value);
        }
        private static ORDouble PrimitiveScalarFieldGetter_minPropagationDelay(IBaseElement item)
        {
            return OpenAccessEnhancedGetminPropagationDelay((FlexrayClusterValue)item);
        }
        private static void PrimitiveScalarFieldSetter_minPropagationDelay(IBaseElement item, ORDouble value)
        {
            OpenAccessEnhancedSetminPropagationDelay((FlexrayClusterValue)item, value);
        }
        private static int PrimitiveScalarFieldGetter_networkIdleTime(IBaseElement item)
        {
            return OpenAccessEnhancedGetnetworkIdleTime((FlexrayClusterValue)item);
        }
        private static void PrimitiveScalarFieldSetter_networkIdleTime(IBaseElement item, int value)
        {
            OpenAccessEnhancedSetnetworkIdleTime((FlexrayClusterValue)item, value);
        }
        /// <summary>
        /// The int wrappers pass the value through unchanged; any range checks on cycle or slot
        /// counts would have to live elsewhere, because none are made here.
        /// </summary>
        private static int PrimitiveScalarFieldGetter_numberOfCycles(IBaseElement item)
        {
            return OpenAccessEnhancedGetnumberOfCycles((FlexrayClusterValue)item);
        }
        private static void PrimitiveScalarFieldSetter_numberOfCycles(IBaseElement item, int value)
        {
            OpenAccessEnhancedSetnumberOfCycles((FlexrayClusterValue)item, value);
        }
        private static int PrimitiveScalarFieldGetter_numberOfMinislots(IBaseElement item)
        {
            return OpenAccessEnhancedGetnumberOfMinislots((FlexrayClusterValue)item);
        }
        private static void PrimitiveScalarFieldSetter_numberOfMinislots(IBaseElement item, int value)
        {
            OpenAccessEnhancedSetnumberOfMinislots((FlexrayClusterValue)item, value);
        }
        private static int PrimitiveScalarFieldGetter_numberOfStaticSlots(IBaseElement item)
        {
            return OpenAccessEnhancedGetnumberOfStaticSlots((FlexrayClusterValue)item);
        }
        private static void PrimitiveScalarFieldSetter_numberOfStaticSlots(IBaseElement item, int value)
        {
            OpenAccessEnhancedSetnumberOfStaticSlots((FlexrayClusterValue)item, value);
        }
        private static ORDouble PrimitiveScalarFieldGetter_offsetCorrectionMax(IBaseElement item)
        {
            return OpenAccessEnhancedGetoffsetCorrectionMax((FlexrayClusterValue)item);
        }
        private static void PrimitiveScalarFieldSetter_offsetCorrectionMax(IBaseElement item, ORDouble value)
        {
            OpenAccessEnhancedSetoffsetCorrectionMax((FlexrayClusterValue)item, value);
        }
        private static int PrimitiveScalarFieldGetter_offsetCorrectionStart(IBaseElement item)
        {
            return OpenAccessEnhancedGetoffsetCorrectionStart((FlexrayClusterValue)item);
        }
        private static void PrimitiveScalarFieldSetter_offsetCorrectionStart(IBaseElement item, int value)
        {
            OpenAccessEnhancedSetoffsetCorrectionStart((FlexrayClusterValue)item, value);
        }
        /// <summary>
        /// Like every other wrapper in this file, this one adds no behaviour of its own and only
        /// narrows the IBaseElement parameter to FlexrayClusterValue.
        /// </summary>
        private static int PrimitiveScalarFieldGetter_payloadLengthStatic(IBaseElement item)
        {
            return OpenAccessEnhancedGetpayloadLengthStatic((FlexrayClusterValue)item);
        }
        private static void PrimitiveScalarFieldSetter_payloadLengthStatic(IBaseElement item, int value)
        {
            OpenAccessEnhancedSetpayloadLengthStatic((FlexrayClusterValue)item, value);
        }
        private static ORDouble PrimitiveScalarFieldGetter_sampleClockPeriod(IBaseElement item)
        {
            return OpenAccessEnhancedGetsampleClockPeriod((FlexrayClusterValue)item);
        }
        private static void PrimitiveScalarFieldSetter_sampleClockPeriod(IBaseElement item, ORDouble value)
        {
            OpenAccessEnhancedSetsampleClockPeriod((FlexrayClusterValue)item, value);
        }
        private static int PrimitiveScalarFieldGetter_staticSlotDuration(IBaseElement item)
        {
            return OpenAccessEnhancedGetstaticSlotDuration((FlexrayClusterValue)item);
        }
        private static void PrimitiveScalarFieldSetter_staticSlotDuration(IBaseElement item, int value)
        {
            OpenAccessEnhancedSetstaticSlotDuration((FlexrayClusterValue)item, value);
        }
        private static int PrimitiveScalarFieldGetter_symbolWindow(IBaseElement item)
        {
            return OpenAccessEnhancedGetsymbolWindow((FlexrayClusterValue)item);
        }
        private static void PrimitiveScalarFieldSetter_symbolWindow(IBaseElement item, int value)
        {
            OpenAccessEnhancedSetsymbolWindow((FlexrayClusterValue)item, value);
        }
        private static int PrimitiveScalarFieldGetter_syncNodeMax(IBaseElement item)
        {
            return OpenAccessEnhancedGetsyncNodeMax((FlexrayClusterValue)item);
        }
        private static void PrimitiveScalarFieldSetter_syncNodeMax(IBaseElement item, int value)
        {
            OpenAccessEnhancedSetsyncNodeMax((FlexrayClusterValue)item, value);
        }
        /// <summary>
        /// Getter and setter wrappers continue in the same getter-then-setter order for each
        /// remaining field.
        /// </summary>
        private static int PrimitiveScalarFieldGetter_transmissionStartSequenceDuration(IBaseElement item)
        {
            return OpenAccessEnhancedGettransmissionStartSequenceDuration((FlexrayClusterValue)item);
        }
        private static void PrimitiveScalarFieldSetter_transmissionStartSequenceDuration(IBaseElement item, int value)
        {
            OpenAccessEnhancedSettransmissionStartSequenceDuration((FlexrayClusterValue)item, value);
        }
        private static int PrimitiveScalarFieldGetter_wakeUpSymbolRxIdle(IBaseElement item)
        {
            return OpenAccessEnhancedGetwakeUpSymbolRxIdle((FlexrayClusterValue)item);
        }
        private static void PrimitiveScalarFieldSetter_wakeUpSymbolRxIdle(IBaseElement item, int value)
        {
            OpenAccessEnhancedSetwakeUpSymbolRxIdle((FlexrayClusterValue)item, value);
        }
        private static int PrimitiveScalarFieldGetter_wakeUpSymbolRxLow(IBaseElement item)
        {
            return OpenAccessEnhancedGetwakeUpSymbolRxLow((FlexrayClusterValue)item);
        }
        private static void PrimitiveScalarFieldSetter_wakeUpSymbolRxLow(IBaseElement item, int value)
        {
            OpenAccessEnhancedSetwakeUpSymbolRxLow((FlexrayClusterValue)item, value);
        }
        private static int PrimitiveScalarFieldGetter_wakeUpSymbolRxWindow(IBaseElement item)
        {
            return OpenAccessEnhancedGetwakeUpSymbolRxWindow((FlexrayClusterValue)item);
        }
        private static void PrimitiveScalarFieldSetter_wakeUpSymbolRxWindow(IBaseElement item, int value)
        {
            OpenAccessEnhancedSetwakeUpSymbolRxWindow((FlexrayClusterValue)item, value);
        }
        private static int PrimitiveScalarFieldGetter_wakeUpSymbolTxIdle(IBaseElement item)
        {
            return OpenAccessEnhancedGetwakeUpSymbolTxIdle((FlexrayClusterValue)item);
        }
        private static void PrimitiveScalarFieldSetter_wakeUpSymbolTxIdle(IBaseElement item, int value)
        {
            OpenAccessEnhancedSetwakeUpSymbolTxIdle((FlexrayClusterValue)item, value);
        }
        private static int PrimitiveScalarFieldGetter_wakeUpSymbolTxLow(IBaseElement item)
        {
            return OpenAccessEnhancedGetwakeUpSymbolTxLow((FlexrayClusterValue)item);
        }
        /// <summary>
        /// Last setter wrapper; it writes through OpenAccessEnhancedSetwakeUpSymbolTxLow, so the
        /// state manager sees the change when the object is managed.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_wakeUpSymbolTxLow(IBaseElement item, int value)
        {
            OpenAccessEnhancedSetwakeUpSymbolTxLow((FlexrayClusterValue)item, value);
        }
        // Generated OpenAccess Methods
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetactionPointOffset(FlexrayClusterValue a)
        {
            // The read path consults the state manager only when the flags are strictly positive.
            // A zero or negative flag value falls straight through to the backing field.
            if (a.OpenAccessEnhancedFlags > 0) {
				StateManager sm = a.OpenAccessEnhancedStateManager;
				// Casting to object forces a plain reference comparison with null, which ignores
				// any == operator that StateManager might overload.
				if ((object)sm != null)
				{
					// Field number = local index + inherited count. For example, if the base
					// classes declare 12 persistent fields, actionPointOffset is field 12. The
					// local indices 0 to 5 here must stay in step with the indices used by the
					// matching setters.
					int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
					// Only an unloaded field is fetched through the state manager, and the current
					// in-memory value is passed along as the third argument. A loaded field falls
					// through and returns the backing field below.
					if (!sm.isLoaded(a, fieldNo))
						return sm.getIntField(a, fieldNo, a.actionPointOffset);
				}
			}
			// Reached when the object is unmanaged, has no state manager, or the field is already
			// loaded.
			return a.actionPointOffset;
        }
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetactionPointOffset(FlexrayClusterValue a, int b)
        {
            // The write path uses != 0 rather than > 0, so negative flags still route writes
            // through the state manager, while reads with negative flags do not.
            if (a.OpenAccessEnhancedFlags != 0) {
				StateManager sm = a.OpenAccessEnhancedStateManager;
				if ((object)sm != null)
				{
					// The state manager receives the field number, the old value and the new
					// value. In this branch the method returns without assigning actionPointOffset
					// itself.
					sm.setIntField(a, 0 + OpenAccessEnhancedInheritedFieldCount, a.actionPointOffset, b);
					return ;
				}
			}
			// Direct assignment happens only when flags are zero or no state manager is attached.
			a.actionPointOffset = b;
        }
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static ORDouble OpenAccessEnhancedGetbit(FlexrayClusterValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0) {
				StateManager sm = a.OpenAccessEnhancedStateManager;
				if ((object)sm != null)
				{
					// Field 1 is bit, an ORDouble, fetched through getObjectField and cast, unlike
					// the int fields, which use getIntField.
					int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.isLoaded(a, fieldNo))
						{ ORDouble ref2 = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble)sm.getObjectField(a, fieldNo, a.bit);
					// Before the value is returned, its state manager reference is set to null and
					// its struct flags to 0, so the caller does not receive the owner's
					// persistence wiring.
					ref2.OpenAccessEnhancedReplaceStateManager(null);
					ref2.OpenAccessEnhancedReplaceStructFlags((short)0);
					return ref2; }
				}
			}
			{ ORDouble ref1 = a.bit;
			ref1.OpenAccessEnhancedReplaceStateManager(null);
			ref1.OpenAccessEnhancedReplaceStructFlags((short)0);
			return ref1; }
        }
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetbit(FlexrayClusterValue a, ORDouble b)
        {
            if (a.OpenAccessEnhancedFlags != 0) {
				StateManager sm = a.OpenAccessEnhancedStateManager;
				if ((object)sm != null) {
					// Managed writes pass the old and new ORDouble to setObjectField and return at
					// once, skipping the embedding steps below.
					sm.setObjectField(a, 1 + OpenAccessEnhancedInheritedFieldCount, a.bit, b);
				return ; }
			}
			// After the direct assignment, the new ORDouble is bound to its owner: it receives the
			// owner's current state manager and flags, then is initialised as embedded with 36
			// plus the inherited field count. Skipping these steps would leave the stored value
			// without the owner's persistence settings.
			a.bit = b;
			a.bit.OpenAccessEnhancedReplaceStateManager(a.OpenAccessEnhancedStateManager);
			a.bit.OpenAccessEnhancedReplaceStructFlags(a.OpenAccessEnhancedFlags);
			// The offset passed here is computed from OpenAccessEnhancedInheritedFieldCount, like
			// every field number in this file, so it shifts with the size of the base class
			// hierarchy.
			a.bit.OpenAccessEnhancedInitEmbedded(36 + OpenAccessEnhancedInheritedFieldCount);
        }
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static int? OpenAccessEnhancedGetbusGuardianEnablePart(FlexrayClusterValue a)
        {
            // busGuardianEnablePart is a nullable int, so it is handled as an object field rather
            // than an int field.
            if (a.OpenAccessEnhancedFlags > 0) {
				StateManager sm = a.OpenAccessEnhancedStateManager;
				if ((object)sm != null)
				{
					int fieldNo = 2 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.isLoaded(a, fieldNo))
						return (int?)sm.getObjectField(a, fieldNo, a.busGuardianEnablePart);
				}
			}
			// Returns the stored nullable value as is, which may be null when the part is not set.
			return a.busGuardianEnablePart;
        }
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetbusGuardianEnablePart(FlexrayClusterValue a, int? b)
        {
            if (a.OpenAccessEnhancedFlags != 0) {
				StateManager sm = a.OpenAccessEnhancedStateManager;
				if ((object)sm != null) {
					// The old and new nullable values are boxed into the object-field call; a null
					// b is passed through as null.
					sm.setObjectField(a, 2 + OpenAccessEnhancedInheritedFieldCount, a.busGuardianEnablePart, b);
				return ; }
			}
			// Nullable fields need no embedding step, unlike bit, so the unmanaged write is a
			// plain assignment.
			a.busGuardianEnablePart = b;
        }
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetcasRxLowMax(FlexrayClusterValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0) {
				StateManager sm = a.OpenAccessEnhancedStateManager;
				if ((object)sm != null)
				{
					// casRxLowMax is local field 3; the setter below uses the same index, and the
					// two must agree or reads and writes would address different persistent slots.
					int fieldNo = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.isLoaded(a, fieldNo))
						return sm.getIntField(a, fieldNo, a.casRxLowMax);
				}
			}
			return a.casRxLowMax;
        }
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcasRxLowMax(FlexrayClusterValue a, int b)
        {
            if (a.OpenAccessEnhancedFlags != 0) {
				StateManager sm = a.OpenAccessEnhancedStateManager;
				if ((object)sm != null)
				{
					// Managed write of casRxLowMax reports old and new values and leaves the
					// backing field to the state manager path.
					sm.setIntField(a, 3 + OpenAccessEnhancedInheritedFieldCount, a.casRxLowMax, b);
					return ;
				}
			}
			a.casRxLowMax = b;
        }
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetcasRxLowMin(FlexrayClusterValue a)
        {
            // casRxLowMin, local field 4, is also reached through
            // PrimitiveScalarFieldSetter_casRxLowMin at the top of the file.
            if (a.OpenAccessEnhancedFlags > 0) {
				StateManager sm = a.OpenAccessEnhancedStateManager;
				if ((object)sm != null)
				{
					int fieldNo = 4 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.isLoaded(a, fieldNo))
						return sm.getIntField(a, fieldNo, a.casRxLowMin);
				}
			}
			return a.casRxLowMin;
        }
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcasRxLowMin(FlexrayClusterValue a, int b)
        {
            if (a.OpenAccessEnhancedFlags != 0) {
				StateManager sm = a.OpenAccessEnhancedStateManager;
				if ((object)sm != null)
				{
					// Field 4 here matches the index used by the getter above it.
					sm.setIntField(a, 4 + OpenAccessEnhancedInheritedFieldCount, a.casRxLowMin, b);
					return ;
				}
			}
			// Unmanaged objects keep casRxLowMin only in the backing field until they become
			// managed.
			a.casRxLowMin = b;
        }
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetcoldStartAttempts(FlexrayClusterValue a)
        {
            // coldStartAttempts is local field 5 and the last accessor pair in this file; its
            // wrappers near the top forward here.
            if (a.OpenAccessEnhancedFlags > 0) {
				StateManager sm = a.OpenAccessEnhancedStateManager;
				if ((object)sm != null)
				{
					int fieldNo = 5 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.isLoaded(a, fieldNo))
						return sm.getIntField(a, fieldNo, a.coldStartAttempts);
				}
			}
			return a.coldStartAttempts;
        }
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcoldStartAttempts(FlexrayClusterValue a, int b)
        {
            if (a.OpenAccessEnhancedFlags != 0) {
				StateManager sm = a.OpenAccessEnhancedStateManager;
				if ((object)sm != null)
				{
					// No range or sign check is made on the attempt count; any int, including zero
					// or negative, is stored as given.
					sm.setIntField(a, 5 + OpenAccessEnhancedInheritedFieldCount, a.coldStartAttempts, b);
					return ;
				}
			}
			// Direct write for objects with zero flags or no state manager, matching the fallback
			// used by every int setter here.
			a.coldStartAttempts = b;
        }
    }
}
