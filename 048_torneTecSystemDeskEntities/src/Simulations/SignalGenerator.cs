using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Diagnostics.CodeAnalysis;

using torneTec.SystemDesk.Entities.Simulations.Signals;
using torneTec.SystemDesk.Entities.Simulations.Messages;
using torneTec.SystemDesk.Entities.Simulations.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.SimulationsProperties;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess.RT;

namespace torneTec.SystemDesk.Entities.Simulations
{
	/// <summary>
	/// Defines the behavior of a signal generator that is a module of a simulation model (see <see cref="SimulationModel"/>).
	/// </summary>
	[Serializable]
	[ContextID(101, 620, 155)]
	[StandardIcon(typeof(SimulationsResources), "SignalGeneratorReplaySignalIcon", false)]
	[IsSearchable]
	[DomainClassInfo]
	[StandardIcon(typeof(SimulationsResources), "SignalGeneratorIcon")]
	[ElementTypeName("Signal Generator")]
	[PersistentAttribute()]
	public sealed class SignalGenerator : SimulationBase
	{
		/// <summary>
		/// Returns the associated default icon information.
		/// </summary>
		public override KeyValuePair<string, Image> DefaultImageInformation 
		{
			get
			{
				// The icon key differs by signal kind so that a cache of images keyed by name
				// keeps the two icons apart.
				if (SignalParam is torneTec.SystemDesk.Entities.Simulations.Signals.ReplaySignal)
				{
					return new KeyValuePair<string,Image>(this.GetType().ToString() + "_ReplaySignal", ClassInfo.AllIcons["SignalGeneratorReplaySignalIcon"]);
				}
				return new KeyValuePair<string, Image>(this.GetType().ToString() + "_Normal", ClassInfo.AllIcons["SignalGeneratorIcon"]);
			}
		}

		/// <summary>
		/// Returns the dynamic icon for this element.
		/// </summary>
		/// <returns>Icon image.</returns>
		public static Image ReplaySignalIcon()
		{
			return DomainClassInfo.GetDefaultIcon(typeof(SignalGenerator), "SignalGeneratorReplaySignalIcon");
		}

		/// <summary>
		/// Creates a new SignalGenerator instance.
		/// </summary>
		public static SignalGenerator CreateNew(Result owner)
		{
			// Both overloads give a default name made unique within the owner from the generator
			// prefix.
			string name = Namespace.CreateNewDefaultName(owner, SimulationsResources.SignalGeneratorNamePrefix, string.Empty);
			SignalGenerator signalGenerator = new SignalGenerator(name, owner);
			return signalGenerator;
		}

		/// <summary>
		/// Creates a new SignalGenerator object owned by the experiment.
		/// </summary>
		/// <param name="owner">Owner of the new signal generator element.</param>
		public static SignalGenerator CreateNew(Experiment owner)
		{
			string name = Namespace.CreateNewDefaultName(owner, SimulationsResources.SignalGeneratorNamePrefix, string.Empty);
			SignalGenerator signalGenerator = new SignalGenerator(name, owner);
			return signalGenerator;
		}

		private SDSignalForm signalForm;
		[BaseElement.OwnedEntities]
		private BaseSignal signalParam;
		/// <summary>
		/// Default sample interval is 0.01, which passes the greater-than-zero rule.
		/// </summary>
		private ORDouble sampleTimeInterval = (ORDouble) 0.01;
		private SDSignalType signalType = torneTec.SystemDesk.Entities.Simulations.SDSignalType.Continuous;
		private ORDouble startTime = (ORDouble) 0.0;
		/// <summary>
		/// The default stop time is positive infinity, meaning no stop; only the stop time accepts
		/// infinity.
		/// </summary>
		private ORDouble stopTime = (ORDouble) double.PositiveInfinity;

		/// <summary>
		/// Copy constructor used only by DeepCopy; the protocol lets shared elements map to a
		/// single copy.
		/// </summary>
		private SignalGenerator(SignalGenerator source, ICopyProtocol copyProtocol)
			: base(source, copyProtocol)
		{
			if (source.signalParam != null)
			{
				// The owned signal is deep-copied with the same protocol, so a signal already
				// copied elsewhere in this operation is reused instead of duplicated.
				this.signalParam = source.signalParam.DeepCopy(copyProtocol) as BaseSignal;
			}
			else
			{
				this.signalParam = null;
			}

			// Primitive values are copied after the signal, which is independent of them.
			InitializePrimitivesForCopy(source);

			if (this.signalParam != null)
			{
				// The copied signal still points at the source generator until its owner is reset
				// here.
				UpdateOwnerAfterCopy(this.signalParam);
			}
		}

		/// <summary>
		/// ORM perspective constructor.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		private SignalGenerator() {}

		// initializing constructor
		private SignalGenerator(string name, ValueElement owner)
			: base(name, owner)
		{
			Initialize();
		}
 
		/// <summary>
		/// Gets the element type name of this class.
		/// </summary>
		public override string ElementType 
		{
			get
			{
				return SimulationsResources.SignalGeneratorType;
			}
		}

