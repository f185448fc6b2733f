/*
 * Describes a FlexRay controller value element to the entity framework by adding named primitive
 * fields to the class info that the base controller class builds. CreateDomainClassInfo first
 * takes the info from the base class and then registers each field under a string name, with a
 * static getter and setter pair. Each accessor takes a general IBaseElement, casts it to this
 * class, and forwards the read or write to a matching static OpenAccessEnhancedGet or Set method.
 * The accessors hold no state of their own, so all field values stay with the element instance
 * passed in.
 */
namespace torneTec.SystemDesk.Entities.Topology
{
	using System;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.SPI;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.SystemDesk.Entities.Properties.TopologyProperties;
	
	[Serializable]
	[IsSearchable]
	[StandardIcon(typeof(TopologyResources), "_033612_16")]
	[ElementTypeName("FlexRay Controller")]
	[Telerik.OpenAccess.PersistentAttribute()]
	[ContextID(101, 920, 92)]
	[DomainClassInfo()]
	public sealed partial class FlexrayCommunicationControllerValue : torneTec.SystemDesk.Entities.Topology.CommunicationControllerValue, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		
		#region Virtual methods
		/// <summary>
		/// Builds the field table in two stages: the base class contributes its entries, and this
		/// override then appends entries for the FlexRay-specific scalar fields. Any new persistent
		/// scalar field on this class needs its own registration here, plus a getter and setter
		/// with the same value type, or it will not appear in the returned info.
		/// </summary>
		protected override DomainClassInfo CreateDomainClassInfo()
		{
			// The base call comes first so that the info object already holds the inherited fields
			// before these are added. Building a fresh info here would leave out everything the
			// base class registers.
			DomainClassInfo info = base.CreateDomainClassInfo();
			// Each registration ties a name string to two static delegates. Later, a caller
			// holding only the name and an IBaseElement can read the value through the getter or
			// write it through the setter, for example writing 5 to acceptedStartupRange.
			info.AddPrimitiveScalarFieldInfo("acceptedStartupRange", PrimitiveScalarFieldGetter_acceptedStartupRange, PrimitiveScalarFieldSetter_acceptedStartupRange);
			// Boolean fields use the same call as integer fields. The value type comes from the
			// getter and setter signatures, here bool, rather than from a separate type argument.
			info.AddPrimitiveScalarFieldInfo("allowHaltDueToClock", PrimitiveScalarFieldGetter_allowHaltDueToClock, PrimitiveScalarFieldSetter_allowHaltDueToClock);
			info.AddPrimitiveScalarFieldInfo("allowPassiveToActive", PrimitiveScalarFieldGetter_allowPassiveToActive, PrimitiveScalarFieldSetter_allowPassiveToActive);
			info.AddPrimitiveScalarFieldInfo("clusterDriftDamping", PrimitiveScalarFieldGetter_clusterDriftDamping, PrimitiveScalarFieldSetter_clusterDriftDamping);
			info.AddPrimitiveScalarFieldInfo("decodingCorrection", PrimitiveScalarFieldGetter_decodingCorrection, PrimitiveScalarFieldSetter_decodingCorrection);
			info.AddPrimitiveScalarFieldInfo("delayCompensationA", PrimitiveScalarFieldGetter_delayCompensationA, PrimitiveScalarFieldSetter_delayCompensationA);
			info.AddPrimitiveScalarFieldInfo("delayCompensationB", PrimitiveScalarFieldGetter_delayCompensationB, PrimitiveScalarFieldSetter_delayCompensationB);
			info.AddPrimitiveScalarFieldInfo("dynamicSegmentEnable", PrimitiveScalarFieldGetter_dynamicSegmentEnable, PrimitiveScalarFieldSetter_dynamicSegmentEnable);
			info.AddPrimitiveScalarFieldInfo("externOffsetCorrection", PrimitiveScalarFieldGetter_externOffsetCorrection, PrimitiveScalarFieldSetter_externOffsetCorrection);
			info.AddPrimitiveScalarFieldInfo("externRateCorrection", PrimitiveScalarFieldGetter_externRateCorrection, PrimitiveScalarFieldSetter_externRateCorrection);
			info.AddPrimitiveScalarFieldInfo("keySlotID", PrimitiveScalarFieldGetter_keySlotID, PrimitiveScalarFieldSetter_keySlotID);
			info.AddPrimitiveScalarFieldInfo("keySlotUsedForStartUp", PrimitiveScalarFieldGetter_keySlotUsedForStartUp, PrimitiveScalarFieldSetter_keySlotUsedForStartUp);
			info.AddPrimitiveScalarFieldInfo("keySlotUsedForSync", PrimitiveScalarFieldGetter_keySlotUsedForSync, PrimitiveScalarFieldSetter_keySlotUsedForSync);
			info.AddPrimitiveScalarFieldInfo("latestTX", PrimitiveScalarFieldGetter_latestTX, PrimitiveScalarFieldSetter_latestTX);
			info.AddPrimitiveScalarFieldInfo("listenTimeout", PrimitiveScalarFieldGetter_listenTimeout, PrimitiveScalarFieldSetter_listenTimeout);
			info.AddPrimitiveScalarFieldInfo("macroInitialOffsetA", PrimitiveScalarFieldGetter_macroInitialOffsetA, PrimitiveScalarFieldSetter_macroInitialOffsetA);
			info.AddPrimitiveScalarFieldInfo("macroInitialOffsetB", PrimitiveScalarFieldGetter_macroInitialOffsetB, PrimitiveScalarFieldSetter_macroInitialOffsetB);
			info.AddPrimitiveScalarFieldInfo("maxDrift", PrimitiveScalarFieldGetter_maxDrift, PrimitiveScalarFieldSetter_maxDrift);
			info.AddPrimitiveScalarFieldInfo("maximumDynamicPayloadLength", PrimitiveScalarFieldGetter_maximumDynamicPayloadLength, PrimitiveScalarFieldSetter_maximumDynamicPayloadLength);
			info.AddPrimitiveScalarFieldInfo("microInitialOffsetA", PrimitiveScalarFieldGetter_microInitialOffsetA, PrimitiveScalarFieldSetter_microInitialOffsetA);
			info.AddPrimitiveScalarFieldInfo("microInitialOffsetB", PrimitiveScalarFieldGetter_microInitialOffsetB, PrimitiveScalarFieldSetter_microInitialOffsetB);
			info.AddPrimitiveScalarFieldInfo("microPerCycle", PrimitiveScalarFieldGetter_microPerCycle, PrimitiveScalarFieldSetter_microPerCycle);
			info.AddPrimitiveScalarFieldInfo("microPerMacroNom", PrimitiveScalarFieldGetter_microPerMacroNom, PrimitiveScalarFieldSetter_microPerMacroNom);
			info.AddPrimitiveScalarFieldInfo("microtickDuration", PrimitiveScalarFieldGetter_microtickDuration, PrimitiveScalarFieldSetter_microtickDuration);
			info.AddPrimitiveScalarFieldInfo("offsetCorrectionOut", PrimitiveScalarFieldGetter_offsetCorrectionOut, PrimitiveScalarFieldSetter_offsetCorrectionOut);
			info.AddPrimitiveScalarFieldInfo("rateCorrectionOut", PrimitiveScalarFieldGetter_rateCorrectionOut, PrimitiveScalarFieldSetter_rateCorrectionOut);
			info.AddPrimitiveScalarFieldInfo("samplesPerMicrotick", PrimitiveScalarFieldGetter_samplesPerMicrotick, PrimitiveScalarFieldSetter_samplesPerMicrotick);
			info.AddPrimitiveScalarFieldInfo("singleSlotEnabled", PrimitiveScalarFieldGetter_singleSlotEnabled, PrimitiveScalarFieldSetter_singleSlotEnabled);
			info.AddPrimitiveScalarFieldInfo("startUpNode", PrimitiveScalarFieldGetter_startUpNode, PrimitiveScalarFieldSetter_startUpNode);
			info.AddPrimitiveScalarFieldInfo("syncSlot", PrimitiveScalarFieldGetter_syncSlot, PrimitiveScalarFieldSetter_syncSlot);
			info.AddPrimitiveScalarFieldInfo("wakeUpPattern", PrimitiveScalarFieldGetter_wakeUpPattern, PrimitiveScalarFieldSetter_wakeUpPattern);
			// The same info instance is returned, now holding the base entries followed by every
			// name registered above in this order.
			return info;
		}
		#endregion
		
