using System;
using System.ComponentModel;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.Properties.TopologyProperties;
 
namespace torneTec.SystemDesk.Entities.Topology
{
    /// <summary>
    /// A <c>FlexRay</c> communication controller that contains FlexRay specific properties.
    /// </summary>
	[StandardIcon(typeof(TopologyResources), "_033612_16")]
	public sealed partial class FlexrayCommunicationControllerValue : CommunicationControllerValue, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region Fields

		/// <summary>
		/// This and every following field is persisted by OpenAccess. Code should use the public
		/// properties or the enhanced accessors, never the fields directly, so the persistence
		/// layer sees each read and write.
		/// </summary>
		private int acceptedStartupRange;

		private bool allowHaltDueToClock;

		private int allowPassiveToActive;

		private int clusterDriftDamping;

		private int decodingCorrection;

		private int delayCompensationA;

		private int delayCompensationB;

		private bool dynamicSegmentEnable;

		private int externOffsetCorrection;

		private int externRateCorrection;

		private int keySlotID;

		private bool keySlotUsedForStartUp;

		private bool keySlotUsedForSync;

		private int latestTX;

		private int listenTimeout;

		private int macroInitialOffsetA;

		private int macroInitialOffsetB;

		private int maxDrift;

		private int maximumDynamicPayloadLength;

		private int microInitialOffsetA;

		private int microInitialOffsetB;

		private int microPerCycle;

		/// <summary>
		/// Stored as ORDouble, not double, unlike the integer and boolean parameters around it.
		/// </summary>
		private ORDouble microPerMacroNom;

		private ORDouble microtickDuration;

		private int offsetCorrectionOut;

		private int rateCorrectionOut;

		private int samplesPerMicrotick;

		private bool singleSlotEnabled;

		private bool startUpNode;

		private int syncSlot;

		private int wakeUpPattern;

		/// <summary>
		/// Shared by all instances; it holds the class description used by the entity foundation.
		/// </summary>
		private static EntityFoundation.Core.DomainClassInfo staticClassInfo;

		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		private static readonly int OpenAccessEnhancedSlotCount;

		#endregion

		#region Properties

