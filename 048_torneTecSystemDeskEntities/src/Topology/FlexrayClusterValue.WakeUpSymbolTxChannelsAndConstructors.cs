/*
 * Holds part of a FlexRay cluster entity: validated setters for the wake-up symbol timing values,
 * checks and creation for the cluster's physical channels, constructors, default values, and
 * copying. Each validated setter is a chain: CheckSet tests writability and then non-negativity,
 * TrySet writes only when that check passes, and the private Set writes through the OpenAccess
 * accessor and notifies only on a real change. Channel validation accepts only FlexRay channels
 * whose ChannelName is not already used in the cluster. Copying goes through DeepCopy, which
 * reuses copies already recorded in the copy protocol and otherwise builds one with the private
 * copy constructor, which takes every primitive from the source.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.Properties.TopologyProperties;
using torneTec.SystemDesk.Entities.Topology.Exceptions;
using torneTec.SystemDesk.Entities.Topology.Messages;

namespace torneTec.SystemDesk.Entities.Topology
{
	/// <summary>
	/// Represents a global cluster configuration in the network structure in terms of a <b>FlexRay cluster</b>,
	/// including, for example, information concerning the FlexRay protocol strings.
	/// </summary>
	public sealed partial class FlexrayClusterValue : CommunicationClusterValue
	{
		/// <summary>
		/// Writes and notifies only when the stored value differs, so assigning the current value
		/// again produces no change notification; the change is reported with DontUpdateCounter.
		/// </summary>
		private void SetWakeUpSymbolRxWindow(int value)
		{
			if (OpenAccessEnhancedGetwakeUpSymbolRxWindow(this) != value)
			{
				OpenAccessEnhancedSetwakeUpSymbolRxWindow(this, value);
				UpdateAfterPrimitiveChange("WakeUpSymbolRxWindow", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}

		/// <summary>
		/// The check result is returned whether or not the write happened, so callers can inspect
		/// why a value was rejected; the if relies on ElementCheckResult converting to a boolean.
		/// </summary>
		public ElementCheckResult TrySetWakeUpSymbolRxWindow(int value)
		{
			ElementCheckResult elementCheckResult = CheckSetWakeUpSymbolRxWindow(value);
			if (elementCheckResult)
			{
				SetWakeUpSymbolRxWindow(value);
			}
			return elementCheckResult;
		}

		public ElementCheckResult CheckSetWakeUpSymbolRxWindow(int value)
		{
			// Writability is checked first, and the value rule is evaluated and combined with &
			// only if that result is not already false, so a read-only element never reaches the
			// range check.
			ElementCheckResult elementCheckResult = CheckIsWriteable();
			if (!elementCheckResult.IsFalse())
			{
				elementCheckResult = elementCheckResult & IsWakeUpSymbolRxWindowValid(value);
			}
			return elementCheckResult;
		}

		private ElementCheckResult IsWakeUpSymbolRxWindowValid(int value)
		{
			// Only negative values fail: 0 and 5 pass, -1 is rejected.
			return ElementCheckResultHelper.IsValueNotNegative<int>(value);
		}

		/// <summary>
		/// Width of the wakeup symbol TxIdle phase in symbols.
		/// </summary>
		[FieldAlias("wakeUpSymbolTxIdle")]
		[UncheckedGetter]
		[Category("Debug")]
		[PropertyChangedEvent]
		public int WakeUpSymbolTxIdle
		{
			get
			{
				return OpenAccessEnhancedGetwakeUpSymbolTxIdle(this);
			}
			set
			{
				// A rejected value is never stored; the result from TrySet, passing or failing, is
				// handed to EvaluateResultForException.
				ElementCheckResult elementCheckResult = TrySetWakeUpSymbolTxIdle(value);
				BaseElement.EvaluateResultForException(elementCheckResult);
			}
		}

		/// <summary>
		/// Same write-on-change pattern as the RxWindow setter, reported under the name
		/// WakeUpSymbolTxIdle.
		/// </summary>
		private void SetWakeUpSymbolTxIdle(int value)
		{
			if (OpenAccessEnhancedGetwakeUpSymbolTxIdle(this) != value)
			{
				OpenAccessEnhancedSetwakeUpSymbolTxIdle(this, value);
				UpdateAfterPrimitiveChange("WakeUpSymbolTxIdle", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}

		public ElementCheckResult TrySetWakeUpSymbolTxIdle(int value)
		{
			ElementCheckResult elementCheckResult = CheckSetWakeUpSymbolTxIdle(value);
			if (elementCheckResult)
			{
				SetWakeUpSymbolTxIdle(value);
			}
			return elementCheckResult;
		}

		public ElementCheckResult CheckSetWakeUpSymbolTxIdle(int value)
		{
			// Writability first, then the non-negative rule, exactly as for the other wake-up
			// symbol values.
			ElementCheckResult elementCheckResult = CheckIsWriteable();
			if (!elementCheckResult.IsFalse())
			{
				elementCheckResult = elementCheckResult & IsWakeUpSymbolTxIdleValid(value);
			}
			return elementCheckResult;
		}

		private ElementCheckResult IsWakeUpSymbolTxIdleValid(int value)
		{
			return ElementCheckResultHelper.IsValueNotNegative<int>(value);
		}

		/// <summary>
		/// Width of the wakeup symbol TxLow phase in symbols.
		/// </summary>
		[FieldAlias("wakeUpSymbolTxLow")]
		[Category("Debug")]
		[PropertyChangedEvent]
		[UncheckedGetter]
		public int WakeUpSymbolTxLow
		{
			get
			{
				return OpenAccessEnhancedGetwakeUpSymbolTxLow(this);
			}
			set
			{
				// Routes assignments through the check chain, so an invalid or non-writable case
				// is turned over to EvaluateResultForException instead of being written.
				ElementCheckResult elementCheckResult = TrySetWakeUpSymbolTxLow(value);
				BaseElement.EvaluateResultForException(elementCheckResult);
			}
		}

		/// <summary>
		/// Writes the TxLow value only when it changes, then reports it by name without updating
		/// the counter.
		/// </summary>
		private void SetWakeUpSymbolTxLow(int value)
		{
			if (OpenAccessEnhancedGetwakeUpSymbolTxLow(this) != value)
			{
				OpenAccessEnhancedSetwakeUpSymbolTxLow(this, value);
				UpdateAfterPrimitiveChange("WakeUpSymbolTxLow", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}

		public ElementCheckResult TrySetWakeUpSymbolTxLow(int value)
		{
			ElementCheckResult elementCheckResult = CheckSetWakeUpSymbolTxLow(value);
			if (elementCheckResult)
			{
				SetWakeUpSymbolTxLow(value);
			}
			return elementCheckResult;
		}

		public ElementCheckResult CheckSetWakeUpSymbolTxLow(int value)
		{
			// Same two-stage check as the other wake-up values: writability, then non-negativity.
			ElementCheckResult elementCheckResult = CheckIsWriteable();
			if (!elementCheckResult.IsFalse())
			{
				elementCheckResult = elementCheckResult & IsWakeUpSymbolTxLowValid(value);
			}
			return elementCheckResult;
		}

		private ElementCheckResult IsWakeUpSymbolTxLowValid(int value)
		{
			return ElementCheckResultHelper.IsValueNotNegative<int>(value);
		}

		/// <summary>
		/// Extends the base channel check with two FlexRay rules: the item must be a
		/// FlexrayPhysicalChannelValue, and no channel already in PhysicalChannels may carry the
		/// same ChannelName.
		/// </summary>
		protected override ElementCheckResult IsPhysicalChannelValid(PhysicalChannelValue item)
		{
			ElementCheckResult elementCheckResult = base.IsPhysicalChannelValid(item);
			if (!elementCheckResult.IsFalse())
			{
				// CheckGetSubsettedProperty contributes the type rule; its result is combined with
				// & so an earlier failure is kept.
				elementCheckResult = elementCheckResult & BaseElement.CheckGetSubsettedProperty<FlexrayPhysicalChannelValue>(item, "Flexray Physical Channel");
			}
			// Duplicate names are searched only when all previous checks passed; otherwise the
			// first failure is returned unchanged.
			if (elementCheckResult)
			{
				if (item is FlexrayPhysicalChannelValue)
				{
					FlexrayPhysicalChannelValue candidate = item as FlexrayPhysicalChannelValue;
					foreach (PhysicalChannelValue item2 in PhysicalChannels)
					{
						if (item2 is FlexrayPhysicalChannelValue)
						{
							FlexrayPhysicalChannelValue flexrayPhysicalChannelValue = item2 as FlexrayPhysicalChannelValue;
							if (candidate.ChannelName == flexrayPhysicalChannelValue.ChannelName)
							{
								// Once a duplicate has made the result false this guard skips
								// further matches, so several equal names still add only one
								// FRClusterAlreadyContainsChannel failure. Example: the cluster
								// holds a channel named like the candidate, so the loop finds it
								// and the result fails with that message.
								if (!elementCheckResult.IsFalse())
								{
									// The message and exception are built lazily through
									// delegates, only when the failing result is reported.
									GetMessageDelegate message = delegate
									{
										return new FRClusterAlreadyContainsChannelMessage();
									};
									GetExceptionDelegate ex = delegate
									{
										return new FRClusterAlreadyContainsChannelException(new FRClusterAlreadyContainsChannelMessage());
									};
									elementCheckResult = elementCheckResult & new ElementCheckResult(message, ex);
								}
							}
						}
					}
				}
			}
			return elementCheckResult;
		}

		/// <summary>
		/// Reports a limit of two channels to the base cluster logic.
		/// </summary>
		protected override int MaximumNumberOfChannels => 2;

		/// <summary>
		/// Builds a channel owned by this cluster and toggles its name each time an existing
		/// channel shares its current name; each comparison uses the name as it stands after any
		/// earlier toggle in the same loop.
		/// </summary>
		public override PhysicalChannelValue CreateNewPhysicalChannel()
		{
			FlexrayPhysicalChannelValue flexrayPhysicalChannelValue = new FlexrayPhysicalChannelValue(this);
			foreach (FlexrayPhysicalChannelValue item in PhysicalChannels)
			{
				// The reference check keeps the new channel from being compared with itself if it
				// already appears in PhysicalChannels.
				if ((object)item != flexrayPhysicalChannelValue && item.ChannelName == flexrayPhysicalChannelValue.ChannelName)
				{
					flexrayPhysicalChannelValue.ToggleFlexrayChannelName();
				}
			}
			return flexrayPhysicalChannelValue;
		}

		/// <summary>
		/// Returns true on the first FlexRay channel whose name equals name; non-FlexRay entries
		/// are skipped, and an empty list gives false.
		/// </summary>
		private bool IsChannelNameContainedInList(FlexrayChannelName name)
		{
			foreach (PhysicalChannelValue item in PhysicalChannels)
			{
				if (item is FlexrayPhysicalChannelValue)
				{
					FlexrayPhysicalChannelValue flexrayPhysicalChannelValue = item as FlexrayPhysicalChannelValue;
					if (flexrayPhysicalChannelValue.ChannelName == name)
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Creates a new FlexrayCluster with a default name.
		/// </summary>
		/// <param name="owner">The topology that will own the created element.</param>
		/// <returns>The created instance.</returns>
		public static FlexrayClusterValue CreateNew(TopologyValue owner)
		{
			// The constructor has already set a default name; the initializer then assigns Name
			// again from CreateNewDefaultName with the FlexRay cluster prefix and no proposed
			// name.
			return new FlexrayClusterValue(owner)
			{
				Name = Namespace.CreateNewDefaultName(owner, TopologyResources.FlexrayClusterValuePrefix, null)
			};
		}

		/// <summary>
		/// Creates an instance of this element.  The constructor is <strong style="color:red">ONLY</strong> for ORM purposes.
		/// There is <strong style="color:red">NO</strong> need to use this constructor in customer applications.
		/// </summary>
		[Obsolete("Only for ORM purposes", true)]
		private FlexrayClusterValue()
		{
		}

		/// <summary>
		/// The sole constructor of the <see cref="FlexrayClusterValue">FlexrayCluster</see> class. It
		/// initializes the new instance with the name and owning element supplied.
		/// </summary>
		/// <param name="name">
		/// The default name of new instances.
		/// </param>
		/// <param name="owner">
		/// The element that should become the owner.
		/// </param>
		public FlexrayClusterValue(string name, TopologyValue owner)
			: base(name, owner)
		{
			// Gives all persistent primitives their defaults once the base constructor has set the
			// name and owner.
			InitializeByConstructor();
		}

		/// <summary>
		/// The initializing constructor of the <see cref="FlexrayClusterValue">FlexrayCluster</see> class. It
		/// initializes the new instance with a default name and the owning element supplied.
		/// </summary>
		/// <param name="owner">
		/// The element that should become the owner.
		/// </param>
		public FlexrayClusterValue(TopologyValue owner)
			: this(DefaultName(owner, null), owner)
		{
		}

		/// <summary>
		/// The copying constructor of the  <see cref="FlexrayClusterValue">FlexrayCluster</see> class.
		/// </summary>
		/// <param name="source">
		/// The instance to be copied.
		/// </param>
		/// <param name="copyProtocol">
		/// The protocol object that should be used to copy <paramref name="source" />.
		/// </param>
		private FlexrayClusterValue(FlexrayClusterValue source, ICopyProtocol copyProtocol)
			: base((CommunicationClusterValue)source, copyProtocol)
		{
			// The base copy constructor handles the inherited state first; this step then copies
			// every FlexRay primitive from source.
			InitializePrimitivesForCopy(source);
		}

		/// <summary>
		/// Uses the FlexRay cluster prefix resource and an optional proposed name to produce a name
		/// within owner.
		/// </summary>
		private static string DefaultName(TopologyValue owner, string proposalName)
		{
			return Namespace.CreateNewDefaultName(owner, TopologyResources.FlexrayClusterValuePrefix, proposalName);
		}

		private void Initialize()
		{
			// Defaults go straight through the OpenAccess accessors, bypassing the validated
			// setters and change notification; double-valued fields start at 0.01 and integer
			// fields at 0.
			OpenAccessEnhancedSetactionPointOffset(this, 0);
			OpenAccessEnhancedSetbit(this, (ORDouble)0.01);
			OpenAccessEnhancedSetbusGuardianEnablePart(this, 0);
			OpenAccessEnhancedSetcasRxLowMin(this, 0);
			OpenAccessEnhancedSetcasRxLowMax(this, 0);
			OpenAccessEnhancedSetcoldStartAttempts(this, 0);
			OpenAccessEnhancedSetcycle(this, (ORDouble)0.01);
			OpenAccessEnhancedSetdynamicSlotIdlePhase(this, 0);
			OpenAccessEnhancedSetlistenNoise(this, 0);
			OpenAccessEnhancedSetmacroInitialOffset(this, 0);
			OpenAccessEnhancedSetmacroPerCycle(this, 0);
			OpenAccessEnhancedSetmacroTickDuration(this, (ORDouble)0.01);
			OpenAccessEnhancedSetmaxInitialisationError(this, (ORDouble)0.01);
			OpenAccessEnhancedSetmaxPropagationDelay(this, (ORDouble)0.01);
			OpenAccessEnhancedSetmaxWithoutClockCorrectionFatal(this, 0);
			OpenAccessEnhancedSetmaxWithoutClockCorrectionPassive(this, 0);
			OpenAccessEnhancedSetminislotActionPointOffset(this, 0);
			OpenAccessEnhancedSetminPropagationDelay(this, (ORDouble)0.01);
			OpenAccessEnhancedSetnetworkIdleTime(this, 0);
			OpenAccessEnhancedSetnumberOfCycles(this, 0);
			OpenAccessEnhancedSetnumberOfMinislots(this, 0);
			OpenAccessEnhancedSetnumberOfStaticSlots(this, 0);
			OpenAccessEnhancedSetoffsetCorrectionMax(this, (ORDouble)0.01);
			OpenAccessEnhancedSetoffsetCorrectionStart(this, 0);
			OpenAccessEnhancedSetpayloadLengthStatic(this, 0);
			OpenAccessEnhancedSetsampleClockPeriod(this, (ORDouble)0.01);
			OpenAccessEnhancedSetstaticSlotDuration(this, 0);
			OpenAccessEnhancedSetsymbolWindow(this, 0);
			OpenAccessEnhancedSetsyncNodeMax(this, 0);
			OpenAccessEnhancedSettransmissionStartSequenceDuration(this, 0);
			OpenAccessEnhancedSetwakeUpSymbolRxIdle(this, 0);
			OpenAccessEnhancedSetwakeUpSymbolRxLow(this, 0);
			OpenAccessEnhancedSetwakeUpSymbolRxWindow(this, 0);
			OpenAccessEnhancedSetwakeUpSymbolTxIdle(this, 0);
			OpenAccessEnhancedSetwakeUpSymbolTxLow(this, 0);
		}

		private void InitializeByConstructor()
		{
			// The constructor-time initialization path consists of Initialize alone.
			Initialize();
		}

		protected override bool DeletePropertyChild(BaseElement child)
		{
			// Adds no FlexRay-specific behaviour; child deletion is left entirely to the base
			// class.
			return base.DeletePropertyChild(child);
		}

		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// Returning the copy already recorded in the protocol means an element reached twice
			// during one copy operation yields a single copy, and reference cycles do not recurse
			// forever.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			// The private copy constructor copies the base state and the primitives, and
			// InitializeByORMapper then runs on the new object before it is returned.
			FlexrayClusterValue flexrayClusterValue = new FlexrayClusterValue(this, copyProtocol);
			flexrayClusterValue.InitializeByORMapper();
			return flexrayClusterValue;
		}

		private void InitializePrimitivesForCopy(FlexrayClusterValue source)
		{
			// Copies each primitive through the raw accessors, so no validation, range check or
			// change notification runs while copying; the list of fields matches the defaults set
			// in Initialize.
			OpenAccessEnhancedSetactionPointOffset(this, OpenAccessEnhancedGetactionPointOffset(source));
			OpenAccessEnhancedSetbit(this, OpenAccessEnhancedGetbit(source));
			OpenAccessEnhancedSetbusGuardianEnablePart(this, OpenAccessEnhancedGetbusGuardianEnablePart(source));
			OpenAccessEnhancedSetcasRxLowMin(this, OpenAccessEnhancedGetcasRxLowMin(source));
			OpenAccessEnhancedSetcasRxLowMax(this, OpenAccessEnhancedGetcasRxLowMax(source));
			OpenAccessEnhancedSetcoldStartAttempts(this, OpenAccessEnhancedGetcoldStartAttempts(source));
			OpenAccessEnhancedSetcycle(this, OpenAccessEnhancedGetcycle(source));
			OpenAccessEnhancedSetdynamicSlotIdlePhase(this, OpenAccessEnhancedGetdynamicSlotIdlePhase(source));
			OpenAccessEnhancedSetlistenNoise(this, OpenAccessEnhancedGetlistenNoise(source));
			OpenAccessEnhancedSetmacroInitialOffset(this, OpenAccessEnhancedGetmacroInitialOffset(source));
			OpenAccessEnhancedSetmacroPerCycle(this, OpenAccessEnhancedGetmacroPerCycle(source));
			OpenAccessEnhancedSetmacroTickDuration(this, OpenAccessEnhancedGetmacroTickDuration(source));
			OpenAccessEnhancedSetmaxInitialisationError(this, OpenAccessEnhancedGetmaxInitialisationError(source));
			OpenAccessEnhancedSetmaxPropagationDelay(this, OpenAccessEnhancedGetmaxPropagationDelay(source));
			OpenAccessEnhancedSetmaxWithoutClockCorrectionFatal(this, OpenAccessEnhancedGetmaxWithoutClockCorrectionFatal(source));
			OpenAccessEnhancedSetmaxWithoutClockCorrectionPassive(this, OpenAccessEnhancedGetmaxWithoutClockCorrectionPassive(source));
			OpenAccessEnhancedSetminislotActionPointOffset(this, OpenAccessEnhancedGetminislotActionPointOffset(source));
			OpenAccessEnhancedSetminPropagationDelay(this, OpenAccessEnhancedGetminPropagationDelay(source));
			OpenAccessEnhancedSetnetworkIdleTime(this, OpenAccessEnhancedGetnetworkIdleTime(source));
			OpenAccessEnhancedSetnumberOfCycles(this, OpenAccessEnhancedGetnumberOfCycles(source));
			OpenAccessEnhancedSetnumberOfMinislots(this, OpenAccessEnhancedGetnumberOfMinislots(source));
			OpenAccessEnhancedSetnumberOfStaticSlots(this, OpenAccessEnhancedGetnumberOfStaticSlots(source));
			OpenAccessEnhancedSetoffsetCorrectionMax(this, OpenAccessEnhancedGetoffsetCorrectionMax(source));
			OpenAccessEnhancedSetoffsetCorrectionStart(this, OpenAccessEnhancedGetoffsetCorrectionStart(source));
			OpenAccessEnhancedSetpayloadLengthStatic(this, OpenAccessEnhancedGetpayloadLengthStatic(source));
			OpenAccessEnhancedSetsampleClockPeriod(this, OpenAccessEnhancedGetsampleClockPeriod(source));
			OpenAccessEnhancedSetstaticSlotDuration(this, OpenAccessEnhancedGetstaticSlotDuration(source));
			OpenAccessEnhancedSetsymbolWindow(this, OpenAccessEnhancedGetsymbolWindow(source));
			OpenAccessEnhancedSetsyncNodeMax(this, OpenAccessEnhancedGetsyncNodeMax(source));
			OpenAccessEnhancedSettransmissionStartSequenceDuration(this, OpenAccessEnhancedGettransmissionStartSequenceDuration(source));
			OpenAccessEnhancedSetwakeUpSymbolRxIdle(this, OpenAccessEnhancedGetwakeUpSymbolRxIdle(source));
			OpenAccessEnhancedSetwakeUpSymbolRxLow(this, OpenAccessEnhancedGetwakeUpSymbolRxLow(source));
			OpenAccessEnhancedSetwakeUpSymbolRxWindow(this, OpenAccessEnhancedGetwakeUpSymbolRxWindow(source));
			OpenAccessEnhancedSetwakeUpSymbolTxIdle(this, OpenAccessEnhancedGetwakeUpSymbolTxIdle(source));
			OpenAccessEnhancedSetwakeUpSymbolTxLow(this, OpenAccessEnhancedGetwakeUpSymbolTxLow(source));
		}

		protected override void ShallowEntityUpdate(BaseElement sourceEntity)
		{
			// sourceEntity must be a FlexrayClusterValue, otherwise the cast throws
			// InvalidCastException; the FlexRay primitives are overwritten before the base class
			// updates its own state.
			InitializePrimitivesForCopy((FlexrayClusterValue)sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}
	}
}