		#region IDirtyTracking Members
		/// <summary>
		/// Casts the untyped element to this class and returns the stored int through the matching
		/// OpenAccessEnhancedGet method. If the item is of another class, the cast throws
		/// InvalidCastException before any field is read.
		/// </summary>
		private static int PrimitiveScalarFieldGetter_acceptedStartupRange(IBaseElement item)
		{
			return OpenAccessEnhancedGetacceptedStartupRange((FlexrayCommunicationControllerValue)item);
		}
		
		/// <summary>
		/// Mirrors the getter: it casts the item and then passes the new value unchanged to the
		/// matching OpenAccessEnhancedSet method. This method does no range checking, so any int,
		/// including zero or negative values, is forwarded as given.
		/// </summary>
		private static void PrimitiveScalarFieldSetter_acceptedStartupRange(IBaseElement item, int value)
		{
			OpenAccessEnhancedSetacceptedStartupRange((FlexrayCommunicationControllerValue)item, value);
		}
		/// <summary>
		/// A bool accessor built on the same cast-and-forward pattern as the int ones. The
		/// registration for this field supplies this pair, so the two signatures must agree on
		/// bool.
		/// </summary>
		private static bool PrimitiveScalarFieldGetter_allowHaltDueToClock(IBaseElement item)
		{
			return OpenAccessEnhancedGetallowHaltDueToClock((FlexrayCommunicationControllerValue)item);
		}
		
