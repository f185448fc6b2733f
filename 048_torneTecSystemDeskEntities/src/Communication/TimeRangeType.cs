using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using Telerik.OpenAccess;
namespace torneTec.SystemDesk.Entities.Communication
{
	/// <summary>
	/// Defines the time range type of the package <see cref="Communication" />.
	/// </summary>
	[Serializable]
	[EntityFoundation.FoundationAttributes.DomainClassInfo]
	[Persistent]
	public sealed class TimeRangeType : BaseElement
	{
		#region FIELDS

		/// <summary>
		/// Defines the backing-store for the <see cref="Tolerance"/> property.
		/// </summary>
		[OwnedEntities]
		private TimeRangeTypeTolerance tolerance;

		private static DomainClassInfo staticClassInfo;

		/// <summary>
		/// Defines the backing-store for the <see cref="Value"/> property.
		/// </summary>
		private ORDouble value = (ORDouble)0d;

		#endregion FIELDS


		#region CONSTRUCTORS

		/// <summary>
		/// Initializes a new instance of the <see cref="TimeRangeType"/> class.
		/// </summary>
		/// <remarks>
		/// The constructor is visible to ORM purposes only.
		/// </remarks>
		[Obsolete("Only ORM purposes")]
		private TimeRangeType() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TimeRangeType"/> class by using a <see cref="CyclicTiming"/> owner.
		/// </summary>
		/// <param name="owner">
		/// The owner of the <see cref="TimeRangeType"/>.
		/// </param>
		public TimeRangeType(CyclicTiming owner)
			: base (owner)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TimeRangeType"/> class by using a <see cref="EventControlledTiming"/> owner.
		/// </summary>
		/// <param name="owner">
		/// The owner of the <see cref="TimeRangeType"/>.
		/// </param>
		public TimeRangeType(EventControlledTiming owner)
			: base (owner)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TimeRangeType"/> class by using a copy protocol and a source.
		/// </summary>
		/// <param name="source">
		/// The source of the <see cref="TimeRangeType"/>.
		/// </param>
		/// <param name="copyProtocol">
		/// The copy protocol of the <see cref="TimeRangeType"/>.
		/// </param>
		private TimeRangeType(TimeRangeType source, ICopyProtocol copyProtocol)
			: base(source, copyProtocol)
		{
			// The tolerance is copied through the same copy protocol as this element, so a
			// tolerance already copied elsewhere in the same operation is reused instead of being
			// duplicated.
			if (source.tolerance != null)
			{
				this.tolerance = source.tolerance.DeepCopy(copyProtocol) as TimeRangeTypeTolerance;
			}
			else
			{
				// A source without a tolerance gives a copy without one. The copy never shares the
				// source's tolerance instance.
				this.tolerance = null;
			}
			this.InitializePrimitivesForCopy(source);
			// This runs only after the tolerance field holds its copy, so the copied tolerance can
			// be attached to this element as its owner.
			UpdateOwnerAfterCopy(this.tolerance);
		}

		#endregion CONSTRUCTORS

		protected override bool DeletePropertyChild(BaseElement child)
		{
			// The casts to object force a reference comparison, so only the exact owned instance
			// is cleared. Any other child is passed on to the base class.
			if ((object)child == (object)this.tolerance)
			{
				this.tolerance = null;
				return true;
			}
			return base.DeletePropertyChild(child);
		}

		#region PROPERTIES

		/// <summary>
		/// Gets or sets the value of the property <see cref="Value"/> on <see cref="TimeRangeType"/> instances.
		/// </summary>
		/// <value>
		/// <para>
		/// The value of the property <see cref="Value"/> on <see cref="TimeRangeType"/> instances.
		/// </para>
		/// <para>
		/// The property <see cref="Value"/> needs primitive type.
		/// </para>
		/// </value>
		[EntityFoundation.FoundationAttributes.PropertyChangedEvent]
		[FieldAlias("value")]
		[System.ComponentModel.Category("Debug")]
		[UncheckedGetter]
		public double Value
		{
			get
			{
				return (double)this.value;
			}

			set
			{
				// The property setter turns a failed check into an exception through the
				// evaluation call. Callers that want no exception use TrySetValue.
				ElementCheckResult checkResult = TrySetValue(value);
				EvaluateResultForException(checkResult);
			}
		}
		#endregion PROPERTIES



