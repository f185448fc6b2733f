/*
 * Persistent entity that stores the amplitude, bias and seed of a uniform random signal owned by a
 * SignalGenerator. Each public property setter calls a Try method, which calls a Check method;
 * only a passing check reaches the private Set method. The Set method writes the field and raises
 * a change update only when the value actually differs. Copies are made either as a new instance
 * through the copy-protocol constructor or by shallow update of an existing instance. A lazily
 * built static DomainClassInfo registers per-field getter and setter delegates that read and write
 * the raw fields without validation.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.Simulations.Exceptions;
using torneTec.SystemDesk.Entities.Simulations.Messages;
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.SystemDesk.Entities.Simulations.Signals
{
	[Serializable]
	[DomainClassInfo]
	[Persistent]
	public sealed class UniformRandomSignal : BaseSignal
	{
		/// <summary>
		/// Built on the first GetDomainClassInfo call and then shared by every instance of this
		/// class.
		/// </summary>
		private static DomainClassInfo staticClassInfo;

		public static UniformRandomSignal CreateNew(SignalGenerator owner)
		{
			return new UniformRandomSignal(owner);
		}

		/// <summary>
		/// Default amplitude is 10 and default bias is 0; the seed defaults to 0, which passes
		/// validation because only negative seeds are rejected.
		/// </summary>
		private ORDouble amplitude = 10;
		private ORDouble bias = 0;
		private int seed;

		#region Constructors

		[Obsolete("Only ORM purposes")]
		private UniformRandomSignal() { }

		private UniformRandomSignal(SignalGenerator owner) : base(owner) {}
		
		#endregion Constructors

		#region Standard Implementations that must be supported by all Domain Classes
		
		#region private Initialization/CopyProtocol Methods

		private UniformRandomSignal(UniformRandomSignal source, ICopyProtocol copyProtocol)
			: base(source, copyProtocol)
		{
			InitializePrimitivesForCopy(source);
		}

		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// If this instance was already copied under the same protocol, the existing copy is
			// returned, so one source maps to exactly one copy.
			if (copyProtocol.Contains(this)) return copyProtocol[this];

			var createdCopy = new UniformRandomSignal(this, copyProtocol);
			// The copy is initialized only after its base state and primitive fields have been set
			// by the constructor.
			createdCopy.InitializeByORMapper();
			return createdCopy;
		}

		private void InitializePrimitivesForCopy(UniformRandomSignal source)
		{
			amplitude = source.amplitude;
			bias = source.bias;
			seed = source.seed;
		}

		/// <summary>
		/// Overload of this method is used to copy entity domain data to another entity in shallow copy mode.
		/// We don't replace object in current model but changing its properties. 
		/// </summary>
		protected override void ShallowEntityUpdate(BaseElement sourceEntity)
		{
			// The source must be a UniformRandomSignal; the `as` cast yields null for any other
			// type, and the field copy then throws. Primitive fields are copied before the base
			// update runs.
			InitializePrimitivesForCopy(sourceEntity as UniformRandomSignal);
			base.ShallowEntityUpdate(sourceEntity);
		}
		#endregion
		
		#region properties
		[Category("Debug")]
		[UncheckedGetter]
		[PropertyChangedEvent]
		public double Amplitude
		{
			get { return amplitude; }
			set
			{
				// The property setter turns a failed result into an exception, whereas
				// TrySetAmplitude only returns the result.
				var result = TrySetAmplitude(value);
				EvaluateResultForException( result);
			}
		}

		private void SetAmplitude(double value)
		{
			// When the value is unchanged, no update is raised; NaN cannot reach this comparison
			// because validation rejects it.
			if (Amplitude != value)
			{
				amplitude = value;
				UpdateAfterPrimitiveChange("Amplitude", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}

		private static ElementCheckResult IsAmplitudeValidDoubleValue(double value)
		{
			// Only non-finite values fail, so zero and negative amplitudes are accepted; for
			// example, -5 passes but PositiveInfinity does not.
			if (double.IsInfinity(value) || double.IsNaN(value))
			{
				// The lambdas defer building the message and the exception until the caller
				// actually needs them.
				var result = new ElementCheckResult(() => new WaveFormSignalAmplitudeIsInvalidMessage(),
													() => new WaveFormSignalAmplitudeIsInvalidException());
				return result;
			}
			return ElementCheckResult.Empty;
		}

		public ElementCheckResult TrySetAmplitude(double value)
		{
			var result = CheckSetAmplitude(value);
			// The result is tested as a boolean here, so the field is written only when every
			// check passed.
			if (result) SetAmplitude(value);	
			return result;
		}

		public ElementCheckResult CheckSetAmplitude(double value)
		{
			// The writeability check runs first, and value validation runs only when it passes, so
			// a non-writeable element reports only that failure.
			ElementCheckResult result = CheckIsWriteable();
			if (result)
			{
				result &= IsAmplitudeValidDoubleValue(value);
			}
			return result;
		}

		[Category("Debug")]
		[PropertyChangedEvent]
		[UncheckedGetter]
		public double Bias
		{
			get { return bias; }
			set
			{
				var result = TrySetBias(value);
				EvaluateResultForException(result);
			}
		}

		private void SetBias(double value)
		{
			if (Bias != value)
			{
				bias = value;
				UpdateAfterPrimitiveChange("Bias", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}

		private static ElementCheckResult IsBiasValidDoubleValue(double value)
		{
			// Same rule as for amplitude: any finite value, including a negative bias, is
			// accepted.
			if (double.IsNaN(value) || double.IsInfinity(value))
			{
				var result = new ElementCheckResult(() => new WaveFormSignalBiasIsInvalidMessage(),
													() => new WaveFormSignalBiasIsInvalidException());
				return result;
			}
			return ElementCheckResult.Empty;
		}

		public ElementCheckResult TrySetBias(double value)
		{
			var result = CheckSetBias(value);
			if (result) SetBias(value);
			return result;
		}

		public ElementCheckResult CheckSetBias(double value)
		{
			ElementCheckResult result = CheckIsWriteable();
			if (result)
			{
				result &= IsBiasValidDoubleValue(value);
			}
			return result;
		}

		[Category("Debug")]
		[PropertyChangedEvent]
		[UncheckedGetter]
		public int Seed
		{
			get { return seed; }
			set
			{
				var result = TrySetSeed(value);
				EvaluateResultForException(result);
			}
		}

		private void SetSeed(int value)
		{
			if (seed != value)
			{
				seed = value;
				UpdateAfterPrimitiveChange("Seed", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}

		private static ElementCheckResult IsSeedValidInteger(int value)
		{
			// For example, -1 is rejected, while 0 and int.MaxValue are accepted.
			if (value < 0)
			{
				var result = new ElementCheckResult(() => new WaveFormSignalSeedIsInvalidMessage(),
													() => new WaveFormSignalSeedIsInvalidException());
				return result;
			}
			return ElementCheckResult.Empty;
		}

		public ElementCheckResult TrySetSeed(int value)
		{
			var result = CheckSetSeed(value);
			if (result) SetSeed(value);
			return result;
		}

		public ElementCheckResult CheckSetSeed(int value)
		{
			ElementCheckResult result = CheckIsWriteable();
			if (result)
			{
				result &= IsSeedValidInteger(value);
			}
			return result;
		}
		#endregion 

		#region override DomainClassInfo Code
		protected override DomainClassInfo CreateDomainClassInfo()
		{
			DomainClassInfo result = base.CreateDomainClassInfo();
			// The name strings match the private field names. The registered setters write the
			// fields directly, so they skip the Check methods and raise no change update.
			result.AddPrimitiveScalarFieldInfo("amplitude", PrimitiveScalarFieldGetter_amplitude, PrimitiveScalarFieldSetter_amplitude);
			result.AddPrimitiveScalarFieldInfo("bias", PrimitiveScalarFieldGetter_bias, PrimitiveScalarFieldSetter_bias);
			result.AddPrimitiveScalarFieldInfo("seed", PrimitiveScalarFieldGetter_seed, PrimitiveScalarFieldSetter_seed);
			return result;
		}
		// Readable properties
		private static ORDouble PrimitiveScalarFieldGetter_amplitude(IBaseElement item) { return ((UniformRandomSignal)item).amplitude; }
		private static ORDouble PrimitiveScalarFieldGetter_bias(IBaseElement item) { return ((UniformRandomSignal)item).bias; }
		private static int PrimitiveScalarFieldGetter_seed(IBaseElement item) { return ((UniformRandomSignal)item).seed; }

		// Writeable properties
		private static void PrimitiveScalarFieldSetter_amplitude(IBaseElement item, ORDouble value) { ((UniformRandomSignal)item).amplitude = value; }
		private static void PrimitiveScalarFieldSetter_bias(IBaseElement item, ORDouble value) { ((UniformRandomSignal)item).bias = value; }
		private static void PrimitiveScalarFieldSetter_seed(IBaseElement item, int value) { ((UniformRandomSignal)item).seed = value; }
		protected override DomainClassInfo GetDomainClassInfo()
		{
			if (staticClassInfo == null)
				staticClassInfo = CreateDomainClassInfo();
			return staticClassInfo;
		}
		#endregion

		#endregion
		}
}
