/*
 * Holds the settings for one simulation run (start and stop time, a break time, a signal history
 * length with its default flag, and a recursion level) as a persistent element owned by an
 * ExperimentSimulationEntityBase. Every public property follows one path: the setter calls
 * TrySetX, which asks CheckSetX for writeability and then a range check, and only on success calls
 * SetX. SetX stores the value and announces the change when the value differs. Storage goes
 * through the static OpenAccessEnhancedGet/Set accessors, which either go through the Telerik
 * OpenAccess state manager or touch the backing field directly. The lower half maps the six fields
 * to persistence slot numbers, which the accessors, ReplaceField, ProvideField and the static
 * constructor all share. The copy paths reuse those accessors to clone the fields.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.SimulationsProperties;
using torneTec.SystemDesk.Entities.Simulations.Exceptions;
using torneTec.SystemDesk.Entities.Simulations.Messages;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;
using System.Reflection;


namespace torneTec.SystemDesk.Entities.Simulations
{
	#region APDoc 
	// @ApiClass SignalObject.simulation.configuration
	// A Configuration is generic model of a simulation configuration. 
	// A simulation configuration is a component of the Root and holds additional configuration settings such as start time, and stop time of the simulation, as well as the breakpoint and the signal history.
	#endregion APDoc
	[Serializable()]
	[ElementTypeName("Configuration")]
	[DomainClassInfo()]
	[Persistent()]
	[ContextID(101, 620, 151)]
	[IsSearchable()]
	[StandardIcon(typeof (SimulationsResources), "ConfigurationIcon")]
	public sealed class Configuration: SimulationBase, PersistenceCapable
	{
		/// <summary>
		/// Descriptor shared by every Configuration; GetDomainClassInfo fills it on first call and
		/// returns the same object afterwards.
		/// </summary>
		private static DomainClassInfo staticClassInfo;

		#region Construction
		#region APDoc 
		// @ApiMethod SignalObject.simulation.configuration.CreateNew
		// @ApiParam SignalObject.simulation.configuration.CreateNew.owner "The owner of the new created Configuration"
		// @ApiBody
		// Creates the new Configuration
		#endregion
		public static Configuration CreateNew(ExperimentSimulationEntityBase owner)
		{
			// Goes through the private constructor, which passes the element type name
			// "Configuration" and the owner to SimulationBase; there is no public constructor.
			Configuration configuration = new Configuration(owner);
			return configuration;
		}
		#endregion Construction

		#region Properties

		/// <summary>
		/// NaN by default. The range check lets NaN through, so NaN stays a legal value that a
		/// caller can set back; only negative values and positive infinity are rejected.
		/// </summary>
		private ORDouble breakAtTime = (ORDouble)double.NaN;
		#region APDoc 
		// @ApiProperty SignalObject.simulation.configuration.BreakAtTime
		// Read/write property of SIOB.configuration.BreakAtTime for Configuration.
		#endregion
		[Category("Debug")]
		[UncheckedGetter]
		[PropertyChangedEvent]
		public double BreakAtTime
		{
			get
			{
				// Reads through the persistence accessor rather than the field, so a value that is
				// not yet loaded can be fetched from the state manager first.
				return (double)OpenAccessEnhancedGetbreakAtTime(this);
			}
			set
			{
				// Validation and storage both happen in TrySetBreakAtTime. The result, failed or
				// not, is handed to BaseElement.EvaluateResultForException, which is how the plain
				// setter reports a rejected value.
				ElementCheckResult result = TrySetBreakAtTime(value);
				BaseElement.EvaluateResultForException(result);
			}
		}
		private void SetBreakAtTime(double value)
		{

			// Compares against the current property value, so an unchanged value neither writes
			// nor raises a change update. Since NaN never equals itself, setting NaN while the
			// value is already NaN still counts as a change.
			bool breakAtTimeIsChanged = this.BreakAtTime != value;
			if (breakAtTimeIsChanged)
			{
				OpenAccessEnhancedSetbreakAtTime(this, (ORDouble)value);
				// The change is announced under the property's own name, after the value is
				// stored.
				UpdateAfterPrimitiveChange("BreakAtTime", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}

		#region APDoc 
		// @ApiMethod SignalObject.simulation.configuration.TrySetBreakAtTime
		// @ApiParam SignalObject.simulation.configuration.TrySetBreakAtTime.value "The new setting value for the BreakAtTime property"
		// Sets the new value for BreakAtTime and returns the check result
		#endregion

		public ElementCheckResult TrySetBreakAtTime(double value)
		{
			// Checking happens before any write, so a rejected value leaves the stored one
			// untouched; the same result object is returned whether or not the write took place.
			ElementCheckResult breakAtTimeSetResult = CheckSetBreakAtTime(value);
			if (breakAtTimeSetResult)
			{
				SetBreakAtTime(value);
			}
			return breakAtTimeSetResult;
		}

		#region APDoc 
		// @ApiMethod SignalObject.simulation.configuration.CheckSetBreakAtTime
		// @ApiParam SignalObject.simulation.configuration.CheckSetBreakAtTime.value "The (double) value to check in compliance with the BreakAtTime property settings"
		// Checks the (double) value for proper BreakAtTime setting
		#endregion

		public ElementCheckResult CheckSetBreakAtTime(double value)
		{
			// Writeability is checked first; when it fails, the && short-circuits and the range
			// check is never evaluated, so the caller sees the writeability failure rather than a
			// range failure.
			ElementCheckResult breakAtTimeSetResult = CheckIsWriteable();
			breakAtTimeSetResult = breakAtTimeSetResult && IsBreakAtTimeValid(value);
			return breakAtTimeSetResult;
		}
		private static ElementCheckResult IsBreakAtTimeValid(double value)
		{
			// Accepts zero, any positive finite value and NaN, because NaN compares false with 0.0
			// and is not infinite. Example: -1 fails, 0 and 5.5 pass, positive infinity fails.
			if (value < 0.0 || double.IsPositiveInfinity(value))
			{
				// The message and exception are supplied as factories, so neither object is built
				// here; whoever inspects the result decides which one to create.
				return new ElementCheckResult(delegate
				{
					return new ConfigurationBreatAtTimeIsInvalidMessage();
				}, delegate
				{
					return new ConfigurationBreatAtTimeIsInvalidException();
				});
			}

			// Empty stands for a passed check; TrySetBreakAtTime treats it as true and goes on to
			// write.
			return ElementCheckResult.Empty;
		}


		/// <summary>
		/// When true, the SignalHistory getter ignores the stored length and derives it from the
		/// start and stop times on every read.
		/// </summary>
		private bool computeSignalHistoryDefault = true;
		#region APDoc 
		// @ApiProperty SignalObject.simulation.configuration.ComputeSignalHistoryDefault
		// Read/write property of SIOB.configuration.ComputeSignalHistoryDefault for Configuration.
		#endregion
		[Category("Debug")]
		[UncheckedGetter]
		[PropertyChangedEvent]
		public bool ComputeSignalHistoryDefault
		{
			get
			{
				return OpenAccessEnhancedGetcomputeSignalHistoryDefault(this);
			}
			set
			{
				ElementCheckResult result = TrySetComputeSignalHistoryDefault(value);
				BaseElement.EvaluateResultForException(result);
			}
		}
		private void SetComputeSignalHistoryDefault(bool value)
		{

			bool computeSignalHistoryIsChanged = this.ComputeSignalHistoryDefault != value;
			if (computeSignalHistoryIsChanged)
			{
				OpenAccessEnhancedSetcomputeSignalHistoryDefault(this, value);
				// Changing this flag does not itself recompute the stored history; that happens on
				// the next SignalHistory read.
				UpdateAfterPrimitiveChange("ComputeSignalHistoryDefault", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}

		#region APDoc 
		// @ApiMethod SignalObject.simulation.configuration.TrySetComputeSignalHistoryDefault
		// @ApiParam SignalObject.simulation.configuration.TrySetComputeSignalHistoryDefault.value "The new setting value for the ComputeSignalHistoryDefault property"
		// Sets the new value for ComputeSignalHistoryDefault and returns the check result
		#endregion

		public ElementCheckResult TrySetComputeSignalHistoryDefault(bool value)
		{
			ElementCheckResult computeSignalHistoryDefaultSetResult = CheckSetComputeSignalHistoryDefault(value);
			if (computeSignalHistoryDefaultSetResult)
			{
				SetComputeSignalHistoryDefault(value);
			}
			return computeSignalHistoryDefaultSetResult;
		}

		#region APDoc 
		// @ApiMethod SignalObject.simulation.configuration.CheckSetComputeSignalHistoryDefault
		// @ApiParam SignalObject.simulation.configuration.CheckSetComputeSignalHistoryDefault.value "The (bool) value to check in compliance with the ComputeSignalHistoryDefault property settings"
		// Checks the (bool) value for proper ComputeSignalHistoryDefault setting
		#endregion

		public ElementCheckResult CheckSetComputeSignalHistoryDefault(bool value)
		{
			// Any bool is accepted, so the only possible failure is a non-writeable element.
			ElementCheckResult computeSignalHistoryDefaultSetResult = CheckIsWriteable();
			return computeSignalHistoryDefaultSetResult;
		}


		/// <summary>
		/// The checked setter never accepts zero, because it requires a positive length. This zero
		/// lasts only until a read with the default flag set, or a valid set, replaces it.
		/// </summary>
		private ORDouble signalHistory = (ORDouble)0.0;
		#region APDoc 
		// @ApiProperty SignalObject.simulation.configuration.SignalHistory
		// Read/write property of SIOB.configuration.SignalHistory for Configuration.
		#endregion
		[Category("Debug")]
		[UncheckedGetter]
		[PropertyChangedEvent]
		public double SignalHistory
		{
			get
			{
				// With the default flag set, the history is recalculated from StopTime - StartTime
				// on each read and written back, overwriting any value set earlier through the
				// setter.
				if (OpenAccessEnhancedGetcomputeSignalHistoryDefault(this))
				{
					// Example: StartTime 2 and StopTime 12 give 10. With the default StopTime of
					// positive infinity the difference is infinite, so the fallback below is used.
					double duration = StopTime - StartTime;

					// Zero, negative or infinite spans cannot serve as a history length, so they
					// fall through to the resource default.
					if (duration <= 0 || double.IsInfinity(duration))
					{
						try
						{
							// double.Parse reads the resource text with the current culture. If
							// parsing throws any exception, including for a null text, the fixed
							// value 100 is used instead.
							duration = double.Parse(SimulationsResources.DefaultSignalHistory);
						}
						catch (Exception)
						{
							duration = 100;
						}
					}

					// The write goes through the raw accessor, not SetSignalHistory, so it skips
					// validation and raises no change update.
					OpenAccessEnhancedSetsignalHistory(this, (ORDouble)duration);
				}

				// When the flag is false, this returns whatever was last stored.
				return (double)OpenAccessEnhancedGetsignalHistory(this);
			}
			set
			{
				ElementCheckResult result = TrySetSignalHistory(value);
				BaseElement.EvaluateResultForException(result);
			}
		}
		private void SetSignalHistory(double value)
		{

			// The comparison reads the SignalHistory getter, so with the default flag set it first
			// recalculates and stores the derived value; a new value equal to the derived one is
			// then treated as unchanged.
			bool signalHistoryIsChanged = this.SignalHistory != value;
			if (signalHistoryIsChanged)
			{
				OpenAccessEnhancedSetsignalHistory(this, (ORDouble)value);
				UpdateAfterPrimitiveChange("SignalHistory", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}

		#region APDoc 
		// @ApiMethod SignalObject.simulation.configuration.TrySetSignalHistory
		// @ApiParam SignalObject.simulation.configuration.TrySetSignalHistory.value "The new setting value for the SignalHistory property"
		// Sets the new value for SignalHistory and returns the check result
		#endregion

		public ElementCheckResult TrySetSignalHistory(double value)
		{
			ElementCheckResult signalHistorySetResult = CheckSetSignalHistory(value);
			if (signalHistorySetResult)
			{
				SetSignalHistory(value);
			}
			return signalHistorySetResult;
		}

		#region APDoc 
		// @ApiMethod SignalObject.simulation.configuration.CheckSetSignalHistory
		// @ApiParam SignalObject.simulation.configuration.CheckSetSignalHistory.value "The (double) value to check in compliance with the SignalHistory property settings"
		// Checks the (double) value for proper SignalHistory setting
		#endregion

		public ElementCheckResult CheckSetSignalHistory(double value)
		{
			ElementCheckResult signalHistorySetResult = CheckIsWriteable();
			signalHistorySetResult = signalHistorySetResult && IsSignalHistoryValidDoubleValue(value);
			return signalHistorySetResult;
		}
		private static ElementCheckResult IsSignalHistoryValidDoubleValue(double value)
		{
			// Only finite values above zero pass. Example: 0, -3, NaN and infinity fail; 0.5
			// passes.
			if (double.IsNaN(value) || double.IsInfinity(value) || value <= 0.0)
			{
				return new ElementCheckResult(delegate
				{
					return new ConfigurationSignalHistoryIsInvalidMessage();
				}, delegate
				{
					return new ConfigurationSignalHistoryIsInvalidException();
				});
			}

			return ElementCheckResult.Empty;
		}


		/// <summary>
		/// The state manager stores this as an int (see the Int field calls below), so the enum's
		/// underlying numbers are what persist.
		/// </summary>
		private SimulationRecursionLevel simRecursionLevel = SimulationRecursionLevel.RecurseTillExperimentFromSimulation;
		#region APDoc 
		// @ApiProperty SignalObject.simulation.configuration.SimRecursionLevel
		// Read/write property of SIOB.configuration.SimRecursionLevel for Configuration.
		#endregion
		[Category("Debug")]
		[UncheckedGetter]
		[PropertyChangedEvent]
		public SimulationRecursionLevel SimRecursionLevel
		{
			get
			{
				return OpenAccessEnhancedGetsimRecursionLevel(this);
			}
			set
			{
				ElementCheckResult result = TrySetSimRecursionLevel(value);
				BaseElement.EvaluateResultForException(result);
			}
		}
		private void SetSimRecursionLevel(SimulationRecursionLevel value)
		{

			bool simRecursionLevelIsChanged = this.SimRecursionLevel != value;
			if (simRecursionLevelIsChanged)
			{
				OpenAccessEnhancedSetsimRecursionLevel(this, value);
				UpdateAfterPrimitiveChange("SimRecursionLevel", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}

		#region APDoc 
		// @ApiMethod SignalObject.simulation.configuration.TrySetSimRecursionLevel
		// @ApiParam SignalObject.simulation.configuration.TrySetSimRecursionLevel.value "The new setting value for the SimRecursionLevel property"
		// Sets the new value for SimRecursionLevel and returns the check result
		#endregion

		public ElementCheckResult TrySetSimRecursionLevel(SimulationRecursionLevel value)
		{
			ElementCheckResult simRecursionLevelSetResult = CheckSetSimRecursionLevel(value);
			if (simRecursionLevelSetResult)
			{
				SetSimRecursionLevel(value);
			}
			return simRecursionLevelSetResult;
		}

		#region APDoc 
		// @ApiMethod SignalObject.simulation.configuration.CheckSetSimRecursionLevel
		// @ApiParam SignalObject.simulation.configuration.CheckSetSimRecursionLevel.value "The (SimulationRecursionLevel) value to check in compliance with the SimRecursionLevel property settings"
		// Checks the (SimulationRecursionLevel) value for proper SimRecursionLevel setting
		#endregion

		public ElementCheckResult CheckSetSimRecursionLevel(SimulationRecursionLevel value)
		{
			// Every enum value, including an undefined one cast from an int, is accepted; only
			// writeability can fail.
			ElementCheckResult simRecursionLevelSetResult = CheckIsWriteable();
			return simRecursionLevelSetResult;
		}


		/// <summary>
		/// The default start of zero is the lowest start time the range check accepts.
		/// </summary>
		private ORDouble startTime = (ORDouble)0.0;
		#region APDoc 
		// @ApiProperty SignalObject.simulation.configuration.StartTime
		// Read/write property of SIOB.configuration.StartTime for Configuration.
		#endregion
		[Category("Debug")]
		[UncheckedGetter]
		[PropertyChangedEvent]
		public double StartTime
		{
			get
			{
				return (double)OpenAccessEnhancedGetstartTime(this);
			}
			set
			{
				ElementCheckResult result = TrySetStartTime(value);
				BaseElement.EvaluateResultForException(result);
			}
		}
		private void SetStartTime(double value)
		{

			bool startTimeIsChanged = this.StartTime != value;
			if (startTimeIsChanged)
			{
				OpenAccessEnhancedSetstartTime(this, (ORDouble)value);
				UpdateAfterPrimitiveChange("StartTime", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}

		#region APDoc 
		// @ApiMethod SignalObject.simulation.configuration.TrySetStartTime
		// @ApiParam SignalObject.simulation.configuration.TrySetStartTime.value "The new setting value for the StartTime property"
		// Sets the new value for StartTime and returns the check result
		#endregion

		public ElementCheckResult TrySetStartTime(double value)
		{
			ElementCheckResult startTimeSetResult = CheckSetStartTime(value);
			if (startTimeSetResult)
			{
				SetStartTime(value);
			}
			return startTimeSetResult;
		}

		#region APDoc 
		// @ApiMethod SignalObject.simulation.configuration.CheckSetStartTime
		// @ApiParam SignalObject.simulation.configuration.CheckSetStartTime.value "The (double) value to check in compliance with the StartTime property settings"
		// Checks the (double) value for proper StartTime setting
		#endregion

		public ElementCheckResult CheckSetStartTime(double value)
		{
			ElementCheckResult startTimeSetResult = CheckIsWriteable();
			// Writeability first, then range. The range check does not compare against StopTime,
			// so a start after the stop can be stored; the SignalHistory getter copes by treating
			// a non-positive span as missing.
			startTimeSetResult = startTimeSetResult && IsStartTimeValidDoubleValue(value);
			return startTimeSetResult;
		}
		private static ElementCheckResult IsStartTimeValidDoubleValue(double value)
		{
			// Rejects negatives (including negative infinity), NaN and positive infinity, so any
			// accepted start is finite and at least zero.
			if (value < 0.0 || double.IsNaN(value) || double.IsPositiveInfinity(value))
			{
				return new ElementCheckResult(delegate
				{
					return new ConfigurationStartTimeIsInvalidMessage();
				}, delegate
				{
					return new ConfigurationStartTimeIsInvalidException();
				});
			}

			return ElementCheckResult.Empty;
		}


		/// <summary>
		/// Positive infinity by default. The range check accepts it, and it makes the derived
		/// signal history fall back to the resource default.
		/// </summary>
		private ORDouble stopTime = (ORDouble)double.PositiveInfinity;
		#region APDoc 
		// @ApiProperty SignalObject.simulation.configuration.StopTime
		// Read/write property of SIOB.configuration.StopTime for Configuration.
		#endregion
		[Category("Debug")]
		[UncheckedGetter]
		[PropertyChangedEvent]
		public double StopTime
		{
			get
			{
				return (double)OpenAccessEnhancedGetstopTime(this);
			}
			set
			{
				ElementCheckResult result = TrySetStopTime(value);
				BaseElement.EvaluateResultForException(result);
			}
		}
		private void SetStopTime(double value)
		{

			bool stopTimeIsChanged = this.StopTime != value;
			if (stopTimeIsChanged)
			{
				OpenAccessEnhancedSetstopTime(this, (ORDouble)value);
				UpdateAfterPrimitiveChange("StopTime", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}

		#region APDoc 
		// @ApiMethod SignalObject.simulation.configuration.TrySetStopTime
		// @ApiParam SignalObject.simulation.configuration.TrySetStopTime.value "The new setting value for the StopTime property"
		// Sets the new value for StopTime and returns the check result
		#endregion

		public ElementCheckResult TrySetStopTime(double value)
		{
			ElementCheckResult stopTimeSetResult = CheckSetStopTime(value);
			if (stopTimeSetResult)
			{
				SetStopTime(value);
			}
			return stopTimeSetResult;
		}

		#region APDoc 
		// @ApiMethod SignalObject.simulation.configuration.CheckSetStopTime
		// @ApiParam SignalObject.simulation.configuration.CheckSetStopTime.value "The (double) value to check in compliance with the StopTime property settings"
		// Checks the (double) value for proper StopTime setting
		#endregion

		public ElementCheckResult CheckSetStopTime(double value)
		{
			ElementCheckResult stopTimeSetResult = CheckIsWriteable();
			stopTimeSetResult = stopTimeSetResult && IsStopTimeValidDoubleValue(value);
			return stopTimeSetResult;
		}
		private static ElementCheckResult IsStopTimeValidDoubleValue(double value)
		{
			// Unlike StartTime, positive infinity passes here; only negatives and NaN fail.
			// Example: 0, 10 and infinity pass, -0.1 fails.
			if (value < 0.0 || double.IsNaN(value))
			{
				return new ElementCheckResult(delegate
				{
					return new ConfigurationStopTimeIsInvalidMessage();
				}, delegate
				{
					return new ConfigurationStopTimeIsInvalidException();
				});
			}
			return ElementCheckResult.Empty;
		}


		#endregion Properties

		#region Constructor
		/// <summary>
		/// Used by CreateNew; the type name string and the owner go to SimulationBase.
		/// </summary>
		private Configuration(ExperimentSimulationEntityBase owner)
		: base("Configuration", owner)
		{
		}
		#endregion Constructor

		#region ORM-Enhanced
		/// <summary>
		/// Parameterless form used when the ORM creates an instance, and by the static constructor
		/// to register the type. Field initialisers still run, so the defaults above apply.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		private Configuration() { }
		#endregion ORM-Enhanced

		#region Copy Constructor
		private Configuration(Configuration source, ICopyProtocol copyProtocol)
		: base(source, copyProtocol)
		{
			// The base copies inherited state first; this line then takes this class's six fields
			// straight from the source.
			InitializePrimitivesForCopy(source);
		}
		#endregion Copy Constructor

		#region ShallowEntityUpdate
		protected override void ShallowEntityUpdate(BaseElement sourceEntity)
		{
			// This class's own fields are copied before the base update runs. The cast throws
			// InvalidCastException when sourceEntity is not a Configuration.
			InitializePrimitivesForCopy((Configuration)sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}
		#endregion ShallowEntityUpdate


		#region IsBrowsableEntity
		[Category("Debug")]
		public override bool IsBrowsableEntity
		{
			get
			{
				return true;
			}
		}
		#endregion IsBrowsableEntity

		#region DeepCopy
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// The copy protocol maps originals to copies. Returning an existing entry keeps one
			// copy per original when the same Configuration is reached twice in one deep copy.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			else
			{
				Configuration deepCopy = new Configuration(this, copyProtocol);
				deepCopy.InitializeByORMapper();
				return deepCopy;
			}
		}
		#endregion DeepCopy
		/// <summary>
		/// Uses the raw accessors on both sides, so no range check runs and no change update is
		/// raised. The getters hand back each ORDouble detached from the source's state manager;
		/// the setters pass it to this instance's manager or bind it to this instance.
		/// </summary>
		private void InitializePrimitivesForCopy(Configuration source)
		{
			OpenAccessEnhancedSetbreakAtTime(this, OpenAccessEnhancedGetbreakAtTime(source));
			OpenAccessEnhancedSetsimRecursionLevel(this, OpenAccessEnhancedGetsimRecursionLevel(source));
			OpenAccessEnhancedSetstartTime(this, OpenAccessEnhancedGetstartTime(source));
			OpenAccessEnhancedSetstopTime(this, OpenAccessEnhancedGetstopTime(source));
			OpenAccessEnhancedSetcomputeSignalHistoryDefault(this, OpenAccessEnhancedGetcomputeSignalHistoryDefault(source));
			OpenAccessEnhancedSetsignalHistory(this, OpenAccessEnhancedGetsignalHistory(source));
		}
		#region GetDomainClassInfo
		/// <summary>
		/// Adds one entry per persistent field of this class on top of the base entries. Each name
		/// matches its backing field, and each getter/setter pair goes through the raw accessors,
		/// bypassing validation.
		/// </summary>
		protected override DomainClassInfo CreateDomainClassInfo()
		{
			DomainClassInfo domainClassInfo = base.CreateDomainClassInfo();
			domainClassInfo.AddPrimitiveScalarFieldInfo<ORDouble>("breakAtTime", PrimitiveScalarFieldGetter_breakAtTime, PrimitiveScalarFieldSetter_breakAtTime);
			domainClassInfo.AddPrimitiveScalarFieldInfo<bool>("computeSignalHistoryDefault", PrimitiveScalarFieldGetter_computeSignalHistoryDefault, PrimitiveScalarFieldSetter_computeSignalHistoryDefault);
			domainClassInfo.AddPrimitiveScalarFieldInfo<ORDouble>("signalHistory", PrimitiveScalarFieldGetter_signalHistory, PrimitiveScalarFieldSetter_signalHistory);
			domainClassInfo.AddPrimitiveScalarFieldInfo<SimulationRecursionLevel>("simRecursionLevel", PrimitiveScalarFieldGetter_simRecursionLevel, PrimitiveScalarFieldSetter_simRecursionLevel);
			domainClassInfo.AddPrimitiveScalarFieldInfo<ORDouble>("startTime", PrimitiveScalarFieldGetter_startTime, PrimitiveScalarFieldSetter_startTime);
			domainClassInfo.AddPrimitiveScalarFieldInfo<ORDouble>("stopTime", PrimitiveScalarFieldGetter_stopTime, PrimitiveScalarFieldSetter_stopTime);
			return domainClassInfo;
		}
		/// <summary>
		/// Each static getter and setter casts the item to Configuration, so handing one any other
		/// element type throws InvalidCastException.
		/// </summary>
		private static ORDouble PrimitiveScalarFieldGetter_breakAtTime(IBaseElement item)
		{
			return OpenAccessEnhancedGetbreakAtTime((Configuration)item);
		}
		private static void PrimitiveScalarFieldSetter_breakAtTime(IBaseElement item, ORDouble value)
		{
			OpenAccessEnhancedSetbreakAtTime((Configuration)item, value);
		}
		private static bool PrimitiveScalarFieldGetter_computeSignalHistoryDefault(IBaseElement item)
		{
			return OpenAccessEnhancedGetcomputeSignalHistoryDefault((Configuration)item);
		}
		private static void PrimitiveScalarFieldSetter_computeSignalHistoryDefault(IBaseElement item, bool value)
		{
			OpenAccessEnhancedSetcomputeSignalHistoryDefault((Configuration)item, value);
		}
		private static ORDouble PrimitiveScalarFieldGetter_signalHistory(IBaseElement item)
		{
			return OpenAccessEnhancedGetsignalHistory((Configuration)item);
		}
		private static void PrimitiveScalarFieldSetter_signalHistory(IBaseElement item, ORDouble value)
		{
			OpenAccessEnhancedSetsignalHistory((Configuration)item, value);
		}
		private static SimulationRecursionLevel PrimitiveScalarFieldGetter_simRecursionLevel(IBaseElement item)
		{
			return OpenAccessEnhancedGetsimRecursionLevel((Configuration)item);
		}
		private static void PrimitiveScalarFieldSetter_simRecursionLevel(IBaseElement item, SimulationRecursionLevel value)
		{
			OpenAccessEnhancedSetsimRecursionLevel((Configuration)item, value);
		}
		private static ORDouble PrimitiveScalarFieldGetter_startTime(IBaseElement item)
		{
			return OpenAccessEnhancedGetstartTime((Configuration)item);
		}
		private static void PrimitiveScalarFieldSetter_startTime(IBaseElement item, ORDouble value)
		{
			OpenAccessEnhancedSetstartTime((Configuration)item, value);
		}
		private static ORDouble PrimitiveScalarFieldGetter_stopTime(IBaseElement item)
		{
			return OpenAccessEnhancedGetstopTime((Configuration)item);
		}
		private static void PrimitiveScalarFieldSetter_stopTime(IBaseElement item, ORDouble value)
		{
			OpenAccessEnhancedSetstopTime((Configuration)item, value);
		}
		#region IElement Members

		protected override DomainClassInfo GetDomainClassInfo()
		{
			// The first call builds the info; every later call, from any instance, returns that
			// same object.
			if (staticClassInfo == null)
			{
				staticClassInfo = CreateDomainClassInfo();
			}
			return staticClassInfo;
		}
		#endregion
		#endregion GetDomainClassInfo
		#region Restore ACID members

		#region breakAtTime

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static ORDouble OpenAccessEnhancedGetbreakAtTime(Configuration instance)
		{
			// A slot number is this class's offset plus the number of fields inherited from
			// SimulationBase; breakAtTime has offset 0. Example: with 20 inherited fields,
			// breakAtTime is slot 20.
			int index = 0 + Configuration.OpenAccessEnhancedInheritedFieldCount;
			StateManager sm;
			// The state manager is used only when the flags are positive, a manager is attached
			// and the slot is not yet loaded; otherwise the in-memory field is used as is.
			if (instance.OpenAccessEnhancedFlags > 0
			&& (sm = instance.OpenAccessEnhancedStateManager) != null
			&& !sm.isLoaded(instance, index))
			{
				// The current field value is passed along with the slot, and the result is cast
				// back to ORDouble.
				ORDouble loc = (ORDouble)sm.getObjectField(instance, index, instance.breakAtTime);
				// The returned value has its state manager set to null and its flags cleared, so
				// callers get it detached from persistence tracking.
				loc.OpenAccessEnhancedReplaceStateManager(null);
				loc.OpenAccessEnhancedReplaceStructFlags(0);
				return loc;
			}
			else
			{
				ORDouble loc = instance.breakAtTime;
				loc.OpenAccessEnhancedReplaceStateManager(null);
				loc.OpenAccessEnhancedReplaceStructFlags(0);
				return loc;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetbreakAtTime(Configuration instance, ORDouble value)
		{
			// With non-zero flags and an attached manager, the manager receives both the old and
			// the new value and performs the write; the direct assignment below is skipped.
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.setObjectField(instance, 0 + Configuration.OpenAccessEnhancedInheritedFieldCount, instance.breakAtTime, value);
					return;
				}
			}
			// Direct path: store the value, then bind it to this instance's manager and flags. It
			// also gets its embedded slot base, 6 plus the inherited count, which covers relative
			// slots 6 and 7.
			instance.breakAtTime = value;
			instance.breakAtTime.OpenAccessEnhancedReplaceStateManager(instance.OpenAccessEnhancedStateManager);
			instance.breakAtTime.OpenAccessEnhancedReplaceStructFlags(instance.OpenAccessEnhancedFlags);
			instance.breakAtTime.OpenAccessEnhancedInitEmbedded(6 + Configuration.OpenAccessEnhancedInheritedFieldCount);
		}

		#endregion breakAtTime
		#region computeSignalHistoryDefault

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static bool OpenAccessEnhancedGetcomputeSignalHistoryDefault(Configuration instance)
		{
			// Offset 1. This plain bool is read with getBooleanField and needs no detaching step,
			// since it is not an embedded value.
			int index = 1 + Configuration.OpenAccessEnhancedInheritedFieldCount;
			StateManager sm;
			if (instance.OpenAccessEnhancedFlags > 0
			&& (sm = instance.OpenAccessEnhancedStateManager) != null
			&& !sm.isLoaded(instance, index))
			{
				return sm.getBooleanField(instance, index, instance.computeSignalHistoryDefault);
			}
			else
				return instance.computeSignalHistoryDefault;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcomputeSignalHistoryDefault(Configuration instance, bool value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.setBooleanField(instance, 1 + Configuration.OpenAccessEnhancedInheritedFieldCount, instance.computeSignalHistoryDefault, value);
					return;
				}
			}
			instance.computeSignalHistoryDefault = value;
		}

		#endregion computeSignalHistoryDefault
		#region signalHistory

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static ORDouble OpenAccessEnhancedGetsignalHistory(Configuration instance)
		{
			// Offset 2 for the field itself; its embedded slots start at 8, as set in the setter
			// below.
			int index = 2 + Configuration.OpenAccessEnhancedInheritedFieldCount;
			StateManager sm;
			if (instance.OpenAccessEnhancedFlags > 0
			&& (sm = instance.OpenAccessEnhancedStateManager) != null
			&& !sm.isLoaded(instance, index))
			{
				ORDouble loc = (ORDouble)sm.getObjectField(instance, index, instance.signalHistory);
				loc.OpenAccessEnhancedReplaceStateManager(null);
				loc.OpenAccessEnhancedReplaceStructFlags(0);
				return loc;
			}
			else
			{
				ORDouble loc = instance.signalHistory;
				loc.OpenAccessEnhancedReplaceStateManager(null);
				loc.OpenAccessEnhancedReplaceStructFlags(0);
				return loc;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsignalHistory(Configuration instance, ORDouble value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.setObjectField(instance, 2 + Configuration.OpenAccessEnhancedInheritedFieldCount, instance.signalHistory, value);
					return;
				}
			}
			instance.signalHistory = value;
			instance.signalHistory.OpenAccessEnhancedReplaceStateManager(instance.OpenAccessEnhancedStateManager);
			instance.signalHistory.OpenAccessEnhancedReplaceStructFlags(instance.OpenAccessEnhancedFlags);
			// Embedded base 8, so ReplaceField and ProvideField send relative slots 8 and 9 to
			// this value.
			instance.signalHistory.OpenAccessEnhancedInitEmbedded(8 + Configuration.OpenAccessEnhancedInheritedFieldCount);
		}

		#endregion signalHistory
		#region simRecursionLevel

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static SimulationRecursionLevel OpenAccessEnhancedGetsimRecursionLevel(Configuration instance)
		{
			// Offset 3. The enum travels through the state manager as an int and is cast back.
			int index = 3 + Configuration.OpenAccessEnhancedInheritedFieldCount;
			StateManager sm;
			if (instance.OpenAccessEnhancedFlags > 0
			&& (sm = instance.OpenAccessEnhancedStateManager) != null
			&& !sm.isLoaded(instance, index))
				return (SimulationRecursionLevel)sm.getIntField(instance, index, (int)instance.simRecursionLevel);
			else
				return instance.simRecursionLevel;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsimRecursionLevel(Configuration instance, SimulationRecursionLevel value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Both the old and the new enum value are converted to int for the manager.
					sm.setIntField(instance, 3 + Configuration.OpenAccessEnhancedInheritedFieldCount, (int)instance.simRecursionLevel, (int)value);
					return;
				}
			}
			instance.simRecursionLevel = value;
		}

		#endregion simRecursionLevel
		#region startTime

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static ORDouble OpenAccessEnhancedGetstartTime(Configuration instance)
		{
			// Offset 4 for the field; its embedded slots are 10 and 11.
			int index = 4 + Configuration.OpenAccessEnhancedInheritedFieldCount;
			StateManager sm;
			if (instance.OpenAccessEnhancedFlags > 0
			&& (sm = instance.OpenAccessEnhancedStateManager) != null
			&& !sm.isLoaded(instance, index))
			{
				ORDouble loc = (ORDouble)sm.getObjectField(instance, index, instance.startTime);
				loc.OpenAccessEnhancedReplaceStateManager(null);
				loc.OpenAccessEnhancedReplaceStructFlags(0);
				return loc;
			}
			else
			{
				ORDouble loc = instance.startTime;
				loc.OpenAccessEnhancedReplaceStateManager(null);
				loc.OpenAccessEnhancedReplaceStructFlags(0);
				return loc;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetstartTime(Configuration instance, ORDouble value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.setObjectField(instance, 4 + Configuration.OpenAccessEnhancedInheritedFieldCount, instance.startTime, value);
					return;
				}
			}
			instance.startTime = value;
			instance.startTime.OpenAccessEnhancedReplaceStateManager(instance.OpenAccessEnhancedStateManager);
			instance.startTime.OpenAccessEnhancedReplaceStructFlags(instance.OpenAccessEnhancedFlags);
			instance.startTime.OpenAccessEnhancedInitEmbedded(10 + Configuration.OpenAccessEnhancedInheritedFieldCount);
		}

		#endregion startTime
		#region stopTime

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static ORDouble OpenAccessEnhancedGetstopTime(Configuration instance)
		{
			// Offset 5 is the last direct field. Its embedded slots, 12 and 13, bring the total to
			// 14.
			int index = 5 + Configuration.OpenAccessEnhancedInheritedFieldCount;
			StateManager sm;
			if (instance.OpenAccessEnhancedFlags > 0
			&& (sm = instance.OpenAccessEnhancedStateManager) != null
			&& !sm.isLoaded(instance, index))
			{
				ORDouble loc = (ORDouble)sm.getObjectField(instance, index, instance.stopTime);
				loc.OpenAccessEnhancedReplaceStateManager(null);
				loc.OpenAccessEnhancedReplaceStructFlags(0);
				return loc;
			}
			else
			{
				ORDouble loc = instance.stopTime;
				loc.OpenAccessEnhancedReplaceStateManager(null);
				loc.OpenAccessEnhancedReplaceStructFlags(0);
				return loc;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetstopTime(Configuration instance, ORDouble value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.setObjectField(instance, 5 + Configuration.OpenAccessEnhancedInheritedFieldCount, instance.stopTime, value);
					return;
				}
			}
			instance.stopTime = value;
			instance.stopTime.OpenAccessEnhancedReplaceStateManager(instance.OpenAccessEnhancedStateManager);
			instance.stopTime.OpenAccessEnhancedReplaceStructFlags(instance.OpenAccessEnhancedFlags);
			// Example: with 20 inherited fields, stopTime's embedded value starts at slot 32.
			instance.stopTime.OpenAccessEnhancedInitEmbedded(12 + Configuration.OpenAccessEnhancedInheritedFieldCount);
		}

		#endregion stopTime
		#endregion Restore ACID members
		#region OpenAccess Enhanced Members

		#region OpenAccessEnhancedReplaceField
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int index)
		{
			// The relative slot is index minus the inherited count. 0 to 5 are the six fields and
			// 6 to 13 are the two inner slots of each ORDouble; anything else, including negatives
			// for inherited fields, goes to the base. Example: with 20 inherited, index 29 is
			// relative 9 and goes to signalHistory.
			switch (index - Configuration.OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					{
						// The new value comes from the state manager; if it is null, the field is
						// left unchanged and the method returns.
						object replacedBreakAtTime = OpenAccessEnhancedStateManager.replacingObjectField(this, index);
						if (replacedBreakAtTime == null)
						{
							return;
						}
						// A replaced ORDouble is rebound to this instance's manager, flags and
						// embedded base, as the direct setter does.
						this.breakAtTime = (ORDouble)replacedBreakAtTime;
						breakAtTime.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
						breakAtTime.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
						breakAtTime.OpenAccessEnhancedInitEmbedded(6 + Configuration.OpenAccessEnhancedInheritedFieldCount);
					}
					break;
				case 1:
					{
						// Bool and enum fields are assigned directly, with no null case.
						this.computeSignalHistoryDefault = OpenAccessEnhancedStateManager.replacingBooleanField(this, index);
					}
					break;
				case 2:
					{
						object replacedSignalHistory = OpenAccessEnhancedStateManager.replacingObjectField(this, index);
						if (replacedSignalHistory == null)
						{
							return;
						}
						this.signalHistory = (ORDouble)replacedSignalHistory;
						signalHistory.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
						signalHistory.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
						signalHistory.OpenAccessEnhancedInitEmbedded(8 + Configuration.OpenAccessEnhancedInheritedFieldCount);
					}
					break;
				case 3:
					{
						this.simRecursionLevel = (SimulationRecursionLevel)OpenAccessEnhancedStateManager.replacingIntField(this, index);
					}
					break;
				case 4:
					{
						object replacedStartTime = OpenAccessEnhancedStateManager.replacingObjectField(this, index);
						if (replacedStartTime == null)
						{
							return;
						}
						this.startTime = (ORDouble)replacedStartTime;
						startTime.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
						startTime.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
						startTime.OpenAccessEnhancedInitEmbedded(10 + Configuration.OpenAccessEnhancedInheritedFieldCount);
					}
					break;
				case 5:
					{
						object replacedStopTime = OpenAccessEnhancedStateManager.replacingObjectField(this, index);
						if (replacedStopTime == null)
						{
							return;
						}
						this.stopTime = (ORDouble)replacedStopTime;
						stopTime.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
						stopTime.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
						stopTime.OpenAccessEnhancedInitEmbedded(12 + Configuration.OpenAccessEnhancedInheritedFieldCount);
					}
					break;
				case 6:
				case 7:
					// Inner slots are forwarded with the absolute index, to the embedded value
					// whose base was set by InitEmbedded.
					breakAtTime.OpenAccessEnhancedReplaceField(index);
					break;
				case 8:
				case 9:
					signalHistory.OpenAccessEnhancedReplaceField(index);
					break;
				case 10:
				case 11:
					startTime.OpenAccessEnhancedReplaceField(index);
					break;
				case 12:
				case 13:
					stopTime.OpenAccessEnhancedReplaceField(index);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(index);
					return;
			}
		}
		#endregion OpenAccessEnhancedReplaceField

		#region OpenAccessEnhancedProvideField
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int index)
		{
			// Same mapping as OpenAccessEnhancedReplaceField in the opposite direction: the
			// current field values are handed to the state manager.
			switch (index - Configuration.OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					{
						OpenAccessEnhancedStateManager.providedObjectField(this, index, this.breakAtTime);
					}
					break;
				case 1:
					{
						OpenAccessEnhancedStateManager.providedBooleanField(this, index, this.computeSignalHistoryDefault);
					}
					break;
				case 2:
					{
						OpenAccessEnhancedStateManager.providedObjectField(this, index, this.signalHistory);
					}
					break;
				case 3:
					{
						// The enum is handed over as an int, matching the Int calls in its
						// accessors.
						OpenAccessEnhancedStateManager.providedIntField(this, index, (int)this.simRecursionLevel);
					}
					break;
				case 4:
					{
						OpenAccessEnhancedStateManager.providedObjectField(this, index, this.startTime);
					}
					break;
				case 5:
					{
						OpenAccessEnhancedStateManager.providedObjectField(this, index, this.stopTime);
					}
					break;
				case 6:
				case 7:
					breakAtTime.OpenAccessEnhancedProvideField(index);
					break;
				case 8:
				case 9:
					signalHistory.OpenAccessEnhancedProvideField(index);
					break;
				case 10:
				case 11:
					startTime.OpenAccessEnhancedProvideField(index);
					break;
				case 12:
				case 13:
					stopTime.OpenAccessEnhancedProvideField(index);
					break;
				default:
					base.OpenAccessEnhancedProvideField(index);
					return;
			}
		}
		#endregion OpenAccessEnhancedProvideField

		#region OpenAccessEnhancedCopyField
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedCopyField(int index)
		{
		}
		#endregion OpenAccessEnhancedCopyField

		#region OpenAccessEnhancedSlotCount
		[EditorBrowsable(EditorBrowsableState.Never)]
		private const int OpenAccessEnhancedSlotCount = 14;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		#endregion OpenAccessEnhancedSlotCount

		#region OpenAccessEnhancedLoadRegistry
		[EditorBrowsable(EditorBrowsableState.Never)]
		static Configuration()
		{
			// Taking the count from SimulationBase places this class's slots right after the base
			// ones; all accessors add it.
			OpenAccessEnhancedInheritedFieldCount = SimulationBase.OpenAccessEnhancedGetManagedFieldCount();
			// Listed in the same order as offsets 0 to 5 used by the accessors and the two switch
			// statements.
			System.Reflection.FieldInfo[] typeManagedFields =
			new System.Reflection.FieldInfo[]
			{
				typeof(Configuration).GetField("breakAtTime", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
				typeof(Configuration).GetField("computeSignalHistoryDefault", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
				typeof(Configuration).GetField("signalHistory", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
				typeof(Configuration).GetField("simRecursionLevel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
				typeof(Configuration).GetField("startTime", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
				typeof(Configuration).GetField("stopTime", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
			};
			System.Type superType = typeof(SimulationBase);
			// Registers the type with its managed fields, its supertype and a sample instance
			// built by the private parameterless constructor.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Configuration), typeManagedFields, superType, new Configuration());
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount() { return Configuration.OpenAccessEnhancedSlotCount + Configuration.OpenAccessEnhancedInheritedFieldCount; }
		#endregion OpenAccessEnhancedLoadRegistry

		#region OpenAccessEnhancedReplaceStateManager
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager om)
		{
			// The base call runs first. Each ORDouble is then given its embedded base and bound to
			// the instance's current manager; the bool and enum fields need no such step.
			base.OpenAccessEnhancedReplaceStateManager(om);
			var bag0 = this;
			bag0.breakAtTime.OpenAccessEnhancedInitEmbedded(6 + Configuration.OpenAccessEnhancedInheritedFieldCount);
			bag0.breakAtTime.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
			var bag1 = this;
			bag1.signalHistory.OpenAccessEnhancedInitEmbedded(8 + Configuration.OpenAccessEnhancedInheritedFieldCount);
			bag1.signalHistory.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
			var bag2 = this;
			bag2.startTime.OpenAccessEnhancedInitEmbedded(10 + Configuration.OpenAccessEnhancedInheritedFieldCount);
			bag2.startTime.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
			var bag3 = this;
			bag3.stopTime.OpenAccessEnhancedInitEmbedded(12 + Configuration.OpenAccessEnhancedInheritedFieldCount);
			bag3.stopTime.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
		}
		#endregion OpenAccessEnhancedReplaceStateManager

		#region OpenAccessEnhancedReplaceFlags
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceFlags()
		{
			// After the base has updated the flags, they are pushed into the four ORDouble values,
			// so the embedded values carry the same flags as the owner.
			base.OpenAccessEnhancedReplaceFlags();
			breakAtTime.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
			signalHistory.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
			startTime.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
			stopTime.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
		}
		#endregion OpenAccessEnhancedReplaceFlags

		#endregion OpenAccess Enhanced Members
	}
}
