using System;
using System.ComponentModel;
using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.Communication.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using DomainClassInfo = torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo;

namespace torneTec.SystemDesk.Entities.Communication
{
	// ---------------------------------------------------------------------------
	// Type definitions
	// ---------------------------------------------------------------------------

	/// <summary>
	/// Defines the time in which the FlexRay communication cycle is transmitted using a flooding mechanism.
	/// </summary>
	[Serializable]
	[Telerik.OpenAccess.Persistent]
	[EntityFoundation.FoundationAttributes.DomainClassInfo]
	public sealed class CommunicationCycleRepetition : CommunicationCycle, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region Constructor
		/// <summary>
		/// Constructor for EntitySpaces.
		/// This constructor needs to be available for the correct processing.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		private CommunicationCycleRepetition()
			: base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CommunicationCycleRepetition"/> class.
		/// </summary>
		/// <param name="owner">Instance of the parent element.</param>
		public CommunicationCycleRepetition(AbsolutelyScheduledTiming owner)
			: base(owner)
		{
		}

		/// <summary>
		/// Initializes a new instance of the owner by a source instance. Needed for deep copying.
		/// </summary>
		/// <param name="source">Source instance.</param>
		/// <param name="copyProtocol">Copy protocol for tracking already copied instances.</param>
		private CommunicationCycleRepetition(CommunicationCycleRepetition source, ICopyProtocol copyProtocol)
			: base(source, copyProtocol)
		{
			// The base constructor runs first, so the inherited state is in place before the two
			// primitive fields are copied from the source.
			this.InitializePrimitivesForCopy(source);
		}
		#endregion Constructors

		#region Methods
		/// <summary>
		/// Gets or sets the base cycle. May be between 0 and 63.
		/// </summary>
		/// <value>The base cycle.</value>
		/// <exception cref="FrCycleInvalidException">The value is outside the range [0;63].</exception>
		[Telerik.OpenAccess.FieldAlias("baseCycle")]
		[Category("Debug")]
		[UncheckedGetter, PropertyChangedEvent]
		public int BaseCycle
		{
			get
			{
				return OpenAccessEnhancedGetbaseCycle(this);
			}

			set
			{
				// TrySetBaseCycle stores the value only when every check passes;
				// EvaluateResultForException then turns a failed result into an exception, so a
				// rejected value leaves the field unchanged.
				ElementCheckResult checkResult = this.TrySetBaseCycle(value);
				EvaluateResultForException(checkResult);
			}
		}

