/*
 * Holds the Telerik OpenAccess persistence plumbing for the FlexRay controller value. Static
 * accessors send reads and writes of syncSlot and wakeUpPattern through the attached state manager
 * when the instance is managed, and fall back to the raw field otherwise. ReplaceField and
 * ProvideField move single fields between the object and the manager, keyed on an absolute field
 * number minus the inherited field count. Local numbers 0–30 are the plain fields, 31–32 belong to
 * the embedded microPerMacroNom and 33–34 to the embedded microtickDuration. The static
 * constructor fixes these counts and registers the type. The overrides at the end pass the manager
 * and flags on to both embedded values.
 */
using System;
using System.ComponentModel;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.Properties.TopologyProperties;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.Topology
{
	/// <summary> 
	/// FlexrayCommunicationControllerValue class represents the FlexRay communication controller.
	/// </summary>
	public sealed partial class FlexrayCommunicationControllerValue : CommunicationControllerValue, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// FOR INTERNAL USE ONLY.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsyncSlot(FlexrayCommunicationControllerValue instance, int value)
		{
			// The write is routed only when the instance has non-zero flags and a state manager.
			// Both conditions are needed, so an object with flags but no manager still takes the
			// plain assignment below.
			if ((instance.OpenAccessEnhancedFlags != 0) && (instance.OpenAccessEnhancedStateManager != null))
			{
				// Passes the absolute field number (inherited count plus local index 29), the
				// current value and the new value to the manager, then returns without assigning
				// syncSlot here. With an inherited count of 10 the manager sees field 39.
				instance.OpenAccessEnhancedStateManager.setIntField(instance, OpenAccessEnhancedInheritedFieldCount + 29, instance.syncSlot, value);
				return;
			}
			// Reached for unmanaged instances, for example a new object not yet attached to a
			// state manager, which store the value directly.
			instance.syncSlot = value;
		}
	
		/// <summary>
		/// FOR INTERNAL USE ONLY.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetwakeUpPattern(FlexrayCommunicationControllerValue instance)
		{
			// The read path checks for flags greater than zero, while the setters check for
			// non-zero. Zero or negative flags, or a missing manager, return the raw field at the
			// end.
			if ((instance.OpenAccessEnhancedFlags > 0) && (instance.OpenAccessEnhancedStateManager != null))
			{
				// The absolute number of wakeUpPattern. It must match case 30 in the switches and
				// passedFields[30] in the static constructor.
				int field = OpenAccessEnhancedInheritedFieldCount + 30;
				// A field the manager reports as already loaded is returned straight from the
				// object. Only an unloaded field goes to getIntField, which also receives the
				// in-memory value.
				if (!instance.OpenAccessEnhancedStateManager.isLoaded(instance, field))
				{
					return instance.OpenAccessEnhancedStateManager.getIntField(instance, field, instance.wakeUpPattern);
				}
			}
			return instance.wakeUpPattern;
		}
	
		/// <summary>
		/// FOR INTERNAL USE ONLY.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetwakeUpPattern(FlexrayCommunicationControllerValue instance, int value)
		{
			// Same guard as the syncSlot setter: a non-zero flag value and a present manager send
			// the write through setIntField.
			if ((instance.OpenAccessEnhancedFlags != 0) && (instance.OpenAccessEnhancedStateManager != null))
			{
				// Local index 30 is added to the inherited count so the manager sees the same
				// absolute number that ReplaceField and ProvideField use for this field.
				instance.OpenAccessEnhancedStateManager.setIntField(instance, OpenAccessEnhancedInheritedFieldCount + 30, instance.wakeUpPattern, value);
				return;
			}
			// Plain assignment for an instance with no manager or zero flags.
			instance.wakeUpPattern = value;
		}

		/// <summary>
		/// FOR INTERNAL USE ONLY.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Turns the absolute number into a local index. Example: with an inherited count of
			// 10, field 39 gives 29 and loads syncSlot. Numbers below the inherited count give
			// negative indices, and so do numbers beyond local 34. Both match no case and fall
			// through to the base call.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// Each scalar case asks the manager for the replacement value with the typed
					// call that matches the field: replacingIntField for int fields and
					// replacingBooleanField for bool fields.
					this.acceptedStartupRange = this.OpenAccessEnhancedStateManager.replacingIntField(this, fieldNumber);
					return;
				case 1:
					this.allowHaltDueToClock = this.OpenAccessEnhancedStateManager.replacingBooleanField(this, fieldNumber);
					return;
				case 2:
					this.allowPassiveToActive = this.OpenAccessEnhancedStateManager.replacingIntField(this, fieldNumber);
					return;
				case 3:
					this.clusterDriftDamping = this.OpenAccessEnhancedStateManager.replacingIntField(this, fieldNumber);
					return;
				case 4:
					this.decodingCorrection = this.OpenAccessEnhancedStateManager.replacingIntField(this, fieldNumber);
					return;
				case 5:
					this.delayCompensationA = this.OpenAccessEnhancedStateManager.replacingIntField(this, fieldNumber);
					return;
				case 6:
					this.delayCompensationB = this.OpenAccessEnhancedStateManager.replacingIntField(this, fieldNumber);
					return;
				case 7:
					this.dynamicSegmentEnable = this.OpenAccessEnhancedStateManager.replacingBooleanField(this, fieldNumber);
					return;
				case 8:
					this.externOffsetCorrection = this.OpenAccessEnhancedStateManager.replacingIntField(this, fieldNumber);
					return;
				case 9:
					this.externRateCorrection = this.OpenAccessEnhancedStateManager.replacingIntField(this, fieldNumber);
					return;
				case 10:
					this.keySlotID = this.OpenAccessEnhancedStateManager.replacingIntField(this, fieldNumber);
					return;
				case 11:
					this.keySlotUsedForStartUp = this.OpenAccessEnhancedStateManager.replacingBooleanField(this, fieldNumber);
					return;
				case 12:
					this.keySlotUsedForSync = this.OpenAccessEnhancedStateManager.replacingBooleanField(this, fieldNumber);
					return;
				case 13:
					this.latestTX = this.OpenAccessEnhancedStateManager.replacingIntField(this, fieldNumber);
					return;
				case 14:
					this.listenTimeout = this.OpenAccessEnhancedStateManager.replacingIntField(this, fieldNumber);
					return;
				case 15:
					this.macroInitialOffsetA = this.OpenAccessEnhancedStateManager.replacingIntField(this, fieldNumber);
					return;
				case 16:
					this.macroInitialOffsetB = this.OpenAccessEnhancedStateManager.replacingIntField(this, fieldNumber);
					return;
				case 17:
					this.maxDrift = this.OpenAccessEnhancedStateManager.replacingIntField(this, fieldNumber);
					return;
				case 18:
					this.maximumDynamicPayloadLength = this.OpenAccessEnhancedStateManager.replacingIntField(this, fieldNumber);
					return;
				case 19:
					this.microInitialOffsetA = this.OpenAccessEnhancedStateManager.replacingIntField(this, fieldNumber);
					return;
				case 20:
					this.microInitialOffsetB = this.OpenAccessEnhancedStateManager.replacingIntField(this, fieldNumber);
					return;
				case 21:
					this.microPerCycle = this.OpenAccessEnhancedStateManager.replacingIntField(this, fieldNumber);
					return;
				case 22:
				{
					// The embedded ORDouble comes back as an object. A null result leaves the
					// current microPerMacroNom in place. Any other result is cast, and the cast
					// throws if the object is not an ORDouble.
					object obj = this.OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNumber);
					if (obj != null)
					{
						this.microPerMacroNom = (ORDouble)obj;
						// A freshly supplied embedded value is attached to this instance's manager
						// and flags. It is then given base slot inherited+31, so its own fields
						// line up with local cases 31 and 32.
						this.microPerMacroNom.OpenAccessEnhancedReplaceStateManager(this.OpenAccessEnhancedStateManager);
						this.microPerMacroNom.OpenAccessEnhancedReplaceStructFlags(this.OpenAccessEnhancedFlags);
						this.microPerMacroNom.OpenAccessEnhancedInitEmbedded(OpenAccessEnhancedInheritedFieldCount + 31);
					}
					return;
				}
				case 23:
				{
					// Same handling for microtickDuration. A null result keeps the existing value,
					// and a non-null one is cast to ORDouble.
					object obj = this.OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNumber);
					if (obj != null)
					{
						this.microtickDuration = (ORDouble)obj;
						this.microtickDuration.OpenAccessEnhancedReplaceStateManager(this.OpenAccessEnhancedStateManager);
						this.microtickDuration.OpenAccessEnhancedReplaceStructFlags(this.OpenAccessEnhancedFlags);
						// microtickDuration gets base slot inherited+33, which matches local cases
						// 33 and 34.
						this.microtickDuration.OpenAccessEnhancedInitEmbedded(OpenAccessEnhancedInheritedFieldCount + 33);
					}
					return;
				}
				case 24:
					this.offsetCorrectionOut = this.OpenAccessEnhancedStateManager.replacingIntField(this, fieldNumber);
					return;
				case 25:
					this.rateCorrectionOut = this.OpenAccessEnhancedStateManager.replacingIntField(this, fieldNumber);
					return;
				case 26:
					this.samplesPerMicrotick = this.OpenAccessEnhancedStateManager.replacingIntField(this, fieldNumber);
					return;
				case 27:
					this.singleSlotEnabled = this.OpenAccessEnhancedStateManager.replacingBooleanField(this, fieldNumber);
					return;
				case 28:
					this.startUpNode = this.OpenAccessEnhancedStateManager.replacingBooleanField(this, fieldNumber);
					return;
				case 29:
					this.syncSlot = this.OpenAccessEnhancedStateManager.replacingIntField(this, fieldNumber);
					return;
				case 30:
					this.wakeUpPattern = this.OpenAccessEnhancedStateManager.replacingIntField(this, fieldNumber);
					return;
				case 31:
				{
					// Local slots 31 and 32 belong to the embedded microPerMacroNom. The unchanged
					// absolute number is passed to it, and it uses the base it received from
					// OpenAccessEnhancedInitEmbedded.
					this.microPerMacroNom.OpenAccessEnhancedReplaceField(fieldNumber);
					return;
				}
				case 32:
				{
					this.microPerMacroNom.OpenAccessEnhancedReplaceField(fieldNumber);
					return;
				}
				case 33:
				{
					// Local slots 33 and 34 are delegated to microtickDuration in the same way,
					// with the absolute number unchanged.
					this.microtickDuration.OpenAccessEnhancedReplaceField(fieldNumber);
					return;
				}
				case 34:
				{
					this.microtickDuration.OpenAccessEnhancedReplaceField(fieldNumber);
					return;
				}
			}
			// Any number outside local 0–34 belongs to the superclass, so it is handed to
			// CommunicationControllerValue's implementation.
			base.OpenAccessEnhancedReplaceField(fieldNumber);
		}

		/// <summary>
		/// FOR INTERNAL USE ONLY.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Mirrors ReplaceField: it uses the same local index and pushes the current in-memory
			// value to the manager, with the typed call that matches the field. The case numbering
			// must stay identical to ReplaceField and to the passedFields order.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.OpenAccessEnhancedStateManager.providedIntField(this, fieldNumber, this.acceptedStartupRange);
					return;
				case 1:
					this.OpenAccessEnhancedStateManager.providedBooleanField(this, fieldNumber, this.allowHaltDueToClock);
					return;
				case 2:
					this.OpenAccessEnhancedStateManager.providedIntField(this, fieldNumber, this.allowPassiveToActive);
					return;
				case 3:
					this.OpenAccessEnhancedStateManager.providedIntField(this, fieldNumber, this.clusterDriftDamping);
					return;
				case 4:
					this.OpenAccessEnhancedStateManager.providedIntField(this, fieldNumber, this.decodingCorrection);
					return;
				case 5:
					this.OpenAccessEnhancedStateManager.providedIntField(this, fieldNumber, this.delayCompensationA);
					return;
				case 6:
					this.OpenAccessEnhancedStateManager.providedIntField(this, fieldNumber, this.delayCompensationB);
					return;
				case 7:
					this.OpenAccessEnhancedStateManager.providedBooleanField(this, fieldNumber, this.dynamicSegmentEnable);
					return;
				case 8:
					this.OpenAccessEnhancedStateManager.providedIntField(this, fieldNumber, this.externOffsetCorrection);
					return;
				case 9:
					this.OpenAccessEnhancedStateManager.providedIntField(this, fieldNumber, this.externRateCorrection);
					return;
				case 10:
					this.OpenAccessEnhancedStateManager.providedIntField(this, fieldNumber, this.keySlotID);
					return;
				case 11:
					this.OpenAccessEnhancedStateManager.providedBooleanField(this, fieldNumber, this.keySlotUsedForStartUp);
					return;
				case 12:
					this.OpenAccessEnhancedStateManager.providedBooleanField(this, fieldNumber, this.keySlotUsedForSync);
					return;
				case 13:
					this.OpenAccessEnhancedStateManager.providedIntField(this, fieldNumber, this.latestTX);
					return;
				case 14:
					this.OpenAccessEnhancedStateManager.providedIntField(this, fieldNumber, this.listenTimeout);
					return;
				case 15:
					this.OpenAccessEnhancedStateManager.providedIntField(this, fieldNumber, this.macroInitialOffsetA);
					return;
				case 16:
					this.OpenAccessEnhancedStateManager.providedIntField(this, fieldNumber, this.macroInitialOffsetB);
					return;
				case 17:
					this.OpenAccessEnhancedStateManager.providedIntField(this, fieldNumber, this.maxDrift);
					return;
				case 18:
					this.OpenAccessEnhancedStateManager.providedIntField(this, fieldNumber, this.maximumDynamicPayloadLength);
					return;
				case 19:
					this.OpenAccessEnhancedStateManager.providedIntField(this, fieldNumber, this.microInitialOffsetA);
					return;
				case 20:
					this.OpenAccessEnhancedStateManager.providedIntField(this, fieldNumber, this.microInitialOffsetB);
					return;
				case 21:
					this.OpenAccessEnhancedStateManager.providedIntField(this, fieldNumber, this.microPerCycle);
					return;
				case 22:
					// The embedded value is provided as one object for its own slot. Its
					// individual members are provided through cases 31–34.
					this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldNumber, this.microPerMacroNom);
					return;
				case 23:
					this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldNumber, this.microtickDuration);
					return;
				case 24:
					this.OpenAccessEnhancedStateManager.providedIntField(this, fieldNumber, this.offsetCorrectionOut);
					return;
				case 25:
					this.OpenAccessEnhancedStateManager.providedIntField(this, fieldNumber, this.rateCorrectionOut);
					return;
				case 26:
					this.OpenAccessEnhancedStateManager.providedIntField(this, fieldNumber, this.samplesPerMicrotick);
					return;
				case 27:
					this.OpenAccessEnhancedStateManager.providedBooleanField(this, fieldNumber, this.singleSlotEnabled);
					return;
				case 28:
					this.OpenAccessEnhancedStateManager.providedBooleanField(this, fieldNumber, this.startUpNode);
					return;
				case 29:
					this.OpenAccessEnhancedStateManager.providedIntField(this, fieldNumber, this.syncSlot);
					return;
				case 30:
					this.OpenAccessEnhancedStateManager.providedIntField(this, fieldNumber, this.wakeUpPattern);
					return;
				case 31:
				{
					// The sub-slots of microPerMacroNom are provided by the embedded value itself,
					// using the absolute field number.
					this.microPerMacroNom.OpenAccessEnhancedProvideField(fieldNumber);
					return;
				}
				case 32:
				{
					this.microPerMacroNom.OpenAccessEnhancedProvideField(fieldNumber);
					return;
				}
				case 33:
				{
					// The sub-slots of microtickDuration are provided by the embedded value in the
					// same way.
					this.microtickDuration.OpenAccessEnhancedProvideField(fieldNumber);
					return;
				}
				case 34:
				{
					this.microtickDuration.OpenAccessEnhancedProvideField(fieldNumber);
					return;
				}
			}
			// Fields inherited from CommunicationControllerValue are provided by the base
			// implementation.
			base.OpenAccessEnhancedProvideField(fieldNumber);
		}

		/// <summary>
		/// FOR INTERNAL USE ONLY.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedCopyField(int fieldNumber)
		{
		}

		/// <summary>
		/// FOR INTERNAL USE ONLY.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		static FlexrayCommunicationControllerValue()
		{
			// 35 slots are the 31 declared fields in passedFields plus two slots for each of the
			// two embedded ORDouble values: 31 + 2 × 2 = 35.
			OpenAccessEnhancedSlotCount = 35;
			// This class's local numbers start right after the parent's managed fields. Every
			// accessor and switch above adds or subtracts this value, so it has to be set before
			// any of them runs. Running it in the static constructor ensures that.
			OpenAccessEnhancedInheritedFieldCount = CommunicationControllerValue.OpenAccessEnhancedGetManagedFieldCount();
			// The array order defines local indices 0–30. Reordering an entry here without
			// changing the matching switch cases and accessor offsets would misalign field
			// numbers.
			System.Reflection.FieldInfo[] passedFields = new System.Reflection.FieldInfo[31];
			// Looks up each field by name as a non-public instance field. A name that does not
			// match a declared field yields a null entry in the array.
			passedFields[0] = typeof(FlexrayCommunicationControllerValue).GetField("acceptedStartupRange", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			passedFields[1] = typeof(FlexrayCommunicationControllerValue).GetField("allowHaltDueToClock", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			passedFields[2] = typeof(FlexrayCommunicationControllerValue).GetField("allowPassiveToActive", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			passedFields[3] = typeof(FlexrayCommunicationControllerValue).GetField("clusterDriftDamping", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			passedFields[4] = typeof(FlexrayCommunicationControllerValue).GetField("decodingCorrection", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			passedFields[5] = typeof(FlexrayCommunicationControllerValue).GetField("delayCompensationA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			passedFields[6] = typeof(FlexrayCommunicationControllerValue).GetField("delayCompensationB", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			passedFields[7] = typeof(FlexrayCommunicationControllerValue).GetField("dynamicSegmentEnable", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			passedFields[8] = typeof(FlexrayCommunicationControllerValue).GetField("externOffsetCorrection", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			passedFields[9] = typeof(FlexrayCommunicationControllerValue).GetField("externRateCorrection", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			passedFields[10] = typeof(FlexrayCommunicationControllerValue).GetField("keySlotID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			passedFields[11] = typeof(FlexrayCommunicationControllerValue).GetField("keySlotUsedForStartUp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			passedFields[12] = typeof(FlexrayCommunicationControllerValue).GetField("keySlotUsedForSync", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			passedFields[13] = typeof(FlexrayCommunicationControllerValue).GetField("latestTX", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			passedFields[14] = typeof(FlexrayCommunicationControllerValue).GetField("listenTimeout", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			passedFields[15] = typeof(FlexrayCommunicationControllerValue).GetField("macroInitialOffsetA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			passedFields[16] = typeof(FlexrayCommunicationControllerValue).GetField("macroInitialOffsetB", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			passedFields[17] = typeof(FlexrayCommunicationControllerValue).GetField("maxDrift", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			passedFields[18] = typeof(FlexrayCommunicationControllerValue).GetField("maximumDynamicPayloadLength", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			passedFields[19] = typeof(FlexrayCommunicationControllerValue).GetField("microInitialOffsetA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			passedFields[20] = typeof(FlexrayCommunicationControllerValue).GetField("microInitialOffsetB", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			passedFields[21] = typeof(FlexrayCommunicationControllerValue).GetField("microPerCycle", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			passedFields[22] = typeof(FlexrayCommunicationControllerValue).GetField("microPerMacroNom", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			passedFields[23] = typeof(FlexrayCommunicationControllerValue).GetField("microtickDuration", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			passedFields[24] = typeof(FlexrayCommunicationControllerValue).GetField("offsetCorrectionOut", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			passedFields[25] = typeof(FlexrayCommunicationControllerValue).GetField("rateCorrectionOut", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			passedFields[26] = typeof(FlexrayCommunicationControllerValue).GetField("samplesPerMicrotick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			passedFields[27] = typeof(FlexrayCommunicationControllerValue).GetField("singleSlotEnabled", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			passedFields[28] = typeof(FlexrayCommunicationControllerValue).GetField("startUpNode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			passedFields[29] = typeof(FlexrayCommunicationControllerValue).GetField("syncSlot", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			passedFields[30] = typeof(FlexrayCommunicationControllerValue).GetField("wakeUpPattern", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			// The immediate superclass is given so the registry can link this type's fields after
			// the parent's inherited ones.
			Type superType = typeof(CommunicationControllerValue);
			// Registers the type, its field list, its superclass and a prototype instance. The
			// prototype is created only after the slot and inherited counts above have been set.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(FlexrayCommunicationControllerValue), passedFields, superType, new FlexrayCommunicationControllerValue());
		}

		/// <summary>
		/// FOR INTERNAL USE ONLY.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Returns this type's local slot count plus everything inherited. For example, an
			// inherited count of 10 gives 45.
			return 35 + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// FOR INTERNAL USE ONLY.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
		{
			// The base call runs first so that OpenAccessEnhancedStateManager already holds the
			// new manager when it is passed to the embedded values below.
			base.OpenAccessEnhancedReplaceStateManager(sm);
			FlexrayCommunicationControllerValue self = this;
			// Each embedded value gets its base slot again before receiving the manager. The bases
			// are inherited+31 for microPerMacroNom and inherited+33 for microtickDuration, the
			// same values ReplaceField uses.
			self.microPerMacroNom.OpenAccessEnhancedInitEmbedded(OpenAccessEnhancedInheritedFieldCount + 31);
			self.microPerMacroNom.OpenAccessEnhancedReplaceStateManager(this.OpenAccessEnhancedStateManager);
			FlexrayCommunicationControllerValue self0 = this;
			// Same ordering for microtickDuration: first its base slot, then the manager it shares
			// with this instance.
			self0.microtickDuration.OpenAccessEnhancedInitEmbedded(OpenAccessEnhancedInheritedFieldCount + 33);
			self0.microtickDuration.OpenAccessEnhancedReplaceStateManager(this.OpenAccessEnhancedStateManager);
		}

		/// <summary>
		/// FOR INTERNAL USE ONLY.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceFlags()
		{
			// The base call updates OpenAccessEnhancedFlags first. The refreshed flags are then
			// copied into both embedded values so they behave the same way as the owning instance.
			base.OpenAccessEnhancedReplaceFlags();
			this.microPerMacroNom.OpenAccessEnhancedReplaceStructFlags(this.OpenAccessEnhancedFlags);
			this.microtickDuration.OpenAccessEnhancedReplaceStructFlags(this.OpenAccessEnhancedFlags);
		}
	}
}