		/// <summary>
		/// Updates all own properties with the given source entity.
		/// Only used by the deserializer.
		/// </summary>
		/// <param name="sourceEntity">The source signal generator entity.</param>
		protected override void ShallowEntityUpdate(BaseElement sourceEntity)
		{
			// The primitive values are taken over before the base update runs; the owned signal is
			// not copied here.
			InitializePrimitivesForCopy((SignalGenerator)sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}

		// additional initializations
		private void Initialize()
		{
			//create default constant signal
			this.signalParam = ConstantSignal.CreateNew(this);

			//child handling
			UpdateOwner(signalParam); //set owner after signal creation
		}

		/// <summary>
		/// Gets whether this entity is browsable.
		/// </summary>
		[Category("Debug")]
		public override bool IsBrowsableEntity
		{
			get { return true; }
		}

		/// <summary>
		/// Returns the qualified name of this entity, including the experiment in which it is contained.
		/// </summary>
		[Category("Debug")]
		public override Pathname VisibleQualifiedName
		{
			get
			{
				// The owner is cast to NamedEntity without a null check on the result, so an owner
				// that is not a NamedEntity would throw here.
				if (this.Owner != null)
					return (this.Owner as NamedEntity).VisibleQualifiedName.AppendPathSegment("SignalGenerators").AppendPathSegment(Name);
				else
					return new Pathname(Name);
			}
		}

		/// <summary>
		/// Returns a deep copy of this object.
		/// </summary>
		/// <returns>Deep copy of this object.</returns>
		/// <param name="copyProtocol">Specifies the copy protocol to be used for
		/// the element copy.</param>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// Returns the copy already made in this operation, which keeps cycles and shared
			// references from producing a second copy.
			if (copyProtocol.Contains(this))
				return copyProtocol[this];

			SignalGenerator theCopy = new SignalGenerator(this, copyProtocol);
			
			// The copy is made ready for persistence only after all of its fields are set.
			theCopy.InitializeByORMapper();

			return theCopy;
		}

		private void InitializePrimitivesForCopy(SignalGenerator source)
		{
			this.sampleTimeInterval = source.sampleTimeInterval;
			this.signalForm = source.signalForm;
			this.signalType = source.signalType;
			this.startTime = source.startTime;
			this.stopTime = source.stopTime;
		}

		/// <summary>
		/// Deletes the given child from the list of regular properties.
		/// </summary>
		/// <param name="child">Regular property element to be deleted.</param>
		/// <returns><c>true</c> if deletion was successful, <c>false</c> otherwise.</returns>
		protected override bool DeletePropertyChild(BaseElement child)
		{
			// Deleting the owned signal clears the reference through the property, so checks and
			// change notifications still apply; other children are handled by the base class.
			if (child == this.signalParam)
			{
				SignalParam = null;
				return true;
			}
			return base.DeletePropertyChild(child);
		}

		#region sampleTimeInterval
		/// <summary>
		/// Gets/sets the sample time interval of the signal generator.
		/// </summary>
		/// <exception cref="ElementException"> when SampleTimeInterval is in read only mode or
		/// the value to be set is invalid (cannot be validated by simple range check). It is
		/// recommended to use the TrySetSampleTimeInterval method to avoid exceptions.</exception>
		[UncheckedGetter]
		[PropertyChangedEvent]
		[Category("Debug")]
		public double SampleTimeInterval
		{
			get
			{
				return (double) this.sampleTimeInterval;
			}
			set
			{
				// The setter throws on a failed check, while TrySetSampleTimeInterval returns the
				// result instead.
				ElementCheckResult result = TrySetSampleTimeInterval(value);
				BaseElement.EvaluateResultForException(result);
			}
		}

