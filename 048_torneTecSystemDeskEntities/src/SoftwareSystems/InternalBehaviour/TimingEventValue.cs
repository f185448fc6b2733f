using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Xml.XPath;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    /// <summary>
    /// This element holds the cycle time of a periodic TimingEvent element. For information about the path the event occurs, use the Event Chains tool.
    /// </summary>
    /// <remarks>
    /// Parameterizable units are software components that contain an internal behavior and an interface with calibration parameters. They can be used multiple times within a software architecture.
    /// 暮<br />
    /// This element is not a filter target.<br />
    /// 募
    /// </remarks>
    [Serializable]
    [Persistent]
    [ElementTypeName("Timing Event")]
    [DomainClassInfo]
    [ContextID(101, 720, 318)]
    [StandardIcon(typeof(SoftwareSystemsResources), "TimingEventIcon")]
    public sealed class TimingEventValue : RteEventValue, PersistenceCapable
    {
        #region Fields

        private static DomainClassInfo staticClassInfo;
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount;

        private ORDouble cycleTime;

        #endregion Fields

        #region Internal access

        internal static TimingEventValue CreateNew(InternalBehaviourEntityValue owner, TimingEvent libraryElement)
        {
            // The private constructor leaves cycleTime at its default. The library link has to be
            // set before synchronization, which then copies CycleTime from the library element.
            TimingEventValue newElement = new TimingEventValue(owner);
            newElement.LibraryElementLink = libraryElement;
            newElement.SynchronizeFromLibrary();
            return newElement;
        }

        #endregion Internal access

        #region Constructors

        /// <summary>
        /// Only ORM purposes
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private TimingEventValue()
        {
            // Only for ORM purposes 
        }

        /// <remarks>
        /// <br />
        /// Example to create a new TimingEvent element: <code language="csharp">BroWorkspace ws = ... ;
        /// BswInternalBehaviorValue ibValue = ... ;
        /// TimingEventValue te = new TimingEventValue(10.0,ibValue);
        /// ibValue.CreateDependencyTo(ws.TimingEventLibrary, te);
        /// BaseElement.EvaluateResultForChangeInformation(te.SynchronizeFromLibrary());</code>
        /// <br />
        /// </remarks>
        public TimingEventValue(double cycleTime, InternalBehaviourEntityValue owner)
            : this(DefaultName(owner), cycleTime, owner, null)
        {
        }

        /// <remarks>
        /// <br />
        /// Example to create a new TimingEvent element: <code language="csharp">BroWorkspace ws = ... ;
        /// BswInternalBehaviorValue ibValue = ... ;
        /// TimingEventValue te = new TimingEventValue("MyTimingEvent",10.0,ibValue);
        /// ibValue.CreateDependencyTo(ws.TimingEventLibrary, te);
        /// BaseElement.EvaluateResultForChangeInformation(te.SynchronizeFromLibrary());</code>
        /// <br />
        /// </remarks>
        public TimingEventValue(string name, double cycleTime, InternalBehaviourEntityValue owner)
            : this(name, cycleTime, owner, null)
        {
            this.cycleTime = (ORDouble)cycleTime;
        }

        /// <remarks>
        /// <br />
        /// The default name of a element value, can be used to create unique names for new elements.<br />
        /// 暮<br />
        /// Example to create a new TimingEvent element: <code language="csharp">BroWorkspace ws = ... ;
        /// BswInternalBehaviorValue ibValue = ... ;
        /// RunnableValue runnable=...;
        /// TimingEventValue te = new TimingEventValue(10.0, ibValue, runnable);
        /// ibValue.CreateDependencyTo(ws.TimingEventLibrary, te);
        /// BaseElement.EvaluateResultForChangeInformation(te.SynchronizeFromLibrary());</code>
        /// </remarks>
        public TimingEventValue(double cycleTime, InternalBehaviourEntityValue owner, RunnableValue runnable)
            : this(DefaultName(owner), cycleTime, owner, runnable)
        {
        }

        /// <summary>
        /// This element holds the cycle time of a periodic TimingEvent element. For information about the path the event occurs, use the Event Chains tool.
        /// </summary>
        /// <remarks>
        /// <br />
        /// Parameterizable units are software components that contain an internal behavior and an interface with calibration parameters. They can be used multiple times within a software architecture.
        /// 暮<br />
        /// This element is not a filter target.<br />
        /// 募<br />
        /// 
        /// Example to create a new TimingEvent element: <code language="csharp">BroWorkspace ws = ... ;
        /// BswInternalBehaviorValue ibValue = ... ;
        /// Runnable runnable=...;
        /// TimingEventValue te = new TimingEventValue("MyTimingEvent",10.0,ibValue, runnable);
        /// ibValue.CreateDependencyTo(ws.TimingEventLibrary, te);
        /// BaseElement.EvaluateResultForChangeInformation(te.SynchronizeFromLibrary());</code>
        /// <br />
        /// </remarks>
        public TimingEventValue(string name, double cycleTime, InternalBehaviourEntityValue owner, RunnableValue runnable)
            : base(name, owner, runnable)
        {
            // The value is stored without the negativity check, so a negative cycle time can be
            // created through this constructor.
            OpenAccessEnhancedSetcycleTime(this, (ORDouble)cycleTime);
        }

        /// <remarks>
        /// Needed for ORM Mapper requirement for persistence
        /// </remarks>
        private TimingEventValue(InternalBehaviourEntityValue owner)
            : base(owner)
        {
            // Only for ORM mapper 
        }

        #endregion Constructors

        #region Semantic check

        /// <remarks>
        /// Test if the peer is compatible to a library element.<br />
        /// 暮<br />
        /// Two RTE events are compatible if the base class are compatible and the element attributes are equal:<br />
        /// - CycleTime<br />
        /// 募
        /// </remarks>
        /// <param name="compareRteEvent">The peer</param>
        /// <returns><see langword="True"/> if the peer is compatible to the library element</returns>
        public override bool IsCompatible(RteEventValue compareRteEvent)
        {
            bool compatible;

            // The cycle time is compared only when the base class finds the two events compatible.
            compatible = base.IsCompatible(compareRteEvent);

            if (compatible)
            {
                // The cast throws if the base check accepted a peer that is not a
                // TimingEventValue.
                TimingEventValue compareElem = (TimingEventValue)compareRteEvent;

                compatible = compatible && CycleTime.IsEqual(compareElem.CycleTime);
            }

            return compatible;
        }

        #endregion Semantic check

        #region Library Synchronization

        /// <remarks>
        /// Only for initialization propose in synchronize<br />
        /// 暮<br />
        /// Following attributes are synchronized:<br />
        /// - CycleTime<br />
        /// 募
        /// <a href="SPECIALSTYLE_Page_3C8852B9-7983-4C21-8668-EB66DD621139#EntityFoundation_EntityFoundation_Core_SynchronizableElement_InternalSynchronizeFromLibrary">_self</a>
        /// </remarks>
        /// <returns>Information about the synchronization</returns>
        protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
        {
            List<ElementCheckResult> result = base.InternalSynchronizeFromLibrary();

            // The library value is written directly through the enhanced setter. This path skips
            // CheckSetCycleTime, so a negative library value is not rejected here, and
            // SetCycleTime's change notification is not raised.
            result.AddRange(SynchronizableValueElement.SynchronizePrimitiveProperty<double>(() => ((TimingEvent)LibraryElementLink).CycleTime, item => OpenAccessEnhancedSetcycleTime(this, (ORDouble)item)));

            return result;
        }

        #endregion Library Synchronization 
        #region Setter / Getter / Check

        /// <remarks>
        /// _include_callvia_ TrySetCycleTime
        /// <br />
        /// Check if the CycleTime can be written.
        /// <br />
        /// </remarks>
        /// <returns>Result of the check. The exception of CheckResult will be thrown by EvaluateResultForException when the check result is not ok</returns>
        public ElementCheckResult CheckIsCycleTimeWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }

        /// <exception cref="TimingEventCycleTimeNonNegativeException">value Value to check if the CycleTime is not negative</exception>
        /// <remarks>
        /// _include_callvia_ TrySetCycleTime
        /// <br />
        /// Check if the CycleTime can be set to the specified value.
        /// <br />
        /// </remarks>
        /// <returns>Result of the check. The exception of CheckResult will be thrown by EvaluateResultForException when the check result is not ok</returns>
        public ElementCheckResult CheckSetCycleTime(double value)
        {
            ElementCheckResult result = CheckIsCycleTimeWriteable();

            if (value < 0.0)
            {
                // A negative value gives its own result, and the writability result is dropped in
                // that case. Zero is accepted.
                return new ElementCheckResult(() => { return new TimingEventCycleTimeNonNegativeMessage(); }, () => { return new TimingEventCycleTimeNonNegativeException(new TimingEventCycleTimeNonNegativeMessage()); });
            }

            // Do not change 'return result;'! Calculated exception/message for result can be modified by this return value
            return result;
        }

        /// <exception cref="TimingEventCycleTimeNonNegativeException">CycleTime can not be negative</exception>
        /// <remarks>
        /// Cycle time of a periodic TimingEvent
        /// </remarks>
        [PropertyChangedEvent]
        [Category("Debug")]
        [UncheckedGetter]
        public double CycleTime
        {
            get
            {
                return (double)OpenAccessEnhancedGetcycleTime(this);
            }
            set
            {
                ElementCheckResult result = TrySetCycleTime(value);
                // The property setter throws the exception carried by a failed result. Use
                // TrySetCycleTime to get the result without an exception.
                BaseElement.EvaluateResultForException(result);
            }
        }

        #endregion Setter / Getter / Check 
        #region Deep Copy

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // The copy protocol maps originals to their copies. An element that has already been
            // copied returns its existing copy, so shared and cyclic references are copied only
            // once.
            if (copyProtocol.Contains(this))
                return copyProtocol[this];

            TimingEventValue result = new TimingEventValue(this, copyProtocol);

            // The ORM-related initialization runs only after the copy constructor has filled in
            // all fields.
            result.InitializeByORMapper();

            return result;
        }

        private TimingEventValue(TimingEventValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            InitializePrimitivesForCopy(source);
        }

        private void InitializePrimitivesForCopy(TimingEventValue source)
        {
            // The value is read through the enhanced getter, so a value not loaded yet is fetched
            // before it is copied.
            OpenAccessEnhancedSetcycleTime(this, OpenAccessEnhancedGetcycleTime(source));
        }

        #endregion Deep Copy 
        #region Internals (setter for back end open to all entities in solution)

        internal void SetCycleTime(double value)
        {
            // Exact double comparison. Writing an equal value changes nothing and does not raise
            // the change notification or the update counter.
            if (this.CycleTime != value)
            {
                OpenAccessEnhancedSetcycleTime(this, (ORDouble)value);

                // Only a real change reaches this call, which notifies about "CycleTime" and marks
                // the change as relevant for the update counter.
                UpdateAfterPrimitiveChange("CycleTime", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        #endregion Internals (setter for back  end open to all entities in solution) 
        #region StringTranslation

        /// <summary>
        /// Creates a default name for a new TimingEvent element.
        /// </summary>
        /// <param name="owner">Owner in which the name has to be unique.</param>
        /// <returns>Default name for the entity</returns>
        private static string DefaultName(Namespace owner)
        {
            // The default name uses the TimingEvent prefix and is unique within the given owner.
            return Namespace.CreateNewDefaultName(owner, SoftwareSystemsResources.TimingEventPrefix, null);
        }

        #endregion StringTranslation 
        #region Conversion (TrySet)

        /// <exception cref="TimingEventCycleTimeNonNegativeException">value Value to check if the CycleTime is not negative</exception>
        /// <remarks>
        /// _include_callvia_ CheckSetCycleTime
        /// <br />
        /// _include_callvia_ CheckIsCycleTimeWriteable
        /// <br />
        /// </remarks>
        /// <returns>Result of the check. The exception of CheckResult will be thrown by EvaluateResultForException when the check result is not ok</returns>
        public ElementCheckResult TrySetCycleTime(double value)
        {
            ElementCheckResult checkResult = CheckSetCycleTime(value);

            // The check result converts to bool, and it is true only when the check passed. A
            // failed check leaves the value unchanged and is returned to the caller.
            if (checkResult)
                this.SetCycleTime(value);

            return checkResult;
        }

        #endregion Conversion (TrySet) 
        #region Updater

        /// <summary>
        /// update all fields via the values of the source entity
        /// </summary>
        /// <param name="sourceEntity">given values to overwrite the data from the element. parameter is lexical separated into sub entities</param>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // primitive fields update
            InitializePrimitivesForCopy((TimingEventValue)sourceEntity);

            // base entity update
            base.ShallowEntityUpdate(sourceEntity);
        }

        #endregion Updater

        #region Domain class info

        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo classInfo = base.CreateDomainClassInfo();
            // The name "cycleTime" has to match the private field, because the getter and setter
            // delegates are registered under that name.
            classInfo.AddPrimitiveScalarFieldInfo<ORDouble>("cycleTime", new PrimitiveScalarFieldGetter<ORDouble>(PrimitiveScalarFieldGetter_cycleTime), new PrimitiveScalarFieldSetter<ORDouble>(PrimitiveScalarFieldSetter_cycleTime));
            return classInfo;
        }

        private static ORDouble PrimitiveScalarFieldGetter_cycleTime(IBaseElement item)
        {
            return OpenAccessEnhancedGetcycleTime((TimingEventValue)item);
        }

        private static void PrimitiveScalarFieldSetter_cycleTime(IBaseElement item, ORDouble value)
        {
            OpenAccessEnhancedSetcycleTime((TimingEventValue)item, value);
        }

        protected override DomainClassInfo GetDomainClassInfo()
        {
            // The class info is built on the first call and then shared by all instances of this
            // type.
            if (staticClassInfo == null)
            {
                staticClassInfo = CreateDomainClassInfo();
            }
            return staticClassInfo;
        }

        #endregion Domain class info

        #region OpenAccess persistence

        #region Properties

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ORDouble OpenAccessEnhancedGetcycleTime(TimingEventValue instance)
        {
            StateManager stateManager;
            int fieldNumber;
            ORDouble loadedValue;
            // The value is loaded through the state manager only when the instance has flags, has
            // a state manager, and the field is not loaded yet. Otherwise the in-memory struct is
            // returned.
            if (instance.OpenAccessEnhancedFlags > 0 && (object)(stateManager = instance.OpenAccessEnhancedStateManager) != null && !stateManager.isLoaded(((PersistenceCapable)instance), fieldNumber = (0 + OpenAccessEnhancedInheritedFieldCount)))
            {
                loadedValue = (ORDouble)(stateManager.getObjectField(((PersistenceCapable)instance), fieldNumber, ((object)(instance.cycleTime))));
                // The returned ORDouble is detached from the state manager and its flags are
                // cleared, so a caller that changes the copy does not reach the persistence layer.
                loadedValue.OpenAccessEnhancedReplaceStateManager(null);
                loadedValue.OpenAccessEnhancedReplaceStructFlags(0);
                return loadedValue;
            }
            ORDouble currentValue = (instance.cycleTime);
            currentValue.OpenAccessEnhancedReplaceStateManager(null);
            currentValue.OpenAccessEnhancedReplaceStructFlags(0);
            return currentValue;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcycleTime(TimingEventValue instance, ORDouble value)
        {
            // For a managed instance the write goes through the state manager, which receives both
            // the old and the new value, and the method returns without touching the field
            // directly.
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                {
                    stateManager.setObjectField(((PersistenceCapable)instance), 0 + OpenAccessEnhancedInheritedFieldCount, ((object)(instance.cycleTime)), ((object)value));
                    return;
                }
            }
            // With no state manager the value is stored directly. The embedded struct is then
            // bound to this instance's manager and flags, and its slots start at 1 + inherited
            // count, just after the cycleTime slot.
            instance.cycleTime = value;
            instance.cycleTime.OpenAccessEnhancedReplaceStateManager(instance.OpenAccessEnhancedStateManager);
            instance.cycleTime.OpenAccessEnhancedReplaceStructFlags(instance.OpenAccessEnhancedFlags);
            instance.cycleTime.OpenAccessEnhancedInitEmbedded(1 + OpenAccessEnhancedInheritedFieldCount);
        }

        #endregion

        #region Persistence Methods

        [EditorBrowsable(EditorBrowsableState.Never)]
        static TimingEventValue()
        {
            // Three managed slots: the cycleTime field itself (relative number 0) and two slots of
            // the embedded ORDouble (1 and 2). For example, with 10 inherited fields they are
            // field numbers 10, 11 and 12. This value must stay in step with
            // OpenAccessEnhancedGetManagedFieldCount and with the switch cases below.
            OpenAccessEnhancedSlotCount = 3;
            // All field numbers in this class are offsets from the base class count, so it is read
            // from RteEventValue before anything else uses it.
            OpenAccessEnhancedInheritedFieldCount = RteEventValue.OpenAccessEnhancedGetManagedFieldCount();
            FieldInfo[] fields = new FieldInfo[1];
            // Reflection looks the field up by name, so renaming the cycleTime field without
            // changing this string leaves null in the registration.
            fields[0] = typeof(TimingEventValue).GetField("cycleTime", BindingFlags.NonPublic | BindingFlags.Instance);
            Type base_type = typeof(RteEventValue);
            // Registration uses the private parameterless constructor as the prototype instance.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(TimingEventValue), fields, base_type, new TimingEventValue());
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // A class derived from this one would number its own fields from this total onward.
            return 3 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
        {
            base.OpenAccessEnhancedReplaceStateManager(stateManager);
            TimingEventValue self = this;
            self.cycleTime.OpenAccessEnhancedInitEmbedded(1 + OpenAccessEnhancedInheritedFieldCount);
            self.cycleTime.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceFlags()
        {
            base.OpenAccessEnhancedReplaceFlags();
            cycleTime.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // The incoming field number is absolute. Subtracting the inherited count gives 0 to 2
            // for this class, and anything else belongs to the base class.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    TimingEventValue self = this;
                    object value = OpenAccessEnhancedStateManager.replacingObjectField(((PersistenceCapable)this), fieldNumber);
                    // A null replacement value leaves the current cycleTime unchanged.
                    if (value == null)
                        return;
                    // After replacement the new struct must be bound again to the manager, to the
                    // flags and to its embedded slot numbers, in the same way as in
                    // OpenAccessEnhancedSetcycleTime.
                    self.cycleTime = ((ORDouble)value);
                    cycleTime.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
                    cycleTime.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
                    cycleTime.OpenAccessEnhancedInitEmbedded(1 + OpenAccessEnhancedInheritedFieldCount);
                    return;
                // Slots 1 and 2 belong to the embedded ORDouble, so they are passed on to it.
                case 1:
                    cycleTime.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
                case 2:
                    cycleTime.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                // Hands the current struct to the state manager for slot 0.
                case 0:
                    OpenAccessEnhancedStateManager.providedObjectField(((PersistenceCapable)this), fieldNumber, ((object)(cycleTime)));
                    return;
                case 1:
                    cycleTime.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
                case 2:
                    cycleTime.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int fieldNumber)
        {
        }

        #endregion

        #endregion
    }
}