		// Gets or sets the private field acceptedStartupRange.
		[global::System.ComponentModel.CategoryAttribute("Debug")]
		[PropertyChangedEvent()]
		[UncheckedGetter()]
		[Telerik.OpenAccess.FieldAliasAttribute("acceptedStartupRange")]
		public int AcceptedStartUpRange
		{
			get
			{
				// The getter reads through the enhanced accessor so a value not yet loaded is
				// fetched by the persistence layer before it is returned.
				return OpenAccessEnhancedGetacceptedStartupRange(this);
			}
			set
			{
				// The setter never writes the field itself. TrySet runs the checks and writes only
				// when they pass, then the result, passed or failed, goes to
				// EvaluateResultForException, so a rejected value reaches the caller through that
				// method and not through a silent no-op.
				ElementCheckResult eResult = this.TrySetAcceptedStartUpRange(value);
            	EvaluateResultForException(eResult);
			}
		}
		// Sets the private field acceptedStartupRange.
		private void SetAcceptedStartUpRange(int value)
		{
			// An equal value is skipped so that setting the same number twice writes nothing and
			// records no change.
			if (OpenAccessEnhancedGetacceptedStartupRange(this) != value)
			{
				// The value is read and written through the OpenAccessEnhanced accessors, not the
				// field, so the persistence layer sees every access to this persistent member.
				OpenAccessEnhancedSetacceptedStartupRange(this, value);
				// The change is recorded under the public property name, not the field name, and
				// only after the new value is stored. DontUpdateCounter marks this edit as not
				// counting toward synchronization.
				this.UpdateAfterPrimitiveChange("AcceptedStartUpRange", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}
		// Sets the private field acceptedStartupRange and includes the results of <c>CheckSetAcceptedStartUpRange</c>.
		public ElementCheckResult TrySetAcceptedStartUpRange(int value)
		{
			// Checks run before the write, so a failing value leaves the stored value untouched.
			ElementCheckResult eSetCheckCheck = this.CheckSetAcceptedStartUpRange(value);
			if (eSetCheckCheck)
			{
				// Reached only after CheckSetAcceptedStartUpRange passes, so the private setter
				// does no checking of its own and must not be called from elsewhere without it.
				SetAcceptedStartUpRange(value);
			}
			return eSetCheckCheck;
		}
		// Checks if setting the private field acceptedStartupRange might succeed.
		public ElementCheckResult CheckSetAcceptedStartUpRange(int value)
		{
			// Writeability is checked first and the value rule is combined with it, so a read-only
			// element fails even for a value that would be valid.
			ElementCheckResult eResult = this.CheckIsWriteable();
			eResult = eResult && this.IsAcceptedStartUpRangeValid(value);
			return eResult;
		}
		// Utility method for setting the private field acceptedStartupRange. Checks if value might result in a valid object.
		private ElementCheckResult IsAcceptedStartUpRangeValid(int value)
		{
			// Zero is accepted and any negative value is rejected. There is no upper bound.
			return ElementCheckResultHelper.IsValueNotNegative<int>(value);
		}
		// Gets or sets the private field allowHaltDueToClock.
		[global::System.ComponentModel.CategoryAttribute("Debug")]
		[UncheckedGetter()]
		[PropertyChangedEvent()]
		[Telerik.OpenAccess.FieldAliasAttribute("allowHaltDueToClock")]
		public bool AllowHaltDueToClock
		{
			get
			{
				return OpenAccessEnhancedGetallowHaltDueToClock(this);
			}
			set
			{
				// Same flow as the other setters: check, write only on success, then hand the
				// result to EvaluateResultForException.
				ElementCheckResult eResult = this.TrySetAllowHaltDueToClock(value);
            	EvaluateResultForException(eResult);
			}
		}
		// Sets the private field allowHaltDueToClock.
		private void SetAllowHaltDueToClock(bool value)
		{
			// An unchanged flag records no change.
			if (OpenAccessEnhancedGetallowHaltDueToClock(this) != value)
			{
				OpenAccessEnhancedSetallowHaltDueToClock(this, value);
				this.UpdateAfterPrimitiveChange("AllowHaltDueToClock", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}
		// Sets the private field allowHaltDueToClock and includes the results of <c>CheckSetAllowHaltDueToClock</c>.
		public ElementCheckResult TrySetAllowHaltDueToClock(bool value)
		{
			ElementCheckResult eSetCheckCheck = this.CheckSetAllowHaltDueToClock(value);
			if (eSetCheckCheck)
			{
				SetAllowHaltDueToClock(value);
			}
			return eSetCheckCheck;
		}
		// Checks if setting the private field allowHaltDueToClock might succeed.
		public ElementCheckResult CheckSetAllowHaltDueToClock(bool value)
		{
			// For this flag the only real condition is writeability.
			ElementCheckResult eResult = this.CheckIsWriteable();
			eResult = eResult && this.IsAllowHaltDueToClockValid(value);
			return eResult;
		}
		// Utility method for setting the private field allowHaltDueToClock. Checks if value might result in a valid object.
		private ElementCheckResult IsAllowHaltDueToClockValid(bool value)
		{
			// Both boolean values pass this rule, so only writeability can make setting
			// AllowHaltDueToClock fail.
			return ElementCheckResult.Empty;
		}
		// Gets or sets the private field allowPassiveToActive.
		[global::System.ComponentModel.CategoryAttribute("Debug")]
		[UncheckedGetter()]
		[PropertyChangedEvent()]
		[Telerik.OpenAccess.FieldAliasAttribute("allowPassiveToActive")]
		public int AllowPassiveToActive
		{
			get
			{
				return OpenAccessEnhancedGetallowPassiveToActive(this);
			}
			set
			{
				ElementCheckResult eResult = this.TrySetAllowPassiveToActive(value);
            	EvaluateResultForException(eResult);
			}
		}
		// Sets the private field allowPassiveToActive.
		private void SetAllowPassiveToActive(int value)
		{
			if (OpenAccessEnhancedGetallowPassiveToActive(this) != value)
			{
				OpenAccessEnhancedSetallowPassiveToActive(this, value);
				this.UpdateAfterPrimitiveChange("AllowPassiveToActive", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}
		// Sets the private field allowPassiveToActive and includes the results of <c>CheckSetAllowPassiveToActive</c>.
		public ElementCheckResult TrySetAllowPassiveToActive(int value)
		{
			ElementCheckResult eSetCheckCheck = this.CheckSetAllowPassiveToActive(value);
			// The same result that gated the write is returned, so callers can inspect why a value
			// was refused without catching anything.
			if (eSetCheckCheck)
			{
				SetAllowPassiveToActive(value);
			}
			return eSetCheckCheck;
		}
		// Checks if setting the private field allowPassiveToActive might succeed.
		public ElementCheckResult CheckSetAllowPassiveToActive(int value)
		{
			ElementCheckResult eResult = this.CheckIsWriteable();
			eResult = eResult && this.IsAllowPassiveToActiveValid(value);
			return eResult;
		}
		// Utility method for setting the private field allowPassiveToActive. Checks if value might result in a valid object.
		private ElementCheckResult IsAllowPassiveToActiveValid(int value)
		{
			// AllowPassiveToActive is a count: zero is allowed, negative values are rejected.
			return ElementCheckResultHelper.IsValueNotNegative<int>(value);
		}
		// Gets or sets the private field clusterDriftDamping.
		[global::System.ComponentModel.CategoryAttribute("Debug")]
		[UncheckedGetter()]
		[PropertyChangedEvent()]
		[Telerik.OpenAccess.FieldAliasAttribute("clusterDriftDamping")]
		public int ClusterDriftDamping
		{
			get
			{
				return OpenAccessEnhancedGetclusterDriftDamping(this);
			}
			set
			{
				ElementCheckResult eResult = this.TrySetClusterDriftDamping(value);
            	EvaluateResultForException(eResult);
			}
		}
		// Sets the private field clusterDriftDamping.
		private void SetClusterDriftDamping(int value)
		{
			// An unchanged value is not rewritten and no change is recorded.
			if (OpenAccessEnhancedGetclusterDriftDamping(this) != value)
			{
				OpenAccessEnhancedSetclusterDriftDamping(this, value);
				this.UpdateAfterPrimitiveChange("ClusterDriftDamping", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}
		// Sets the private field clusterDriftDamping and includes the results of <c>CheckSetClusterDriftDamping</c>.
		public ElementCheckResult TrySetClusterDriftDamping(int value)
		{
			ElementCheckResult eSetCheckCheck = this.CheckSetClusterDriftDamping(value);
			if (eSetCheckCheck)
			{
				SetClusterDriftDamping(value);
			}
			return eSetCheckCheck;
		}
		// Checks if setting the private field clusterDriftDamping might succeed.
		public ElementCheckResult CheckSetClusterDriftDamping(int value)
		{
			ElementCheckResult eResult = this.CheckIsWriteable();
			eResult = eResult && this.IsClusterDriftDampingValid(value);
			return eResult;
		}
		// Utility method for setting the private field clusterDriftDamping. Checks if value might result in a valid object.
		private ElementCheckResult IsClusterDriftDampingValid(int value)
		{
			// ClusterDriftDamping must be zero or greater.
			return ElementCheckResultHelper.IsValueNotNegative<int>(value);
		}
		// Gets or sets the private field decodingCorrection.
		[global::System.ComponentModel.CategoryAttribute("Debug")]
		[UncheckedGetter()]
		[PropertyChangedEvent()]
		[Telerik.OpenAccess.FieldAliasAttribute("decodingCorrection")]
		public int DecodingCorrection
		{
			get
			{
				return OpenAccessEnhancedGetdecodingCorrection(this);
			}
			set
			{
				ElementCheckResult eResult = this.TrySetDecodingCorrection(value);
            	EvaluateResultForException(eResult);
			}
		}
		// Sets the private field decodingCorrection.
		private void SetDecodingCorrection(int value)
		{
			if (OpenAccessEnhancedGetdecodingCorrection(this) != value)
			{
				OpenAccessEnhancedSetdecodingCorrection(this, value);
				this.UpdateAfterPrimitiveChange("DecodingCorrection", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}
		// Sets the private field decodingCorrection and includes the results of <c>CheckSetDecodingCorrection</c>.
		public ElementCheckResult TrySetDecodingCorrection(int value)
		{
			ElementCheckResult eSetCheckCheck = this.CheckSetDecodingCorrection(value);
			if (eSetCheckCheck)
			{
				SetDecodingCorrection(value);
			}
			return eSetCheckCheck;
		}
		// Checks if setting the private field decodingCorrection might succeed.
		public ElementCheckResult CheckSetDecodingCorrection(int value)
		{
			ElementCheckResult eResult = this.CheckIsWriteable();
			eResult = eResult && this.IsDecodingCorrectionValid(value);
			return eResult;
		}
		// Utility method for setting the private field decodingCorrection. Checks if value might result in a valid object.
		private ElementCheckResult IsDecodingCorrectionValid(int value)
		{
			// DecodingCorrection must be zero or greater.
			return ElementCheckResultHelper.IsValueNotNegative<int>(value);
		}
		// Gets or sets the private field delayCompensationA.
		[global::System.ComponentModel.CategoryAttribute("Debug")]
		[UncheckedGetter()]
		[PropertyChangedEvent()]
		[Telerik.OpenAccess.FieldAliasAttribute("delayCompensationA")]
		public int DelayCompensationA
		{
			get
			{
				return OpenAccessEnhancedGetdelayCompensationA(this);
			}
			set
			{
				ElementCheckResult eResult = this.TrySetDelayCompensationA(value);
            	EvaluateResultForException(eResult);
			}
		}
		// Sets the private field delayCompensationA.
		private void SetDelayCompensationA(int value)
		{
			if (OpenAccessEnhancedGetdelayCompensationA(this) != value)
			{
				OpenAccessEnhancedSetdelayCompensationA(this, value);
				this.UpdateAfterPrimitiveChange("DelayCompensationA", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}
		// Sets the private field delayCompensationA and includes the results of <c>CheckSetDelayCompensationA</c>.
		public ElementCheckResult TrySetDelayCompensationA(int value)
		{
			ElementCheckResult eSetCheckCheck = this.CheckSetDelayCompensationA(value);
			if (eSetCheckCheck)
			{
				SetDelayCompensationA(value);
			}
			return eSetCheckCheck;
		}
		// Checks if setting the private field delayCompensationA might succeed.
		public ElementCheckResult CheckSetDelayCompensationA(int value)
		{
			ElementCheckResult eResult = this.CheckIsWriteable();
			eResult = eResult && this.IsDelayCompensationAValid(value);
			return eResult;
		}
		// Utility method for setting the private field delayCompensationA. Checks if value might result in a valid object.
		private ElementCheckResult IsDelayCompensationAValid(int value)
		{
			// DelayCompensationA and DelayCompensationB are checked separately, so each of the two
			// can hold a different non-negative value.
			return ElementCheckResultHelper.IsValueNotNegative<int>(value);
		}
		// Gets or sets the private field delayCompensationB.
		[global::System.ComponentModel.CategoryAttribute("Debug")]
		[UncheckedGetter()]
		[PropertyChangedEvent()]
		[Telerik.OpenAccess.FieldAliasAttribute("delayCompensationB")]
		public int DelayCompensationB
		{
			get
			{
				return OpenAccessEnhancedGetdelayCompensationB(this);
			}
			set
			{
				ElementCheckResult eResult = this.TrySetDelayCompensationB(value);
            	EvaluateResultForException(eResult);
			}
		}
		// Sets the private field delayCompensationB.
		private void SetDelayCompensationB(int value)
		{
			if (OpenAccessEnhancedGetdelayCompensationB(this) != value)
			{
				OpenAccessEnhancedSetdelayCompensationB(this, value);
				this.UpdateAfterPrimitiveChange("DelayCompensationB", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}
		// Sets the private field delayCompensationB and includes the results of <c>CheckSetDelayCompensationB</c>.
		public ElementCheckResult TrySetDelayCompensationB(int value)
		{
			ElementCheckResult eSetCheckCheck = this.CheckSetDelayCompensationB(value);
			if (eSetCheckCheck)
			{
				SetDelayCompensationB(value);
			}
			return eSetCheckCheck;
		}
		// Checks if setting the private field delayCompensationB might succeed.
		public ElementCheckResult CheckSetDelayCompensationB(int value)
		{
			ElementCheckResult eResult = this.CheckIsWriteable();
			eResult = eResult && this.IsDelayCompensationBValid(value);
			return eResult;
		}
		// Utility method for setting the private field delayCompensationB. Checks if value might result in a valid object.
		private ElementCheckResult IsDelayCompensationBValid(int value)
		{
			// Same rule as DelayCompensationA: zero or greater.
			return ElementCheckResultHelper.IsValueNotNegative<int>(value);
		}
		// Gets or sets the private field dynamicSegmentEnable.
		[global::System.ComponentModel.CategoryAttribute("Debug")]
		[UncheckedGetter()]
		[PropertyChangedEvent()]
		[Telerik.OpenAccess.FieldAliasAttribute("dynamicSegmentEnable")]
		public bool DynamicSegmentEnable
		{
			get
			{
				return OpenAccessEnhancedGetdynamicSegmentEnable(this);
			}
			set
			{
				ElementCheckResult eResult = this.TrySetDynamicSegmentEnable(value);
            	EvaluateResultForException(eResult);
			}
		}
		// Sets the private field dynamicSegmentEnable.
		private void SetDynamicSegmentEnable(bool value)
		{
			if (OpenAccessEnhancedGetdynamicSegmentEnable(this) != value)
			{
				OpenAccessEnhancedSetdynamicSegmentEnable(this, value);
				this.UpdateAfterPrimitiveChange("DynamicSegmentEnable", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}
		// Sets the private field dynamicSegmentEnable and includes the results of <c>CheckSetDynamicSegmentEnable</c>.
		public ElementCheckResult TrySetDynamicSegmentEnable(bool value)
		{
			ElementCheckResult eSetCheckCheck = this.CheckSetDynamicSegmentEnable(value);
			if (eSetCheckCheck)
			{
				SetDynamicSegmentEnable(value);
			}
			return eSetCheckCheck;
		}
		// Checks if setting the private field dynamicSegmentEnable might succeed.
		public ElementCheckResult CheckSetDynamicSegmentEnable(bool value)
		{
			ElementCheckResult eResult = this.CheckIsWriteable();
			eResult = eResult && this.IsDynamicSegmentEnableValid(value);
			return eResult;
		}
		// Utility method for setting the private field dynamicSegmentEnable. Checks if value might result in a valid object.
		private ElementCheckResult IsDynamicSegmentEnableValid(bool value)
		{
			// Both values of DynamicSegmentEnable pass this rule, so only writeability can block
			// the change.
			return ElementCheckResult.Empty;
		}
		// Gets or sets the private field externOffsetCorrection.
		[global::System.ComponentModel.CategoryAttribute("Debug")]
		[UncheckedGetter()]
		[PropertyChangedEvent()]
		[Telerik.OpenAccess.FieldAliasAttribute("externOffsetCorrection")]
		public int ExternOffsetCorrection
		{
			get
			{
				return OpenAccessEnhancedGetexternOffsetCorrection(this);
			}
			set
			{
				ElementCheckResult eResult = this.TrySetExternOffsetCorrection(value);
            	EvaluateResultForException(eResult);
			}
		}
		// Sets the private field externOffsetCorrection.
		private void SetExternOffsetCorrection(int value)
		{
			if (OpenAccessEnhancedGetexternOffsetCorrection(this) != value)
			{
				OpenAccessEnhancedSetexternOffsetCorrection(this, value);
				this.UpdateAfterPrimitiveChange("ExternOffsetCorrection", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}
		// Sets the private field externOffsetCorrection and includes the results of <c>CheckSetExternOffsetCorrection</c>.
		public ElementCheckResult TrySetExternOffsetCorrection(int value)
		{
			ElementCheckResult eSetCheckCheck = this.CheckSetExternOffsetCorrection(value);
			if (eSetCheckCheck)
			{
				SetExternOffsetCorrection(value);
			}
			return eSetCheckCheck;
		}
		// Checks if setting the private field externOffsetCorrection might succeed.
		public ElementCheckResult CheckSetExternOffsetCorrection(int value)
		{
			ElementCheckResult eResult = this.CheckIsWriteable();
			eResult = eResult && this.IsExternOffsetCorrectionValid(value);
			return eResult;
		}
		// Utility method for setting the private field externOffsetCorrection. Checks if value might result in a valid object.
		private ElementCheckResult IsExternOffsetCorrectionValid(int value)
		{
			// Although this is a correction value, the rule admits only zero or greater, so a
			// negative offset cannot be stored through this setter.
			return ElementCheckResultHelper.IsValueNotNegative<int>(value);
		}
		// Gets or sets the private field externRateCorrection.
		[global::System.ComponentModel.CategoryAttribute("Debug")]
		[UncheckedGetter()]
		[PropertyChangedEvent()]
		[Telerik.OpenAccess.FieldAliasAttribute("externRateCorrection")]
		public int ExternRateCorrection
		{
			get
			{
				return OpenAccessEnhancedGetexternRateCorrection(this);
			}
			set
			{
				ElementCheckResult eResult = this.TrySetExternRateCorrection(value);
            	EvaluateResultForException(eResult);
			}
		}
		// Sets the private field externRateCorrection.
		private void SetExternRateCorrection(int value)
		{
			if (OpenAccessEnhancedGetexternRateCorrection(this) != value)
			{
				OpenAccessEnhancedSetexternRateCorrection(this, value);
				this.UpdateAfterPrimitiveChange("ExternRateCorrection", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}
		// Sets the private field externRateCorrection and includes the results of <c>CheckSetExternRateCorrection</c>.
		public ElementCheckResult TrySetExternRateCorrection(int value)
		{
			ElementCheckResult eSetCheckCheck = this.CheckSetExternRateCorrection(value);
			if (eSetCheckCheck)
			{
				SetExternRateCorrection(value);
			}
			return eSetCheckCheck;
		}
		// Checks if setting the private field externRateCorrection might succeed.
		public ElementCheckResult CheckSetExternRateCorrection(int value)
		{
			ElementCheckResult eResult = this.CheckIsWriteable();
			eResult = eResult && this.IsExternRateCorrectionValid(value);
			return eResult;
		}
		// Utility method for setting the private field externRateCorrection. Checks if value might result in a valid object.
		private ElementCheckResult IsExternRateCorrectionValid(int value)
		{
			// As with the offset correction, only zero or greater is accepted.
			return ElementCheckResultHelper.IsValueNotNegative<int>(value);
		}
		// Gets or sets the private field keySlotID.
		[global::System.ComponentModel.CategoryAttribute("Debug")]
		[UncheckedGetter()]
		[PropertyChangedEvent()]
		[Telerik.OpenAccess.FieldAliasAttribute("keySlotID")]
		public int KeySlotID
		{
			get
			{
				return OpenAccessEnhancedGetkeySlotID(this);
			}
			set
			{
				ElementCheckResult eResult = this.TrySetKeySlotID(value);
            	EvaluateResultForException(eResult);
			}
		}
		// Sets the private field keySlotID.
		private void SetKeySlotID(int value)
		{
			if (OpenAccessEnhancedGetkeySlotID(this) != value)
			{
				OpenAccessEnhancedSetkeySlotID(this, value);
				this.UpdateAfterPrimitiveChange("KeySlotID", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}
		// Sets the private field keySlotID and includes the results of <c>CheckSetKeySlotID</c>.
		public ElementCheckResult TrySetKeySlotID(int value)
		{
			ElementCheckResult eSetCheckCheck = this.CheckSetKeySlotID(value);
			// Writes only when the element is writeable and the slot number is not negative.
			if (eSetCheckCheck)
			{
				SetKeySlotID(value);
			}
			return eSetCheckCheck;
		}
		// Checks if setting the private field keySlotID might succeed.
		public ElementCheckResult CheckSetKeySlotID(int value)
		{
			ElementCheckResult eResult = this.CheckIsWriteable();
			eResult = eResult && this.IsKeySlotIDValid(value);
			return eResult;
		}
		// Utility method for setting the private field keySlotID. Checks if value might result in a valid object.
		private ElementCheckResult IsKeySlotIDValid(int value)
		{
			// KeySlotID accepts zero and any positive value. Nothing here checks it against
			// SyncSlot or any other slot setting.
			return ElementCheckResultHelper.IsValueNotNegative<int>(value);
		}
		// Gets or sets the private field keySlotUsedForStartUp.
		[global::System.ComponentModel.CategoryAttribute("Debug")]
		[UncheckedGetter()]
		[PropertyChangedEvent()]
		[Telerik.OpenAccess.FieldAliasAttribute("keySlotUsedForStartUp")]
		public bool KeySlotUsedForStartUp
		{
			get
			{
				return OpenAccessEnhancedGetkeySlotUsedForStartUp(this);
			}
			set
			{
				ElementCheckResult eResult = this.TrySetKeySlotUsedForStartUp(value);
            	EvaluateResultForException(eResult);
			}
		}
		// Sets the private field keySlotUsedForStartUp.
		private void SetKeySlotUsedForStartUp(bool value)
		{
			// An unchanged flag records no change.
			if (OpenAccessEnhancedGetkeySlotUsedForStartUp(this) != value)
			{
				OpenAccessEnhancedSetkeySlotUsedForStartUp(this, value);
				this.UpdateAfterPrimitiveChange("KeySlotUsedForStartUp", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}
		// Sets the private field keySlotUsedForStartUp and includes the results of <c>CheckSetKeySlotUsedForStartUp</c>.
		public ElementCheckResult TrySetKeySlotUsedForStartUp(bool value)
		{
			ElementCheckResult eSetCheckCheck = this.CheckSetKeySlotUsedForStartUp(value);
			if (eSetCheckCheck)
			{
				SetKeySlotUsedForStartUp(value);
			}
			return eSetCheckCheck;
		}
		// Checks if setting the private field keySlotUsedForStartUp might succeed.
		public ElementCheckResult CheckSetKeySlotUsedForStartUp(bool value)
		{
			// There is no value rule for KeySlotUsedForStartUp, only writeability.
			// TrySetKeySlotUsedForStartUp still returns this result and writes only when it
			// passes.
			ElementCheckResult eResult = this.CheckIsWriteable();
			return eResult;
		}
		// Gets or sets the private field keySlotUsedForSync.
		[global::System.ComponentModel.CategoryAttribute("Debug")]
		[UncheckedGetter()]
		[PropertyChangedEvent()]
		[Telerik.OpenAccess.FieldAliasAttribute("keySlotUsedForSync")]
		public bool KeySlotUsedForSync
		{
			get
			{
				return OpenAccessEnhancedGetkeySlotUsedForSync(this);
			}
			set
			{
				// Goes through TrySetKeySlotUsedForSync, so the flag is written only if its check
				// passes.
				ElementCheckResult eResult = this.TrySetKeySlotUsedForSync(value);
            	EvaluateResultForException(eResult);
			}
		}
		// Sets the private field keySlotUsedForSync.
		private void SetKeySlotUsedForSync(bool value)
		{
			// An unchanged flag records no change. The change is recorded under
			// "KeySlotUsedForSync", the property name.
			if (OpenAccessEnhancedGetkeySlotUsedForSync(this) != value)
			{
				OpenAccessEnhancedSetkeySlotUsedForSync(this, value);
				this.UpdateAfterPrimitiveChange("KeySlotUsedForSync", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}
		#endregion
	}
}