		private static void PrimitiveScalarFieldSetter_allowHaltDueToClock(IBaseElement item, bool value)
		{
			OpenAccessEnhancedSetallowHaltDueToClock((FlexrayCommunicationControllerValue)item, value);
		}
		/// <summary>
		/// Despite the name, this field is handled as an int in both directions, not as a bool. A
		/// caller reading it through the class info therefore gets a number.
		/// </summary>
		private static int PrimitiveScalarFieldGetter_allowPassiveToActive(IBaseElement item)
		{
			return OpenAccessEnhancedGetallowPassiveToActive((FlexrayCommunicationControllerValue)item);
		}
		
		private static void PrimitiveScalarFieldSetter_allowPassiveToActive(IBaseElement item, int value)
		{
			OpenAccessEnhancedSetallowPassiveToActive((FlexrayCommunicationControllerValue)item, value);
		}
		private static int PrimitiveScalarFieldGetter_clusterDriftDamping(IBaseElement item)
		{
			return OpenAccessEnhancedGetclusterDriftDamping((FlexrayCommunicationControllerValue)item);
		}
		
		private static void PrimitiveScalarFieldSetter_clusterDriftDamping(IBaseElement item, int value)
		{
			OpenAccessEnhancedSetclusterDriftDamping((FlexrayCommunicationControllerValue)item, value);
		}
		/// <summary>
		/// Follows the same pattern: the cast narrows IBaseElement to this class so that the static
		/// forwarding method can take the concrete type.
		/// </summary>
		private static int PrimitiveScalarFieldGetter_decodingCorrection(IBaseElement item)
		{
			return OpenAccessEnhancedGetdecodingCorrection((FlexrayCommunicationControllerValue)item);
		}
		
		private static void PrimitiveScalarFieldSetter_decodingCorrection(IBaseElement item, int value)
		{
			OpenAccessEnhancedSetdecodingCorrection((FlexrayCommunicationControllerValue)item, value);
		}
		private static int PrimitiveScalarFieldGetter_delayCompensationA(IBaseElement item)
		{
			return OpenAccessEnhancedGetdelayCompensationA((FlexrayCommunicationControllerValue)item);
		}
		
		private static void PrimitiveScalarFieldSetter_delayCompensationA(IBaseElement item, int value)
		{
			OpenAccessEnhancedSetdelayCompensationA((FlexrayCommunicationControllerValue)item, value);
		}
		private static int PrimitiveScalarFieldGetter_delayCompensationB(IBaseElement item)
		{
			return OpenAccessEnhancedGetdelayCompensationB((FlexrayCommunicationControllerValue)item);
		}
		
		private static void PrimitiveScalarFieldSetter_delayCompensationB(IBaseElement item, int value)
		{
			OpenAccessEnhancedSetdelayCompensationB((FlexrayCommunicationControllerValue)item, value);
		}
		/// <summary>
		/// This bool getter and the setter below form the pair registered for dynamicSegmentEnable.
		/// Changing one signature without the other breaks the registration call.
		/// </summary>
		private static bool PrimitiveScalarFieldGetter_dynamicSegmentEnable(IBaseElement item)
		{
			return OpenAccessEnhancedGetdynamicSegmentEnable((FlexrayCommunicationControllerValue)item);
		}
		