		/// <summary>
		/// Try sets the value of the property <see cref="Value" />. The property <see cref="Value" /> needs primitive type.
		/// </summary>
		public ElementCheckResult TrySetValue(double value)
		{
			ElementCheckResult checkResult = CheckSetValue(value);
			if (checkResult)
			{
				SetValue(value);
			}
			return checkResult;
		}

		/// <summary>
		/// Checks if the property <see cref="Value" /> may be set by calling <see cref="TrySetValue" />. The property <see cref="Value" /> needs primitive type.
		/// </summary>
		/// <returns>Returns empty check result, if the property can be set. Otherwise returns a check result with error code.</returns>
		public ElementCheckResult CheckSetValue(double value)
		{
			ElementCheckResult checkResult = CheckIsWriteable();
			// The validity check is only combined with the writability result, so a read-only
			// element is rejected whatever the value.
			checkResult = checkResult && IsValueValid(value);
			return checkResult;
		}

		private void SetValue(double value)
		{
			// Setting an equal value changes nothing and raises no change update.
			if (this.value != (ORDouble)value)
			{
				this.value = (ORDouble)value;
				// A change of this value is reported without updating the synchronization counter.
				UpdateAfterPrimitiveChange("Value", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}

		/// <summary>
		/// Every double is accepted here, so writability is the only check that can fail.
		/// </summary>
		private ElementCheckResult IsValueValid(double value)
		{
			return ElementCheckResult.Empty;
		}

		#region PROPERTIES

		/// <summary>
		/// Gets or sets the value of the property <see cref="Tolerance"/> on <see cref="TimeRangeType"/> instances. 
		/// </summary>
		/// <value>
		/// <para>
		/// The value of the property <see cref="Tolerance"/> on <see cref="TimeRangeType"/> instances.
		/// </para>
		/// <para>
		/// The property <see cref="Tolerance"/> needs element type.
		/// </para>
		/// </value>
		[System.ComponentModel.Category("Debug")]
		[FieldAlias("tolerance")]
		[EntityFoundation.FoundationAttributes.PropertyChangedEvent]
		[UncheckedGetter]
		public TimeRangeTypeTolerance Tolerance
		{
			get
			{
				return this.tolerance;
			}

			set
			{
				ElementCheckResult checkResult = TrySetTolerance(value);
				EvaluateResultForException(checkResult);
			}
		}
		#endregion PROPERTIES



		/// <summary>
		/// Try sets the value of the property <see cref="Tolerance" />. The property <see cref="Tolerance" /> needs element type.
		/// </summary>
		public ElementCheckResult TrySetTolerance(TimeRangeTypeTolerance value)
		{
			ElementCheckResult checkResult = CheckSetTolerance(value);
			if (checkResult)
			{
				SetTolerance(value);
			}
			return checkResult;
		}

		/// <summary>
		/// Checks if the property <see cref="Tolerance" /> may be set by calling <see cref="TrySetTolerance" />. The property <see cref="Tolerance" /> needs element type.
		/// </summary>
		/// <returns>Returns empty check result, if the property can be set. Otherwise returns a check result with error code.</returns>
		public ElementCheckResult CheckSetTolerance(TimeRangeTypeTolerance value)
		{
			// Any tolerance, including null, is accepted when the element is writeable.
			ElementCheckResult checkResult = CheckIsWriteable();
			return checkResult;
		}

		private void SetTolerance(TimeRangeTypeTolerance value)
		{
			// References are compared, so assigning the same instance does nothing. Both the old
			// and the new tolerance are passed on so that the change can be recorded for each of
			// them.
			if ((object)this.tolerance != (object)value)
			{
				BaseElement newTolerance = value;
				BaseElement oldTolerance = this.tolerance;
				this.tolerance = value;
				UpdateAfterPropertyChange(oldTolerance, newTolerance, "Tolerance");
			}
		}
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// A second request for the same element in one copy operation returns the copy made
			// first. This keeps shared references shared and stops endless copying when elements
			// refer to each other.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			else
			{
				TimeRangeType copiedEntity = new TimeRangeType(this, copyProtocol);
				// The ORM initialization runs only after the copy constructor has filled the
				// fields.
				copiedEntity.InitializeByORMapper();
				return copiedEntity;
			}
		}

		private void InitializePrimitivesForCopy(TimeRangeType source)
		{
			this.value = source.value;
		}

		/// <summary>
		/// Updates the primitive values of this <see cref="TimeRangeType"/> from the source entity.
		/// </summary>
		protected override void ShallowEntityUpdate(BaseElement sourceEntity)
		{
			// Only the primitive value is taken from the source here. The owned tolerance is not
			// touched by this update. The cast throws if the source is of another type.
			this.InitializePrimitivesForCopy((TimeRangeType)sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}

		#region CLASSINFOMETHODS

		/// <summary>
		/// Creates the lazy class info instance.
		/// </summary>
		/// <returns>
		/// The created instance.
		/// </returns>
		protected override DomainClassInfo CreateDomainClassInfo()
		{
			DomainClassInfo classInfo = base.CreateDomainClassInfo();
			// The field names given here match the field aliases on the properties.
			classInfo.AddPrimitiveScalarFieldInfo<ORDouble>("value", new PrimitiveScalarFieldGetter<ORDouble>(PrimitiveScalarFieldGetter_value), new PrimitiveScalarFieldSetter<ORDouble>(PrimitiveScalarFieldSetter_value));
			// The tolerance is registered with the owned-entities ID, the same as the attribute on
			// its field.
			classInfo.AddElementScalarFieldInfo<TimeRangeTypeTolerance>("tolerance", new ElementScalarFieldGetter<TimeRangeTypeTolerance>(ElementScalarFieldGetter_tolerance), new ElementScalarFieldSetter<TimeRangeTypeTolerance>(ElementScalarFieldSetter_tolerance), OwnedEntitiesAttribute.ID);
			return classInfo;
		}

		private static ORDouble PrimitiveScalarFieldGetter_value(IBaseElement item)
		{
			return ((TimeRangeType)(item)).value;
		}

		/// <summary>
		/// This writes the field directly, without the writability check and without a change
		/// update.
		/// </summary>
		private static void PrimitiveScalarFieldSetter_value(IBaseElement item, ORDouble value)
		{
			((TimeRangeType)(item)).value = value;
		}

		private static TimeRangeTypeTolerance ElementScalarFieldGetter_tolerance(IBaseElement item)
		{
			return ((TimeRangeType)(item)).tolerance;
		}

		/// <summary>
		/// This assigns the field directly, without the writability check and without a change
		/// update.
		/// </summary>
		private static void ElementScalarFieldSetter_tolerance(IBaseElement item, TimeRangeTypeTolerance value)
		{
			((TimeRangeType)(item)).tolerance = value;
		}

		/// <summary>
		/// The method provides the lazy-created instance of the <see cref="DomainClassInfo" />.
		/// </summary>
		/// <returns>
		/// The lazy-created instance of the <see cref="DomainClassInfo" />.
		/// </returns>
		protected override DomainClassInfo GetDomainClassInfo()
		{
			// The class info is created on the first call and then shared by all instances of this
			// class.
			if (staticClassInfo == null)
			{
				staticClassInfo = CreateDomainClassInfo();
			}
			return staticClassInfo;
		}

		#endregion CLASSINFOMETHODS

	}
}
