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
    /// Defines the time in which the FlexRay communication cycle is transmitted when it matches the configurable Cycle Counter field value.
    /// </summary>
    [Serializable]
    [Telerik.OpenAccess.Persistent]
    [EntityFoundation.FoundationAttributes.DomainClassInfo]
    public sealed class CommunicationCycleCounter : CommunicationCycle, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        #region Constructors
        /// <summary>
        /// Constructor for EntitySpaces.
        /// This constructor needs to be available for the correct processing.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private CommunicationCycleCounter()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CommunicationCycleCounter"/> class.
        /// </summary>
        /// <param name="owner">Instance of the parent element.</param>
        public CommunicationCycleCounter(AbsolutelyScheduledTiming owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the owner by a source instance. Needed for deep copying.
        /// </summary>
        /// <param name="source">Source instance.</param>
        /// <param name="copyProtocol">Copy protocol for tracking already copied instances.</param>
        private CommunicationCycleCounter(CommunicationCycleCounter source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // The base constructor runs first, then the cycle counter is copied straight from the
            // source.
            this.InitializePrimitivesForCopy(source);
        }
        #endregion Constructors

        #region Methods
        /// <summary>
        /// Gets or sets the cycle counter. May be between 0 and 63.
        /// </summary>
        /// <value>The cycle value.</value>
        /// <exception cref="FrCycleInvalidException">The value is outside the range [0;63].</exception>
        [Telerik.OpenAccess.FieldAlias("cycleCounter")]
        [Category("Debug")]
        [UncheckedGetter, PropertyChangedEvent]
        public int CycleCounter
        {
            get
            {
                return OpenAccessEnhancedGetcycleCounter(this);
            }

            set
            {
                // A failed check leaves the stored counter unchanged; EvaluateResultForException
                // then raises the failure as an exception.
                ElementCheckResult checkResult = this.TrySetCycleCounter(value);
                EvaluateResultForException(checkResult);
            }
        }

        /// <summary>
        /// Sets the value of the property <see cref="CycleCounter" /> and reports the change with <see cref="SynchronizationRelevanceKind.DontUpdateCounter" />.
        /// </summary>
        /// <param name="value">Value of <see cref="CycleCounter" />.</param>
        private void SetCycleCounter(int value)
        {
            // An equal value is not rewritten, so no persistence write or change notification
            // happens for it.
            if (OpenAccessEnhancedGetcycleCounter(this) != value)
            {
                OpenAccessEnhancedSetcycleCounter(this, value);
                this.UpdateAfterPrimitiveChange("CycleCounter", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Tries the set <see cref="CycleCounter" /> and returns an object that holds the result of the activity.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>
        /// Result of the specific check operation.
        /// </returns>
        public ElementCheckResult TrySetCycleCounter(int value)
        {
            ElementCheckResult checkResult = this.CheckSetCycleCounter(value);

            if ((bool)checkResult)
            {
                this.SetCycleCounter(value);
            }

            return checkResult;
        }

        /// <summary>
        /// Checks <see cref="CycleCounter" /> and returns an object that holds the result of the activity.
        /// </summary>
        /// <param name="value">The given value.</param>
        /// <returns>
        /// Result of the specific check.
        /// </returns>
        public ElementCheckResult CheckSetCycleCounter(int value)
        {
            // Write protection is checked before the range; a protected element reports that
            // failure first.
            ElementCheckResult checkResult = this.CheckIsWriteable();

            checkResult = checkResult && this.IsCycleCounterValid(value);

            return checkResult;
        }

		#region Check 'CycleCounter'
		/// <summary>
		/// Checks if the <see cref="CycleCounter" /> is valid.
		/// </summary>
		/// <param name="value">Specified value.</param>
		/// <returns>Result of the specific check.</returns>
		private ElementCheckResult IsCycleCounterValid(int value)
		{
			// Inclusive range: 0 and 63 are accepted, -1 and 64 rejected.
			if ((value < 0) || (value > 63))
			{
				return new ElementCheckResult(() => new FrCycleInvalidMessage(value), () => new FrCycleInvalidException(new FrCycleInvalidMessage(value)));
			}

			return ElementCheckResult.Empty;
		}
		#endregion

		#region Deep-Copy

		/// <summary>
		/// Copy an instance of the system.
		/// </summary>
		/// <param name="copyProtocol">Copy protocol for tracking already copied entities.</param>
		/// <returns>A deep copy of the object.</returns>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// A protocol hit returns the existing copy, so an entity reached twice during one deep
			// copy is copied only once.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}

			var myCopy = new CommunicationCycleCounter(this, copyProtocol);
			myCopy.InitializeByORMapper();
			return myCopy;
		}

        /// <summary>
        /// Initializes all primitive fields for copy.
        /// </summary>
        /// <param name="source">The source.</param>
        private void InitializePrimitivesForCopy(CommunicationCycleCounter source)
        {
            // The enhanced setter bypasses the write-protection and 0 to 63 checks and raises no
            // change notification, so the copy takes the source value as is.
            OpenAccessEnhancedSetcycleCounter(this, OpenAccessEnhancedGetcycleCounter(source));
        }

        /// <summary>
        /// Does a shallow copy (without <see cref="CompositionSemantic" /> elements) from a source entity to the target entity.
        /// </summary>
        /// <param name="sourceEntity">Source entity.</param>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // The counter is copied before the base update so the base class works on an entity
            // whose own field already matches the source.
            this.InitializePrimitivesForCopy((CommunicationCycleCounter)sourceEntity);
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
            primitive.AddPrimitiveScalarFieldInfo("cycleCounter", PrimitiveScalarFieldGetter_cycleCounter, PrimitiveScalarFieldSetter_cycleCounter);

            return primitive;
        }

        /// <summary>
        /// The primitive scalar field getter(Generated code for OR mapping).
        /// </summary>
        /// <param name="item">Item</param>
        /// <returns>The int property.</returns>
        private static int PrimitiveScalarFieldGetter_cycleCounter(IBaseElement item)
        {
            return OpenAccessEnhancedGetcycleCounter((CommunicationCycleCounter)item);
        }

        /// <summary>
        /// The primitive scalar field setter(Generated code for OR mapping).
        /// </summary>
        /// <param name="item">Item</param>
        /// <param name="value">The value.</param>
        private static void PrimitiveScalarFieldSetter_cycleCounter(IBaseElement item, int value)
        {
            OpenAccessEnhancedSetcycleCounter((CommunicationCycleCounter)item, value);
        }

        /// <summary>
        /// Lazily built and shared per type; the unlocked null check can let concurrent callers
        /// each build one.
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
        /// Cycle counter value.
        /// </summary>
        private int cycleCounter;
        #endregion Fields

        // ---------------------------------------------------------------------/
        // Type definitions OpenAccessEnhanced
        // ---------------------------------------------------------------------/

        #region OpenAccessEnhanced
#pragma warning disable 1591

        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        private static readonly int OpenAccessEnhancedSlotCount;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetcycleCounter(CommunicationCycleCounter instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // cycleCounter is the only slot of this class, numbered right after the fields
                    // inherited from CommunicationCycle.
                    int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, fieldNumber))
                    {
                        return stateManager.getIntField(instance, fieldNumber, instance.cycleCounter);
                    }
                }
            }
            return instance.cycleCounter;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcycleCounter(CommunicationCycleCounter instance, int value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // With a state manager present the manager owns the write and receives the old
                    // value for change tracking.
                    stateManager.setIntField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.cycleCounter, value);
                    return;
                }
            }
            instance.cycleCounter = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int index)
        {
            // Any index other than this class's single slot is handed to the base class.
            switch (index - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: this.cycleCounter = this.OpenAccessEnhancedStateManager.replacingIntField(this, index); break;
                default: base.OpenAccessEnhancedReplaceField(index); break;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int index)
        {
            switch (index - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: this.OpenAccessEnhancedStateManager.providedIntField(this, index, this.cycleCounter); break;
                default: base.OpenAccessEnhancedProvideField(index); break;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int index)
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static CommunicationCycleCounter()
        {
            OpenAccessEnhancedSlotCount = 1;
            // The inherited count must be set before registration, since every slot number here is
            // offset by it.
            OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.Communication.CommunicationCycle.OpenAccessEnhancedGetManagedFieldCount();
            System.Reflection.FieldInfo[] fields = new System.Reflection.FieldInfo[1];
            fields[0] = typeof(CommunicationCycleCounter).GetField("cycleCounter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

            Type baseType = typeof(torneTec.SystemDesk.Entities.Communication.CommunicationCycle);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(CommunicationCycleCounter), fields, baseType, new CommunicationCycleCounter());
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // One managed field of its own on top of the inherited ones.
            return 1 + OpenAccessEnhancedInheritedFieldCount;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, object objectId)
        {
            CommunicationCycleCounter instance = new CommunicationCycleCounter();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            CommunicationCycleCounter instance = new CommunicationCycleCounter();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            CommunicationCycleCounter clone = (CommunicationCycleCounter)base.OpenAccessEnhancedMemberwiseClone();
            return clone;
        }

#pragma warning restore 1591
        #endregion
    }
}