		private static void PrimitiveScalarFieldSetter_dynamicSegmentEnable(IBaseElement item, bool value)
		{
			OpenAccessEnhancedSetdynamicSegmentEnable((FlexrayCommunicationControllerValue)item, value);
		}
		private static int PrimitiveScalarFieldGetter_externOffsetCorrection(IBaseElement item)
		{
			return OpenAccessEnhancedGetexternOffsetCorrection((FlexrayCommunicationControllerValue)item);
		}
		
		private static void PrimitiveScalarFieldSetter_externOffsetCorrection(IBaseElement item, int value)
		{
			OpenAccessEnhancedSetexternOffsetCorrection((FlexrayCommunicationControllerValue)item, value);
		}
		private static int PrimitiveScalarFieldGetter_externRateCorrection(IBaseElement item)
		{
			return OpenAccessEnhancedGetexternRateCorrection((FlexrayCommunicationControllerValue)item);
		}
		
		private static void PrimitiveScalarFieldSetter_externRateCorrection(IBaseElement item, int value)
		{
			OpenAccessEnhancedSetexternRateCorrection((FlexrayCommunicationControllerValue)item, value);
		}
		/// <summary>
		/// Reads keySlotID as an int. The two flags that follow, keySlotUsedForStartUp and
		/// keySlotUsedForSync, are separate bool fields with their own accessors, not values
		/// derived from this ID.
		/// </summary>
		private static int PrimitiveScalarFieldGetter_keySlotID(IBaseElement item)
		{
			return OpenAccessEnhancedGetkeySlotID((FlexrayCommunicationControllerValue)item);
		}
		
		private static void PrimitiveScalarFieldSetter_keySlotID(IBaseElement item, int value)
		{
			OpenAccessEnhancedSetkeySlotID((FlexrayCommunicationControllerValue)item, value);
		}
		/// <summary>
		/// Returns the bool through the same cast-and-forward pattern as the other accessors.
		/// </summary>
		private static bool PrimitiveScalarFieldGetter_keySlotUsedForStartUp(IBaseElement item)
		{
			return OpenAccessEnhancedGetkeySlotUsedForStartUp((FlexrayCommunicationControllerValue)item);
		}
		
		private static void PrimitiveScalarFieldSetter_keySlotUsedForStartUp(IBaseElement item, bool value)
		{
			OpenAccessEnhancedSetkeySlotUsedForStartUp((FlexrayCommunicationControllerValue)item, value);
		}
		private static bool PrimitiveScalarFieldGetter_keySlotUsedForSync(IBaseElement item)
		{
			return OpenAccessEnhancedGetkeySlotUsedForSync((FlexrayCommunicationControllerValue)item);
		}
		
		private static void PrimitiveScalarFieldSetter_keySlotUsedForSync(IBaseElement item, bool value)
		{
			OpenAccessEnhancedSetkeySlotUsedForSync((FlexrayCommunicationControllerValue)item, value);
		}
		/// <summary>
		/// Reads latestTX as an int. Any unit or limit on the value is not enforced by this
		/// accessor.
		/// </summary>
		private static int PrimitiveScalarFieldGetter_latestTX(IBaseElement item)
		{
			return OpenAccessEnhancedGetlatestTX((FlexrayCommunicationControllerValue)item);
		}
		
		private static void PrimitiveScalarFieldSetter_latestTX(IBaseElement item, int value)
		{
			OpenAccessEnhancedSetlatestTX((FlexrayCommunicationControllerValue)item, value);
		}
		/// <summary>
		/// This getter and the setter below are the last accessor pair here, and they follow the
		/// same cast-and-forward pattern as every accessor above them.
		/// </summary>
		private static int PrimitiveScalarFieldGetter_listenTimeout(IBaseElement item)
		{
			return OpenAccessEnhancedGetlistenTimeout((FlexrayCommunicationControllerValue)item);
		}
		
		/// <summary>
		/// A null item passes the cast, because casting null to a class type succeeds in C#. The
		/// null reference is then handed to OpenAccessEnhancedSetlistenTimeout along with the
		/// value.
		/// </summary>
		private static void PrimitiveScalarFieldSetter_listenTimeout(IBaseElement item, int value)
		{
			OpenAccessEnhancedSetlistenTimeout((FlexrayCommunicationControllerValue)item, value);
		}
		#endregion
	}
}