		private void SetSampleTimeInterval(double value)
		{
			// Setting the same value raises no change notification.
			if (SampleTimeInterval != value)
			{
				this.sampleTimeInterval = (ORDouble) value;
				// DontUpdateCounter is passed for every primitive change of this class.
				UpdateAfterPrimitiveChange("SampleTimeInterval", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}

		/// <summary>
		/// Tries to set the SampleTimeInterval property of the SignalGenerator to a new value.
		/// </summary>
		/// <returns>Result of the check.</returns>
		public ElementCheckResult TrySetSampleTimeInterval(double value)
		{
			ElementCheckResult checkResult = CheckSetSampleTimeInterval(value);
			if (checkResult)
			{
			    SetSampleTimeInterval(value);
			}
			return checkResult;
		}

		/// <summary>
		/// Checks whether the SampleTimeInterval property of the SignalGenerator can be set to 
		/// the specified value.
		/// </summary>
		/// <returns>Result of the check.</returns>
		public ElementCheckResult CheckSetSampleTimeInterval(double value)
		{
			ElementCheckResult result = CheckIsWriteable();
			// The range check runs only when the writeability check has passed.
			result = result && IsSampleTimeIntervalValidDoubleValue(value);
			return result;
		}

		private static ElementCheckResult IsSampleTimeIntervalValidDoubleValue(double value)
		{
			// The interval must be finite and strictly positive. For example 0, -0.5, NaN and
			// +infinity are rejected, while 0.001 is accepted. Negative infinity is already caught
			// by the first condition.
			if (value <= 0 || double.IsPositiveInfinity(value) || double.IsNaN(value))
			{
				return new ElementCheckResult(() => new SignalGeneratorSampleTimeIsInvalidMessage(), () => new SignalGeneratorSampleTimeIsInvalidException());
			}
			return ElementCheckResult.Empty;
		}
		#endregion
		#region signalForm
		/// <summary>
		/// Gets/sets the form (constant, sine, ...) of the signal.
		/// </summary>
		/// <value>Form of the signal.</value>
		/// <exception cref="ElementException"> when SignalForm is in read only mode. It is
		/// recommended to use the TrySetSignalForm method to avoid exceptions.</exception>
		[PropertyChangedEvent]
		[Category("Debug")]
		[UncheckedGetter]
		public SDSignalForm SignalForm
		{
			get
			{
				return this.signalForm;
			}
			set
			{
				ElementCheckResult result = TrySetSignalForm(value);
				BaseElement.EvaluateResultForException(result);
			}
		}

		private void SetSignalForm(SDSignalForm value)
		{
			if (this.signalForm != value)
			{
				this.signalForm = value;
				UpdateAfterPrimitiveChange("SignalForm", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}

		/// <summary>
		/// Tries to set the SignalForm property of the SignalGenerator to a new value.
		/// </summary>
		/// <returns>Result of the check.</returns>
		public ElementCheckResult TrySetSignalForm(SDSignalForm value)
		{
			ElementCheckResult checkResult = CheckSetSignalForm(value);
			if (checkResult)
			{
			    SetSignalForm(value);
			}
			return checkResult;
		}

		/// <summary>
		/// Checks whether the SignalForm property of the SignalGenerator can be set to 
		/// the specified value.
		/// </summary>
		/// <returns>Result of the check.</returns>
		public ElementCheckResult CheckSetSignalForm(SDSignalForm value)
		{
			// Only writeability is checked; any enum value, including undefined ones, is accepted.
			ElementCheckResult result = CheckIsWriteable();
			return result;
		}
		#endregion
		#region signalParam
		/// <summary>
		/// Gets/sets the signal of the signal generator. Examples: signal file, constant signal.
		/// </summary>
		/// <value>signal of a signal generator.</value>
		/// <exception cref="ElementException"> when SignalParam is in read only mode
		/// or the value to be set is invalid. It is recommended to use the 
		/// TrySetSignalParam method to avoid exceptions.</exception>
		[PropertyChangedEvent]
		[Category("Debug")]
		[UncheckedGetter]
		public BaseSignal SignalParam
		{
			get
			{
				return this.signalParam;
			}
			set
			{
				ElementCheckResult result = TrySetSignalParam(value);
				BaseElement.EvaluateResultForException(result);
			}
		}

		private void SetSignalParam(BaseSignal value)
		{
			if (this.signalParam != value)
			{
				// The previous signal is kept so it can be passed on after the field is
				// overwritten.
				BaseElement oldParent = this.signalParam;
				this.signalParam = value;

				// The icon depends only on whether the signal is a ReplaySignal, so the
				// ActualImage notification is raised only when that state changes in either
				// direction; null counts as not a replay signal.
				if (oldParent is ReplaySignal && !(value is ReplaySignal) ||
					!(oldParent is ReplaySignal) && value is ReplaySignal)
				{
					UpdateAfterPrimitiveChange("ActualImage", SynchronizationRelevanceKind.DontUpdateCounter);
				}

				// Uses the property-change path with old and new value so that ownership of the
				// previous and new signal can be updated.
				UpdateAfterPropertyChange(oldParent, value, "SignalParam");
			}
		}

		/// <summary>
		/// Tries to set the SignalParam property of the SignalGenerator to a new value.
		/// </summary>
		/// <returns>Result of the check.</returns>
		public ElementCheckResult TrySetSignalParam(BaseSignal value)
		{
			ElementCheckResult checkResult = CheckSetSignalParam(value);
			if (checkResult)
			{
			    SetSignalParam(value);
			}
			return checkResult;
		}

		/// <summary>
		/// Checks whether the SignalParam property of the SignalGenerator can be set to 
		/// the specified value.
		/// </summary>
		/// <returns>Result of the check.</returns>
		public ElementCheckResult CheckSetSignalParam(BaseSignal value)
		{
			// Any signal, including null, is accepted when the element is writeable.
			ElementCheckResult result = CheckIsWriteable();
			return result;
		}
		#endregion
		#region signalType
		/// <summary>
		/// Gets/sets the type of the signal (continuous, periodic, sample time).
		/// </summary>
		/// <exception cref="ElementException"> when SignalType is in read only mode.
		/// It is recommended to use the TrySetSignalType method to avoid 
		/// exceptions.</exception>
		[Category("Debug")]
		[PropertyChangedEvent]
		[UncheckedGetter]
		public SDSignalType SignalType
		{
			get
			{
				return this.signalType;
			}
			set
			{
				ElementCheckResult result = TrySetSignalType(value);
				BaseElement.EvaluateResultForException(result);
			}
		}

		private void SetSignalType(SDSignalType value)
		{
			if (this.signalType != value)
			{
				this.signalType = value;
				UpdateAfterPrimitiveChange("SignalType", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}

		/// <summary>
		/// Tries to set the SignalType property of the SignalGenerator to a new value.
		/// </summary>
		/// <returns>Result of the check.</returns>
		public ElementCheckResult TrySetSignalType(SDSignalType value)
		{
			ElementCheckResult checkResult = CheckSetSignalType(value);
			if (checkResult)
			{
			    SetSignalType(value);
			}
			return checkResult;
		}

		/// <summary>
		/// Checks whether the SignalType property of the SignalGenerator can be set to 
		/// the specified value.
		/// </summary>
		/// <returns>Result of the check.</returns>
		public ElementCheckResult CheckSetSignalType(SDSignalType value)
		{
			ElementCheckResult result = CheckIsWriteable();
			return result;
		}
		#endregion
		#region startTime
		/// <summary>
		/// Gets/sets the start time of the signal generator.
		/// </summary>
		/// <value>start time of the signal generator.</value>
		/// <exception cref="ElementException"> when StartTime is in read only mode or the value to be set is
		/// invalid (cannot be validated by simple range check). It is
		/// recommended to use the TrySetStartTime method to avoid exceptions.</exception>
		[PropertyChangedEvent]
		[Category("Debug")]
		[UncheckedGetter]
		public double StartTime
		{
			get
			{
				return (double) this.startTime;
			}
			set
			{
				ElementCheckResult result = TrySetStartTime(value);
				BaseElement.EvaluateResultForException(result);
			}
		}

		private void SetStartTime(double value)
		{
			if (StartTime != value)
			{
				this.startTime = (ORDouble) value;
				UpdateAfterPrimitiveChange("StartTime", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}

		/// <summary>
		/// Tries to set the StartTime property of the SignalGenerator to a new value.
		/// </summary>
		/// <returns>Result of the check.</returns>
		public ElementCheckResult TrySetStartTime(double value)
		{
			ElementCheckResult checkResult = CheckSetStartTime(value);
			if (checkResult)
			{
			    SetStartTime(value);
			}
			return checkResult;
		}

		/// <summary>
		/// Checks whether the StartTime property of the SignalGenerator can be set to 
		/// the specified value.
		/// </summary>
		/// <returns>Result of the check.</returns>
		public ElementCheckResult CheckSetStartTime(double value)
		{
			ElementCheckResult result = CheckIsWriteable();
			result = result && IsStartTimeValidDoubleValue(value);
			return result;
		}

		private static ElementCheckResult IsStartTimeValidDoubleValue(double value)
		{
			// The start time may be zero but must be finite and not negative, so 0 and 2.5 pass
			// while -1, NaN and +infinity fail.
			if (value < 0 || double.IsNaN(value) || double.IsPositiveInfinity(value))
			{
				return new ElementCheckResult(() => new SignalGeneratorStartTimeIsInvalidMessage(), () => new SignalGeneratorStartTimeIsInvalidException());
			}
			return ElementCheckResult.Empty;
		}
		#endregion
		#region stopTime
		/// <summary>
		/// Gets/sets the stop time of the signal generator.
		/// </summary>
		/// <value>stop time of the signal generator.</value>
		/// <exception cref="ElementException"> when StopTime is in read only mode or the value to be set is
		/// invalid (cannot be validated by simple range check). It is
		/// recommended to use the TrySetStopTime method to avoid exceptions.</exception>
		[PropertyChangedEvent]
		[Category("Debug")]
		[UncheckedGetter]
		public double StopTime
		{
			get
			{
				return (double) this.stopTime;
			}
			set
			{
				ElementCheckResult result = TrySetStopTime(value);
				BaseElement.EvaluateResultForException(result);
			}
		}

		private void SetStopTime(double value)
		{
			if (StopTime != value)
			{
				this.stopTime = (ORDouble) value;
				UpdateAfterPrimitiveChange("StopTime", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}

		/// <summary>
		/// Tries to set the StopTime property of the SignalGenerator to a new value.
		/// </summary>
		/// <returns>Result of the check.</returns>
		public ElementCheckResult TrySetStopTime(double value)
		{
			ElementCheckResult checkResult = CheckSetStopTime(value);
			if (checkResult)
			{
			    SetStopTime(value);
			}
			return checkResult;
		}

		/// <summary>
		/// Checks whether the StopTime property of the SignalGenerator can be set to 
		/// the specified value.
		/// </summary>
		/// <returns>Result of the check.</returns>
		public ElementCheckResult CheckSetStopTime(double value)
		{
			ElementCheckResult result = CheckIsWriteable();
			result = result && IsStopTimeValidDoubleValue(value);
			return result;
		}

		private static ElementCheckResult IsStopTimeValidDoubleValue(double value)
		{
			// Unlike the start time, positive infinity is allowed. This check does not compare the
			// stop time with the start time.
			if (value < 0 || double.IsNaN(value))
			{
				return new ElementCheckResult(() => new SignalGeneratorStopTimeIsInvalidMessage(), () => new SignalGeneratorStopTimeIsInvalidException());
			}
			return ElementCheckResult.Empty;
		}
		#endregion

		#region domain class infos
		/// <summary>
		/// Builds the domain level information for this class.
		/// </summary>
		/// <returns>A DomainClassInfo instance.</returns>
		protected override DomainClassInfo CreateDomainClassInfo()
		{
			// Field names must match the private field names; signalParam is registered as owned,
			// so it is treated as a child element.
			var info = base.CreateDomainClassInfo();
			info.AddPrimitiveScalarFieldInfo<ORDouble>("sampleTimeInterval", new PrimitiveScalarFieldGetter<ORDouble>(PrimitiveScalarFieldGetter_sampleTimeInterval), new PrimitiveScalarFieldSetter<ORDouble>(PrimitiveScalarFieldSetter_sampleTimeInterval));
			info.AddPrimitiveScalarFieldInfo<SDSignalForm>("signalForm", new PrimitiveScalarFieldGetter<SDSignalForm>(PrimitiveScalarFieldGetter_signalForm), new PrimitiveScalarFieldSetter<SDSignalForm>(PrimitiveScalarFieldSetter_signalForm));
			info.AddElementScalarFieldInfo<BaseSignal>("signalParam", new ElementScalarFieldGetter<BaseSignal>(ElementScalarFieldGetter_signalParam), new ElementScalarFieldSetter<BaseSignal>(ElementScalarFieldSetter_signalParam), BaseElement.OwnedEntitiesAttribute.ID);
			info.AddPrimitiveScalarFieldInfo<SDSignalType>("signalType", new PrimitiveScalarFieldGetter<SDSignalType>(PrimitiveScalarFieldGetter_signalType), new PrimitiveScalarFieldSetter<SDSignalType>(PrimitiveScalarFieldSetter_signalType));
			info.AddPrimitiveScalarFieldInfo<ORDouble>("startTime", new PrimitiveScalarFieldGetter<ORDouble>(PrimitiveScalarFieldGetter_startTime), new PrimitiveScalarFieldSetter<ORDouble>(PrimitiveScalarFieldSetter_startTime));
			info.AddPrimitiveScalarFieldInfo<ORDouble>("stopTime", new PrimitiveScalarFieldGetter<ORDouble>(PrimitiveScalarFieldGetter_stopTime), new PrimitiveScalarFieldSetter<ORDouble>(PrimitiveScalarFieldSetter_stopTime));
			return info;
		}

		private static ORDouble PrimitiveScalarFieldGetter_sampleTimeInterval(IBaseElement item)
		{
			return ((SignalGenerator)item).sampleTimeInterval;
		}
		private static void PrimitiveScalarFieldSetter_sampleTimeInterval(IBaseElement item, ORDouble value)
		{
			((SignalGenerator)item).sampleTimeInterval = value;
		}
		private static SDSignalForm PrimitiveScalarFieldGetter_signalForm(IBaseElement item)
		{
			return ((SignalGenerator)item).signalForm;
		}
		private static void PrimitiveScalarFieldSetter_signalForm(IBaseElement item, SDSignalForm value)
		{
			((SignalGenerator)item).signalForm = value;
		}
		private static BaseSignal ElementScalarFieldGetter_signalParam(IBaseElement item)
		{
			return ((SignalGenerator)item).signalParam;
		}
		private static void ElementScalarFieldSetter_signalParam(IBaseElement item, BaseSignal value)
		{
			((SignalGenerator)item).signalParam = value;
		}
		private static SDSignalType PrimitiveScalarFieldGetter_signalType(IBaseElement item)
		{
			return ((SignalGenerator)item).signalType;
		}
		private static void PrimitiveScalarFieldSetter_signalType(IBaseElement item, SDSignalType value)
		{
			((SignalGenerator)item).signalType = value;
		}
		private static ORDouble PrimitiveScalarFieldGetter_startTime(IBaseElement item)
		{
			return ((SignalGenerator)item).startTime;
		}
		private static void PrimitiveScalarFieldSetter_startTime(IBaseElement item, ORDouble value)
		{
			((SignalGenerator)item).startTime = value;
		}
		private static ORDouble PrimitiveScalarFieldGetter_stopTime(IBaseElement item)
		{
			return ((SignalGenerator)item).stopTime;
		}
		private static void PrimitiveScalarFieldSetter_stopTime(IBaseElement item, ORDouble value)
		{
			((SignalGenerator)item).stopTime = value;
		}

		/// <summary>
		/// Built on first use and shared by all instances. There is no locking, so two threads can
		/// each build an instance, and the last write wins.
		/// </summary>
		private static DomainClassInfo staticClassInfo;

		/// <summary>
		/// Gets the most-derived domain class information for this instance.
		/// </summary>
		protected override DomainClassInfo GetDomainClassInfo()
		{
			if (staticClassInfo == null)
				staticClassInfo = CreateDomainClassInfo();
			return staticClassInfo;
		}
		#endregion

		#region Enhanceable fields
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static ORDouble OpenAccessEnhancedGetsampleTimeInterval(SignalGenerator a)
		{
			// A field is read from the state manager only when the instance is managed and the
			// slot is not yet loaded; otherwise the in-memory value is returned.
			if (a.OpenAccessEnhancedFlags > 0)
			{
				StateManager b = a.OpenAccessEnhancedStateManager;
				if (b != null)
				{
					int c = 0 + OpenAccessEnhancedInheritedFieldCount;
					if (!b.isLoaded(a, c))
					{
						ORDouble d = (ORDouble) b.getObjectField(a, c, a.sampleTimeInterval);
						// The returned copy is detached from the state manager and its flags are
						// cleared, so that changes to it by the caller are not tracked as changes
						// to this entity.
						d.OpenAccessEnhancedReplaceStateManager(null);
						d.OpenAccessEnhancedReplaceStructFlags((short) 0);
						return d;
					}
				}
			}
			ORDouble e = a.sampleTimeInterval;
			e.OpenAccessEnhancedReplaceStateManager(null);
			e.OpenAccessEnhancedReplaceStructFlags((short) 0);
			return e;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsampleTimeInterval(SignalGenerator a, ORDouble b)
		{
			// With a state manager, the write goes through it so the change is tracked; the field
			// is not assigned directly in that case.
			if (a.OpenAccessEnhancedFlags != 0)
			{
				StateManager c = a.OpenAccessEnhancedStateManager;
				if (c != null)
				{
					c.setObjectField(a, 0 + OpenAccessEnhancedInheritedFieldCount, a.sampleTimeInterval, b);
					return;
				}
			}
			a.sampleTimeInterval = b;
			// Without a state manager, the new value is attached to this instance's manager, flags
			// and embedded slot (6) as it is stored.
			a.sampleTimeInterval.OpenAccessEnhancedReplaceStateManager(a.OpenAccessEnhancedStateManager);
			a.sampleTimeInterval.OpenAccessEnhancedReplaceStructFlags(a.OpenAccessEnhancedFlags);
			a.sampleTimeInterval.OpenAccessEnhancedInitEmbedded(6 + OpenAccessEnhancedInheritedFieldCount);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static SDSignalForm OpenAccessEnhancedGetsignalForm(SignalGenerator a)
		{
			if (a.OpenAccessEnhancedFlags > 0)
			{
				StateManager b = a.OpenAccessEnhancedStateManager;
				if (b != null)
				{
					int c = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!b.isLoaded(a, c))
					{
						// Enum fields are kept as int slots and cast back here.
						return (SDSignalForm) b.getIntField(a, c, (int) a.signalForm);
					}
				}
			}
			return a.signalForm;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsignalForm(SignalGenerator a, SDSignalForm b)
		{
			if (a.OpenAccessEnhancedFlags != 0)
			{
				StateManager c = a.OpenAccessEnhancedStateManager;
				if (c != null)
				{
					c.setIntField(a, 1 + OpenAccessEnhancedInheritedFieldCount, (int) a.signalForm, (int) b);
					return;
				}
			}
			a.signalForm = b;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static BaseSignal OpenAccessEnhancedGetsignalParam(SignalGenerator a)
		{
			// Unlike the primitive accessors, the reference field goes through the state manager
			// whenever one exists, whatever the flags are.
			StateManager b = a.OpenAccessEnhancedStateManager;
			if (b != null)
			{
				int c = 2 + OpenAccessEnhancedInheritedFieldCount;
				if (!b.isLoaded(a, c))
				{
					return (BaseSignal) b.getObjectField(a, c, a.signalParam);
				}
			}
			return a.signalParam;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsignalParam(SignalGenerator a, BaseSignal b)
		{
			StateManager c = a.OpenAccessEnhancedStateManager;
			if (c != null)
			{
				c.setObjectField(a, 2 + OpenAccessEnhancedInheritedFieldCount, a.signalParam, b);
				return;
			}
			a.signalParam = b;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static SDSignalType OpenAccessEnhancedGetsignalType(SignalGenerator a)
		{
			if (a.OpenAccessEnhancedFlags > 0)
			{
				StateManager b = a.OpenAccessEnhancedStateManager;
				if (b != null)
				{
					int c = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!b.isLoaded(a, c))
					{
						return (SDSignalType) b.getIntField(a, c, (int) a.signalType);
					}
				}
			}
			return a.signalType;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsignalType(SignalGenerator a, SDSignalType b)
		{
			if (a.OpenAccessEnhancedFlags != 0)
			{
				StateManager c = a.OpenAccessEnhancedStateManager;
				if (c != null)
				{
					c.setIntField(a, 3 + OpenAccessEnhancedInheritedFieldCount, (int) a.signalType, (int) b);
					return;
				}
			}
			a.signalType = b;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static ORDouble OpenAccessEnhancedGetstartTime(SignalGenerator a)
		{
			if (a.OpenAccessEnhancedFlags > 0)
			{
				StateManager b = a.OpenAccessEnhancedStateManager;
				if (b != null)
				{
					int c = 4 + OpenAccessEnhancedInheritedFieldCount;
					if (!b.isLoaded(a, c))
					{
						ORDouble d = (ORDouble) b.getObjectField(a, c, a.startTime);
						d.OpenAccessEnhancedReplaceStateManager(null);
						d.OpenAccessEnhancedReplaceStructFlags((short) 0);
						return d;
					}
				}
			}
			ORDouble e = a.startTime;
			e.OpenAccessEnhancedReplaceStateManager(null);
			e.OpenAccessEnhancedReplaceStructFlags((short) 0);
			return e;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetstartTime(SignalGenerator a, ORDouble b)
		{
			if (a.OpenAccessEnhancedFlags != 0)
			{
				StateManager c = a.OpenAccessEnhancedStateManager;
				if (c != null)
				{
					c.setObjectField(a, 4 + OpenAccessEnhancedInheritedFieldCount, a.startTime, b);
					return;
				}
			}
			a.startTime = b;
			a.startTime.OpenAccessEnhancedReplaceStateManager(a.OpenAccessEnhancedStateManager);
			a.startTime.OpenAccessEnhancedReplaceStructFlags(a.OpenAccessEnhancedFlags);
			a.startTime.OpenAccessEnhancedInitEmbedded(8 + OpenAccessEnhancedInheritedFieldCount);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static ORDouble OpenAccessEnhancedGetstopTime(SignalGenerator a)
		{
			if (a.OpenAccessEnhancedFlags > 0)
			{
				StateManager b = a.OpenAccessEnhancedStateManager;
				if (b != null)
				{
					int c = 5 + OpenAccessEnhancedInheritedFieldCount;
					if (!b.isLoaded(a, c))
					{
						ORDouble d = (ORDouble) b.getObjectField(a, c, a.stopTime);
						d.OpenAccessEnhancedReplaceStateManager(null);
						d.OpenAccessEnhancedReplaceStructFlags((short) 0);
						return d;
					}
				}
			}
			ORDouble e = a.stopTime;
			e.OpenAccessEnhancedReplaceStateManager(null);
			e.OpenAccessEnhancedReplaceStructFlags((short) 0);
			return e;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetstopTime(SignalGenerator a, ORDouble b)
		{
			if (a.OpenAccessEnhancedFlags != 0)
			{
				StateManager c = a.OpenAccessEnhancedStateManager;
				if (c != null)
				{
					c.setObjectField(a, 5 + OpenAccessEnhancedInheritedFieldCount, a.stopTime, b);
					return;
				}
			}
			a.stopTime = b;
			a.stopTime.OpenAccessEnhancedReplaceStateManager(a.OpenAccessEnhancedStateManager);
			a.stopTime.OpenAccessEnhancedReplaceStructFlags(a.OpenAccessEnhancedFlags);
			a.stopTime.OpenAccessEnhancedInitEmbedded(10 + OpenAccessEnhancedInheritedFieldCount);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int a)
		{
			// Cases 0 to 5 replace a whole field and cases 6 to 11 pass through to the embedded
			// ORDouble that owns the slot; any other index belongs to the base class.
			switch (a - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: 
				{
					SignalGenerator b = this;
					object c = base.OpenAccessEnhancedStateManager.replacingObjectField(this, a);
					// A null replacement leaves the existing value in place, because ORDouble
					// fields are never set to null here.
					if (c == null)
					{
						return;
					}
					// The new value must be wired to this instance's state manager, flags and
					// embedded base index (6), or later changes to it are not tracked.
					b.sampleTimeInterval = (ORDouble) c;
					sampleTimeInterval.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
					sampleTimeInterval.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
					sampleTimeInterval.OpenAccessEnhancedInitEmbedded(6 + OpenAccessEnhancedInheritedFieldCount);
					return;
				}
				case 1: 
				{
					signalForm = (SDSignalForm) base.OpenAccessEnhancedStateManager.replacingIntField(this, a);
					return;
				}
				case 2: 
				{
					signalParam = (BaseSignal) base.OpenAccessEnhancedStateManager.replacingObjectField(this, a);
					return;
				}
				case 3: 
				{
					signalType = (SDSignalType) base.OpenAccessEnhancedStateManager.replacingIntField(this, a);
					return;
				}
				case 4: 
				{
					SignalGenerator d = this;
					object c = base.OpenAccessEnhancedStateManager.replacingObjectField(this, a);
					if (c == null)
					{
						return;
					}
					d.startTime = (ORDouble) c;
					startTime.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
					startTime.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
					startTime.OpenAccessEnhancedInitEmbedded(8 + OpenAccessEnhancedInheritedFieldCount);
					return;
				}
				case 5: 
				{
					SignalGenerator b = this;
					object c = base.OpenAccessEnhancedStateManager.replacingObjectField(this, a);
					if (c == null)
					{
						return;
					}
					b.stopTime = (ORDouble) c;
					stopTime.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
					stopTime.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
					stopTime.OpenAccessEnhancedInitEmbedded(10 + OpenAccessEnhancedInheritedFieldCount);
					return;
				}
				// Slots 6 and 7 belong to the embedded sampleTimeInterval value, which handles
				// them itself.
				case 6: 
				case 7: 
				{
					sampleTimeInterval.OpenAccessEnhancedReplaceField(a);
					return;
				}
				// Slots 8 and 9 belong to the embedded startTime value.
				case 8: 
				case 9: 
				{
					startTime.OpenAccessEnhancedReplaceField(a);
					return;
				}
				// Slots 10 and 11 belong to the embedded stopTime value.
				case 10: 
				case 11: 
				{
					stopTime.OpenAccessEnhancedReplaceField(a);
					return;
				}
			}
			base.OpenAccessEnhancedReplaceField(a);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int a)
		{
			// Uses the same slot layout as OpenAccessEnhancedReplaceField; both switches must
			// change together.
			switch (a - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: 
				{
					base.OpenAccessEnhancedStateManager.providedObjectField(this, a, sampleTimeInterval);
					return;
				}
				case 1: 
				{
					base.OpenAccessEnhancedStateManager.providedIntField(this, a, (int) signalForm);
					return;
				}
				case 2: 
				{
					base.OpenAccessEnhancedStateManager.providedObjectField(this, a, signalParam);
					return;
				}
				case 3: 
				{
					base.OpenAccessEnhancedStateManager.providedIntField(this, a, (int) signalType);
					return;
				}
				case 4: 
				{
					base.OpenAccessEnhancedStateManager.providedObjectField(this, a, startTime);
					return;
				}
				case 5: 
				{
					base.OpenAccessEnhancedStateManager.providedObjectField(this, a, stopTime);
					return;
				}
				case 6: 
				case 7: 
				{
					sampleTimeInterval.OpenAccessEnhancedProvideField(a);
					return;
				}
				case 8: 
				case 9: 
				{
					startTime.OpenAccessEnhancedProvideField(a);
					return;
				}
				case 10: 
				case 11: 
				{
					stopTime.OpenAccessEnhancedProvideField(a);
					return;
				}
			}
			base.OpenAccessEnhancedProvideField(a);
		}
		/// <summary>
		/// No field of this class is copied through this hook.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedCopyField(int a)
		{
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		[EditorBrowsable(EditorBrowsableState.Never)]
		static SignalGenerator()
		{
			// Twelve slots: indices 0 to 5 are the six declared fields in the order registered
			// below, and 6 to 11 are two embedded slots for each of the three ORDouble fields.
			OpenAccessEnhancedSlotCount = 12;
			// All slot indices here are offsets past the base class's managed fields, so a field
			// added to SimulationBase shifts this class's absolute indices.
			OpenAccessEnhancedInheritedFieldCount = SimulationBase.OpenAccessEnhancedGetManagedFieldCount();
			// The FieldInfo array order fixes the slot index of each field and must match the
			// offsets 0 to 5 used by every accessor and switch in this class.
			PersistentClassesRegistry.RegisterType(typeof(SignalGenerator), new FieldInfo[] { typeof(SignalGenerator).GetField("sampleTimeInterval", BindingFlags.Instance | BindingFlags.NonPublic), typeof(SignalGenerator).GetField("signalForm", BindingFlags.Instance | BindingFlags.NonPublic), typeof(SignalGenerator).GetField("signalParam", BindingFlags.Instance | BindingFlags.NonPublic), typeof(SignalGenerator).GetField("signalType", BindingFlags.Instance | BindingFlags.NonPublic), typeof(SignalGenerator).GetField("startTime", BindingFlags.Instance | BindingFlags.NonPublic), typeof(SignalGenerator).GetField("stopTime", BindingFlags.Instance | BindingFlags.NonPublic) }, typeof(SimulationBase), new SignalGenerator());
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Each subclass builds its own offset on this total, so it must stay in step with
			// OpenAccessEnhancedSlotCount.
			return 12 + OpenAccessEnhancedInheritedFieldCount;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceStateManager(StateManager a)
		{
			// The base state manager is set first, because the embedded values below copy
			// OpenAccessEnhancedStateManager after that call.
			base.OpenAccessEnhancedReplaceStateManager(a);
			SignalGenerator b = this;
			// Embedded base indices 6, 8 and 10 place each ORDouble's two slots after the six
			// scalar fields.
			b.sampleTimeInterval.OpenAccessEnhancedInitEmbedded(6 + OpenAccessEnhancedInheritedFieldCount);
			b.sampleTimeInterval.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
			SignalGenerator c = this;
			c.startTime.OpenAccessEnhancedInitEmbedded(8 + OpenAccessEnhancedInheritedFieldCount);
			c.startTime.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
			SignalGenerator d = this;
			d.stopTime.OpenAccessEnhancedInitEmbedded(10 + OpenAccessEnhancedInheritedFieldCount);
			d.stopTime.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceFlags()
		{
			// Embedded ORDouble values keep their own copy of the flags and must be refreshed
			// whenever the owner's flags change.
			base.OpenAccessEnhancedReplaceFlags();
			sampleTimeInterval.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
			startTime.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
			stopTime.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
		}
		#endregion
	}
}
