/*
 * Describes the stored fields of a FlexRay cluster to the entity framework's class-info machinery.
 * CreateDomainClassInfo takes the DomainClassInfo that the base class builds and adds one
 * primitive scalar entry per field. Each entry pairs a name string with a static getter delegate
 * and a static setter delegate. Those delegates take an IBaseElement, cast it to
 * FlexrayClusterValue, and read or write the matching backing field. Code that holds only the info
 * object can then get and set values without knowing the concrete type. The entries keep no
 * per-instance state, because the element to act on is passed in on every call.
 */
namespace torneTec.SystemDesk.Entities.Topology
{
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
	using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
	using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.SystemDesk.Entities.Properties.TopologyProperties;

	using Telerik.OpenAccess;



	/// <summary>
	/// The class defines an FlexRay cluster implementation.
	/// </summary>
	public sealed partial class FlexrayClusterValue : CommunicationClusterValue
	{
		/// <summary>
		/// Creates a <see cref="DomainClassInfo"/> object on the basis of the domain class.
		/// </summary>
		/// <returns>The result.</returns>
		protected override DomainClassInfo CreateDomainClassInfo()
		{
			DomainClassInfo info;
			
			// Starts from the object the base class returns rather than a new one. Whatever the
			// base has already registered is kept, and the calls below extend that same instance.
			info = base.CreateDomainClassInfo();



			// The type argument, the name string and both delegates have to agree. The type
			// parameter fixes the delegate signatures, and the string matches the backing field
			// that the getter and setter touch, as with actionPointOffset here. Adding another
			// stored field means adding a line in this list and a matching static getter/setter
			// pair below.
			info.AddPrimitiveScalarFieldInfo<int> ("actionPointOffset", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_actionPointOffset), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_actionPointOffset));
			// bit, cycle and the other ORDouble entries use the framework's ORDouble type rather
			// than double. Their getters and setters pass ORDouble values through without
			// converting them.
			info.AddPrimitiveScalarFieldInfo<torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble> ("bit", new PrimitiveScalarFieldGetter<torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble>(PrimitiveScalarFieldGetter_bit), new PrimitiveScalarFieldSetter<torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble>(PrimitiveScalarFieldSetter_bit));
			// busGuardianEnablePart is the only nullable entry in this list (int?). Unlike the int
			// fields, it can report null and accept null as a value.
			info.AddPrimitiveScalarFieldInfo<int?> ("busGuardianEnablePart", new PrimitiveScalarFieldGetter<int?>(PrimitiveScalarFieldGetter_busGuardianEnablePart), new PrimitiveScalarFieldSetter<int?>(PrimitiveScalarFieldSetter_busGuardianEnablePart));
			info.AddPrimitiveScalarFieldInfo<int> ("casRxLowMax", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_casRxLowMax), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_casRxLowMax));
			info.AddPrimitiveScalarFieldInfo<int> ("casRxLowMin", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_casRxLowMin), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_casRxLowMin));
			info.AddPrimitiveScalarFieldInfo<int> ("coldStartAttempts", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_coldStartAttempts), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_coldStartAttempts));
			info.AddPrimitiveScalarFieldInfo<torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble> ("cycle", new PrimitiveScalarFieldGetter<torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble>(PrimitiveScalarFieldGetter_cycle), new PrimitiveScalarFieldSetter<torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble>(PrimitiveScalarFieldSetter_cycle));
			info.AddPrimitiveScalarFieldInfo<int> ("dynamicSlotIdlePhase", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_dynamicSlotIdlePhase), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_dynamicSlotIdlePhase));
			info.AddPrimitiveScalarFieldInfo<int> ("listenNoise", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_listenNoise), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_listenNoise));
			info.AddPrimitiveScalarFieldInfo<int> ("macroInitialOffset", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_macroInitialOffset), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_macroInitialOffset));
			info.AddPrimitiveScalarFieldInfo<int> ("macroPerCycle", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_macroPerCycle), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_macroPerCycle));
			info.AddPrimitiveScalarFieldInfo<torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble> ("macroTickDuration", new PrimitiveScalarFieldGetter<torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble>(PrimitiveScalarFieldGetter_macroTickDuration), new PrimitiveScalarFieldSetter<torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble>(PrimitiveScalarFieldSetter_macroTickDuration));
			info.AddPrimitiveScalarFieldInfo<torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble> ("maxInitialisationError", new PrimitiveScalarFieldGetter<torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble>(PrimitiveScalarFieldGetter_maxInitialisationError), new PrimitiveScalarFieldSetter<torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble>(PrimitiveScalarFieldSetter_maxInitialisationError));
			info.AddPrimitiveScalarFieldInfo<torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble> ("maxPropagationDelay", new PrimitiveScalarFieldGetter<torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble>(PrimitiveScalarFieldGetter_maxPropagationDelay), new PrimitiveScalarFieldSetter<torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble>(PrimitiveScalarFieldSetter_maxPropagationDelay));
			info.AddPrimitiveScalarFieldInfo<int> ("maxWithoutClockCorrectionFatal", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_maxWithoutClockCorrectionFatal), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_maxWithoutClockCorrectionFatal));
			info.AddPrimitiveScalarFieldInfo<int> ("maxWithoutClockCorrectionPassive", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_maxWithoutClockCorrectionPassive), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_maxWithoutClockCorrectionPassive));
			info.AddPrimitiveScalarFieldInfo<int> ("minislotActionPointOffset", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_minislotActionPointOffset), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_minislotActionPointOffset));
			info.AddPrimitiveScalarFieldInfo<int> ("minislotDuration", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_minislotDuration), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_minislotDuration));
			info.AddPrimitiveScalarFieldInfo<torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble> ("minPropagationDelay", new PrimitiveScalarFieldGetter<torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble>(PrimitiveScalarFieldGetter_minPropagationDelay), new PrimitiveScalarFieldSetter<torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble>(PrimitiveScalarFieldSetter_minPropagationDelay));
			info.AddPrimitiveScalarFieldInfo<int> ("networkIdleTime", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_networkIdleTime), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_networkIdleTime));
			info.AddPrimitiveScalarFieldInfo<int> ("numberOfCycles", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_numberOfCycles), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_numberOfCycles));
			info.AddPrimitiveScalarFieldInfo<int> ("numberOfMinislots", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_numberOfMinislots), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_numberOfMinislots));
			info.AddPrimitiveScalarFieldInfo<int> ("numberOfStaticSlots", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_numberOfStaticSlots), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_numberOfStaticSlots));
			info.AddPrimitiveScalarFieldInfo<torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble> ("offsetCorrectionMax", new PrimitiveScalarFieldGetter<torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble>(PrimitiveScalarFieldGetter_offsetCorrectionMax), new PrimitiveScalarFieldSetter<torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble>(PrimitiveScalarFieldSetter_offsetCorrectionMax));
			info.AddPrimitiveScalarFieldInfo<int> ("offsetCorrectionStart", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_offsetCorrectionStart), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_offsetCorrectionStart));
			info.AddPrimitiveScalarFieldInfo<int> ("payloadLengthStatic", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_payloadLengthStatic), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_payloadLengthStatic));
			info.AddPrimitiveScalarFieldInfo<torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble> ("sampleClockPeriod", new PrimitiveScalarFieldGetter<torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble>(PrimitiveScalarFieldGetter_sampleClockPeriod), new PrimitiveScalarFieldSetter<torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble>(PrimitiveScalarFieldSetter_sampleClockPeriod));
			info.AddPrimitiveScalarFieldInfo<int> ("staticSlotDuration", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_staticSlotDuration), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_staticSlotDuration));
			info.AddPrimitiveScalarFieldInfo<int> ("symbolWindow", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_symbolWindow), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_symbolWindow));
			info.AddPrimitiveScalarFieldInfo<int> ("syncNodeMax", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_syncNodeMax), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_syncNodeMax));
			info.AddPrimitiveScalarFieldInfo<int> ("transmissionStartSequenceDuration", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_transmissionStartSequenceDuration), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_transmissionStartSequenceDuration));
			info.AddPrimitiveScalarFieldInfo<int> ("wakeUpSymbolRxIdle", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_wakeUpSymbolRxIdle), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_wakeUpSymbolRxIdle));
			info.AddPrimitiveScalarFieldInfo<int> ("wakeUpSymbolRxLow", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_wakeUpSymbolRxLow), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_wakeUpSymbolRxLow));
			info.AddPrimitiveScalarFieldInfo<int> ("wakeUpSymbolRxWindow", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_wakeUpSymbolRxWindow), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_wakeUpSymbolRxWindow));
			info.AddPrimitiveScalarFieldInfo<int> ("wakeUpSymbolTxIdle", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_wakeUpSymbolTxIdle), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_wakeUpSymbolTxIdle));
			info.AddPrimitiveScalarFieldInfo<int> ("wakeUpSymbolTxLow", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_wakeUpSymbolTxLow), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_wakeUpSymbolTxLow));
			// The caller gets back the base object with all of these entries added. Because the
			// class is sealed, no subclass can override this method to extend the list further.
			return info;
		}
		/// <summary>
		/// The direct cast throws InvalidCastException when item is some other element type. A null
		/// item passes the cast but throws NullReferenceException on the field read. Because the
		/// method is static, the delegate built from it holds no reference to any instance, and the
		/// element always arrives as the argument.
		/// </summary>
		private static int PrimitiveScalarFieldGetter_actionPointOffset(IBaseElement item)
		{
			return ((FlexrayClusterValue)(item)).actionPointOffset;
		}
		/// <summary>
		/// Writes the value straight into the field with no range check. A value such as -5 is
		/// stored exactly as given, so any validation has to happen before this delegate runs.
		/// </summary>
		private static void PrimitiveScalarFieldSetter_actionPointOffset(IBaseElement item, int value)
		{
			((FlexrayClusterValue)(item)).actionPointOffset = value;
		}
		/// <summary>
		/// Returns the ORDouble held in the bit field. The same cast behaviour as the
		/// actionPointOffset getter applies to wrong-typed or null items.
		/// </summary>
		private static torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble PrimitiveScalarFieldGetter_bit(IBaseElement item)
		{
			return ((FlexrayClusterValue)(item)).bit;
		}
		/// <summary>
		/// Assigns the incoming ORDouble to bit with no conversion or check. The next call to the
		/// matching getter returns this same value.
		/// </summary>
		private static void PrimitiveScalarFieldSetter_bit(IBaseElement item, torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble value)
		{
			((FlexrayClusterValue)(item)).bit = value;
		}
		/// <summary>
		/// Returns the nullable field as it is. A null that was stored earlier comes back as null
		/// rather than as 0, so callers must handle the missing-value case.
		/// </summary>
		private static int? PrimitiveScalarFieldGetter_busGuardianEnablePart(IBaseElement item)
		{
			return ((FlexrayClusterValue)(item)).busGuardianEnablePart;
		}
		/// <summary>
		/// Accepts null as well as numbers. Passing 3 stores 3, and passing null stores null, which
		/// the getter above then reports back unchanged.
		/// </summary>
		private static void PrimitiveScalarFieldSetter_busGuardianEnablePart(IBaseElement item, int? value)
		{
			((FlexrayClusterValue)(item)).busGuardianEnablePart = value;
		}
		/// <summary>
		/// Reads casRxLowMax through the same cast-then-field-read pattern. casRxLowMax and
		/// casRxLowMin are independent fields registered as separate entries.
		/// </summary>
		private static int PrimitiveScalarFieldGetter_casRxLowMax(IBaseElement item)
		{
			return ((FlexrayClusterValue)(item)).casRxLowMax;
		}
		/// <summary>
		/// Stores the new maximum without comparing it to casRxLowMin. For example, a maximum of 10
		/// is accepted even while the minimum holds 20, so any ordering rule between the two must
		/// be kept by the caller.
		/// </summary>
		private static void PrimitiveScalarFieldSetter_casRxLowMax(IBaseElement item, int value)
		{
			((FlexrayClusterValue)(item)).casRxLowMax = value;
		}
		/// <summary>
		/// Reads casRxLowMin with the cast-and-read pattern that every getter shown here uses.
		/// Passing an element that is not a FlexrayClusterValue fails at the cast rather than
		/// returning a default.
		/// </summary>
		private static int PrimitiveScalarFieldGetter_casRxLowMin(IBaseElement item)
		{
			return ((FlexrayClusterValue)(item)).casRxLowMin;
		}
	}
}