		/// <summary>
		/// Sets the value of the property <see cref="BaseCycle" /> and reports the change with <see cref="SynchronizationRelevanceKind.DontUpdateCounter" />.
		/// </summary>
		/// <param name="value">Value of <see cref="BaseCycle" />.</param>
		private void SetBaseCycle(int value)
		{
			// Writing an equal value is skipped, so neither the persistence layer nor the change
			// notification fires for a no-op assignment.
			if (OpenAccessEnhancedGetbaseCycle(this) != value)
			{
				OpenAccessEnhancedSetbaseCycle(this, value);
				// The change is reported only after the field is written, so listeners read the
				// new value.
				this.UpdateAfterPrimitiveChange("BaseCycle", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}

		/// <summary>
		/// Tries the set <see cref="BaseCycle" /> and returns an object that holds the result of the activity.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <returns>
		/// Result of the specific check operation.
		/// </returns>
		public ElementCheckResult TrySetBaseCycle(int value)
		{
			ElementCheckResult checkResult = this.CheckSetBaseCycle(value);

			// The explicit bool conversion of the check result decides whether the value is
			// stored; the result is returned either way so callers can inspect failures without
			// catching exceptions.
			if ((bool)checkResult)
			{
				this.SetBaseCycle(value);
			}

			return checkResult;
		}

		/// <summary>
		/// Checks <see cref="BaseCycle" /> and returns an object that holds the result of the activity.
		/// </summary>
		/// <param name="value">The given value.</param>
		/// <returns>
		/// Result of the specific check.
		/// </returns>
		public ElementCheckResult CheckSetBaseCycle(int value)
		{
			// Write protection is checked first; the combined result carries that failure even
			// when the range check would also fail.
			ElementCheckResult checkResult = this.CheckIsWriteable();

			checkResult = checkResult && this.IsBaseCycleValid(value);

			return checkResult;
		}

		#region Check 'BaseCycle'

		/// <summary>
		/// Checks if the <see cref="BaseCycle" /> is valid.
		/// </summary>
		/// <param name="value">Specified value.</param>
		/// <returns>Result of the specific check.</returns>
		private ElementCheckResult IsBaseCycleValid(int value)
		{
			// Both ends are inclusive: 0 and 63 pass, -1 and 64 fail, giving 64 allowed values.
			if ((value < 0) || (value > 63))
			{
				// The message and exception are built lazily through delegates, so nothing is
				// allocated unless the result is reported or thrown.
				return new ElementCheckResult(() => new FrCycleInvalidMessage(value), () => new FrCycleInvalidException(new FrCycleInvalidMessage(value)));
			}

			return ElementCheckResult.Empty;
		}
		#endregion

		/// <summary>
		/// Gets or sets the cycle repetition.
		/// </summary>
		/// <value>The cycle repetition.</value>
		/// <exception cref="FrElementNotWriteableException">Element is not writeable.</exception>
		[UncheckedGetter, PropertyChangedEvent, Category("Debug")]
		[Telerik.OpenAccess.FieldAlias("cycleRepetition")]
		public CycleRepetitionType CycleRepetition
		{
			get
			{
				return OpenAccessEnhancedGetcycleRepetition(this);
			}

			set
			{
				ElementCheckResult checkResult = this.TrySetCycleRepetition(value);
				EvaluateResultForException(checkResult);
			}
		}

		/// <summary>
		/// Sets the value of the property <see cref="CycleRepetition" /> and reports the change with <see cref="SynchronizationRelevanceKind.DontUpdateCounter" />.
		/// </summary>
		/// <param name="value">Value of <see cref="CycleRepetition" />.</param>
		private void SetCycleRepetition(CycleRepetitionType value)
		{
			if (OpenAccessEnhancedGetcycleRepetition(this) != value)
			{
				OpenAccessEnhancedSetcycleRepetition(this, value);
				this.UpdateAfterPrimitiveChange("CycleRepetition", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}

		/// <summary>
		/// Tries the set <see cref="CycleRepetition" /> and returns an object that holds the result of the activity.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <returns>
		/// Result of the specific check operation.
		/// </returns>
		public ElementCheckResult TrySetCycleRepetition(CycleRepetitionType value)
		{
			ElementCheckResult checkResult = this.CheckSetCycleRepetition(value);

			if ((bool)checkResult)
			{
				this.SetCycleRepetition(value);
			}

			return checkResult;
		}

		/// <summary>
		/// Checks <see cref="CycleRepetition" /> and returns an object that holds the result of the activity.
		/// </summary>
		/// <param name="value">The given value.</param>
		/// <returns>
		/// Result of the specific check.
		/// </returns>
		public ElementCheckResult CheckSetCycleRepetition(CycleRepetitionType value)
		{
			// Only write protection is checked here; any CycleRepetitionType value, including one
			// not named in the enum, is accepted.
			return this.CheckIsWriteable();
		}

		#region Deep-Copy

		/// <summary>
		/// Copy an instance of the system.
		/// </summary>
		/// <param name="copyProtocol">Copy protocol for tracking already copied entities.</param>
		/// <returns>A deep copy of the object.</returns>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// Returning the copy already recorded in the protocol keeps shared or cyclic
			// references pointing at one copy instead of duplicating the entity.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}

			var myCopy = new CommunicationCycleRepetition(this, copyProtocol);
			myCopy.InitializeByORMapper();
			return myCopy;
		}

		/// <summary>
		/// Initializes all primitive fields for copy.
		/// </summary>
		/// <param name="source">The source.</param>
		private void InitializePrimitivesForCopy(CommunicationCycleRepetition source)
		{
			// Copying goes through the enhanced setters rather than the properties, so no
			// write-protection or 0 to 63 check runs and no change is reported; a copy keeps
			// whatever value the source holds.
			OpenAccessEnhancedSetbaseCycle(this, OpenAccessEnhancedGetbaseCycle(source));
			OpenAccessEnhancedSetcycleRepetition(this, OpenAccessEnhancedGetcycleRepetition(source));
		}

		/// <summary>
		/// Does a shallow copy (without <see cref="CompositionSemantic" /> elements) from a source entity to the target entity.
		/// </summary>
		/// <param name="sourceEntity">Source entity.</param>
		protected override void ShallowEntityUpdate(BaseElement sourceEntity)
		{
			// Primitives are copied before the base update runs, so the base class sees this
			// entity's own fields already taken over from the source.
			this.InitializePrimitivesForCopy((CommunicationCycleRepetition)sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}
		#endregion Deep-Copy

		#region EntityFoundation
		#region DomainClassInfo

		/// <summary>
		/// Create the domain class information.
		/// </summary>
		/// <returns>Instance of <see cref="DomainClassInfo"/>.</returns>
		protected override DomainClassInfo CreateDomainClassInfo()
		{
			var primitive = base.CreateDomainClassInfo();
			primitive.AddPrimitiveScalarFieldInfo("baseCycle", PrimitiveScalarFieldGetter_baseCycle, PrimitiveScalarFieldSetter_baseCycle);
			primitive.AddPrimitiveScalarFieldInfo("cycleRepetition", PrimitiveScalarFieldGetter_cycleRepetition, PrimitiveScalarFieldSetter_cycleRepetition);

			return primitive;
		}

		/// <summary>
		/// The primitive scalar field getter(Generated code for OR mapping).
		/// </summary>
		/// <param name="item">Item</param>
		/// <returns>The int property.</returns>
		private static int PrimitiveScalarFieldGetter_baseCycle(IBaseElement item)
		{
			return OpenAccessEnhancedGetbaseCycle((CommunicationCycleRepetition)item);
		}

		/// <summary>
		/// The primitive scalar field setter(Generated code for OR mapping).
		/// </summary>
		/// <param name="item">Item</param>
		/// <param name="value">The value.</param>
		private static void PrimitiveScalarFieldSetter_baseCycle(IBaseElement item, int value)
		{
			OpenAccessEnhancedSetbaseCycle((CommunicationCycleRepetition)item, value);
		}

		/// <summary>
		/// The primitive scalar field getter(Generated code for OR mapping).
		/// </summary>
		/// <param name="item">Item</param>
		/// <returns>The CycleRepetitionType property.</returns>
		private static CycleRepetitionType PrimitiveScalarFieldGetter_cycleRepetition(IBaseElement item)
		{
			return OpenAccessEnhancedGetcycleRepetition((CommunicationCycleRepetition)item);
		}

		/// <summary>
		/// The primitive scalar field setter(Generated code for OR mapping).
		/// </summary>
		/// <param name="item">Item</param>
		/// <param name="value">The value.</param>
		private static void PrimitiveScalarFieldSetter_cycleRepetition(IBaseElement item, CycleRepetitionType value)
		{
			OpenAccessEnhancedSetcycleRepetition((CommunicationCycleRepetition)item, value);
		}

		/// <summary>
		/// Built once per type and shared by all instances; the null test is not locked, so two
		/// threads may each build it, the last write winning.
		/// </summary>
		private static DomainClassInfo staticClassInfo;
		protected override DomainClassInfo GetDomainClassInfo()
		{
			if (staticClassInfo == null)
			{
				staticClassInfo = this.CreateDomainClassInfo();
			}
			return staticClassInfo;
		}
        #endregion DomainClassInfo
        #endregion EntityFoundation
        #endregion Methods

        #region Fields

        /// <summary>
        /// Base cycle.
        /// </summary>
        private int baseCycle;

        /// <summary>
        /// Defines the time in which the FlexRay communication cycle is transmitted using a flooding mechanism.
        /// </summary>
        private CycleRepetitionType cycleRepetition;
        #endregion Fields

        // ---------------------------------------------------------------------------
        // Type definitions OpenAccessEnhanced
        // ---------------------------------------------------------------------------

        #region OpenAccessEnhanced
        #pragma warning disable 1591

        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        private static readonly int OpenAccessEnhancedSlotCount;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetbaseCycle(CommunicationCycleRepetition instance)
        {
            // The state manager is consulted only for flagged instances with a manager and a field
            // not yet loaded; otherwise the in-memory field is returned directly.
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Field numbers are offsets past the fields of CommunicationCycle: baseCycle
                    // is slot 0 and cycleRepetition slot 1 after the inherited count.
                    int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, fieldNumber))
                    {
                        return stateManager.getIntField(instance, fieldNumber, instance.baseCycle);
                    }
                }
            }
            return instance.baseCycle;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetbaseCycle(CommunicationCycleRepetition instance, int value)
        {
            // When managed, the state manager receives both the old and new value and the field is
            // left to it; only unmanaged instances write the field directly.
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.setIntField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.baseCycle, value);
                    return;
                }
            }
            instance.baseCycle = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.Communication.CycleRepetitionType OpenAccessEnhancedGetcycleRepetition(CommunicationCycleRepetition instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, fieldNumber))
                    {
                        // The enum is stored as an int, so it is cast to int for the manager and
                        // back on read.
                        return ((torneTec.SystemDesk.Entities.Communication.CycleRepetitionType)stateManager.getIntField(instance, fieldNumber, ((int)(instance.cycleRepetition))));
                    }
                }
            }
            return instance.cycleRepetition;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcycleRepetition(CommunicationCycleRepetition instance, torneTec.SystemDesk.Entities.Communication.CycleRepetitionType value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.setIntField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, ((int)(instance.cycleRepetition)), ((int)(value)));
                    return;
                }
            }
            instance.cycleRepetition = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int index)
        {
            // Indices below the inherited count, or beyond this class's two slots, fall through to
            // the base class.
            switch (index - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: this.baseCycle = this.OpenAccessEnhancedStateManager.replacingIntField(this, index); break;
                case 1: this.cycleRepetition = ((torneTec.SystemDesk.Entities.Communication.CycleRepetitionType)(this.OpenAccessEnhancedStateManager.replacingIntField(this, index))); break;
                default: base.OpenAccessEnhancedReplaceField(index); break;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int index)
        {
            switch (index - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: this.OpenAccessEnhancedStateManager.providedIntField(this, index, this.baseCycle); break;
                case 1: this.OpenAccessEnhancedStateManager.providedIntField(this, index, (int)(this.cycleRepetition)); break;
                default: base.OpenAccessEnhancedProvideField(index); break;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int index)
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static CommunicationCycleRepetition()
        {
            OpenAccessEnhancedSlotCount = 2;
            // This count fixes the slot numbers used by every accessor here, so it must be set
            // before the fields are registered.
            OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.Communication.CommunicationCycle.OpenAccessEnhancedGetManagedFieldCount();
            // The order in this array must match slots 0 and 1 used by the accessors and the
            // switch statements.
            System.Reflection.FieldInfo[] fields = new System.Reflection.FieldInfo[2];
            fields[0] = typeof(CommunicationCycleRepetition).GetField("baseCycle", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            fields[1] = typeof(CommunicationCycleRepetition).GetField("cycleRepetition", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

            Type baseType = typeof(torneTec.SystemDesk.Entities.Communication.CommunicationCycle);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(CommunicationCycleRepetition), fields, baseType, new CommunicationCycleRepetition());
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Subclass slot numbering would start after these two plus the inherited fields.
            return 2 + OpenAccessEnhancedInheritedFieldCount;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, object objectId)
        {
            // The parameterless constructor is used so that no owner is attached before the state
            // manager takes over the instance.
            CommunicationCycleRepetition instance = new CommunicationCycleRepetition();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            CommunicationCycleRepetition instance = new CommunicationCycleRepetition();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            CommunicationCycleRepetition clone = (CommunicationCycleRepetition)base.OpenAccessEnhancedMemberwiseClone();
            return clone;
        }

        #pragma warning restore 1591
        #endregion
    }
}
