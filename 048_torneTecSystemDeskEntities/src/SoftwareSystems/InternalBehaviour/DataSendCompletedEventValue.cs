using System;
using System.Linq;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Properties;
using SoftwareSystemsProperties = torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    /// <summary>
    /// The <see cref="IValueType"> value class</see> of the data send completed event element.
    /// </summary>
    [ElementTypeName("Data Send Completed Event")]
    [DomainClassInfo]
    [ContextID(101, 720, 312)]
    [Serializable]
    [StandardIcon(typeof(SoftwareSystemsProperties.SoftwareSystemsResources), "DataSendCompletedEventIcon")]
    [PersistentAttribute()]
    public sealed class DataSendCompletedEventValue : RteEventValue, IWaitPointTriggerEvent, IOrResolvable
    {
        /// <summary>
        /// True when the data send point reference can be synchronized from the library; a null
        /// reference is passed through to ObjectReference.IsSynchronizable.
        /// </summary>
        internal bool IsDataSendPointSynchronizable
        {
            get { return ObjectReference.IsSynchronizable(dataSendPoint); }
        }
        
        /// <summary>
        /// The reference is owned by this event, so copies get their own reference object and
        /// ownership is updated after copy and initialization.
        /// </summary>
        [OwnedEntitiesAttribute]
        private ObjectReference dataSendPoint;
        
        /// <summary>
        /// The owner-only constructor leaves the data send point unset; the link must be set before
        /// SynchronizeFromLibrary reads the template.
        /// </summary>
        internal static DataSendCompletedEventValue CreateNew(InternalBehaviourEntityValue owner, DataSendCompletedEvent libraryElement)
        {
            DataSendCompletedEventValue newValueType = new DataSendCompletedEventValue(owner);
            newValueType.LibraryElementLink = libraryElement;
            newValueType.SynchronizeFromLibrary();
            return newValueType;
        }
        
        #region CONSTRUCTORS

        private DataSendCompletedEventValue(DataSendCompletedEventValue source, ICopyProtocol copyProtocol)
          : base(source, copyProtocol)
        {
            // A null reference stays null in the copy; otherwise the reference is copied through
            // the same protocol so shared targets map consistently.
            if ((source.dataSendPoint != null))
            {
                dataSendPoint = source.dataSendPoint.DeepCopy(copyProtocol) as ObjectReference;
            }
            // The copied reference still names the source as owner until this runs.
            this.UpdateOwnerAfterCopy(this.dataSendPoint);
        }
        
        
        /// <summary>
        /// Checks whether the <see cref="DataSendPoint"> /> property owned by "this" can be set and returns the result in a <see cref="ElementCheckResult"> ElementCheckResult</see>.
        /// </summary>
        /// <param name="value">The new value of the DataSendPoint property.</param>
        public ElementCheckResult CheckSetDataSendPoint(DataAccessDetailValue value)
        {
            // The value itself is not checked; only whether the property is writable, which is
            // decided by synchronization with the library.
            ElementCheckResult result = this.CheckIsDataSendPointWriteable();
            return result;
        }
        
        /// <summary>
        /// Checks whether the <see cref="DataSendPoint"> /> property owned by "this" can be set and returns the result in a <see cref="ElementCheckResult"> ElementCheckResult</see>.
        /// </summary>
        public ElementCheckResult CheckIsDataSendPointWriteable()
        {
            return this.CheckIsSynchronizedPropertyWritable();
        }

        /// <summary>
        /// The data access point to send. The getter returns null if the value is not set.
        /// Throws the exceptions of CheckSetDataSendPoint, if an invalid value is assigned.
        /// </summary>
        [PropertyChangedEvent()]
        [UncheckedGetter()]
        public DataAccessDetailValue DataSendPoint
        {
            get
            {
                return this.GetDataSendPoint();
            }
            set
            {
                // Assigning a value that fails the check throws through EvaluateResultForException
                // and leaves the field unchanged.
                ElementCheckResult result = this.TrySetDataSendPoint(value);
                BaseElement.EvaluateResultForException(result);
            }
        }
        
        /// <summary>
        /// Get-Method for DataSendPoint.
        /// </summary>
        private DataAccessDetailValue GetDataSendPoint()
        {
            // Returns null both when no reference is set and when the reference cannot resolve its
            // target.
            if ((this.dataSendPoint == null) || !this.dataSendPoint.CheckGetTarget())
            {
                return null;
            }
            return ((DataAccessDetailValue)(this.dataSendPoint.Target));
        }
        
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            // Copies already made in this protocol are returned as they are, so cycles and shared
            // references do not duplicate the event.
            DataSendCompletedEventValue copy = new DataSendCompletedEventValue(this, copyProtocol);
            copy.InitializeByORMapper();
            return copy;
        }
        
        private void Initialize()
        {
            // Makes this event the owner of the reference held in the field.
            this.UpdateOwner(this.dataSendPoint);
        }
        
        private void InitializeByConstructor()
        {
            this.Initialize();
        }
        
        internal void SetDataSendPoint(DataAccessDetailValue value)
        {
            bool isForcingNecessary = true;
            // Forcing is always on here, and the change is marked as not relevant to
            // synchronization; callers that need the writability check go through
            // TrySetDataSendPoint.
            BaseElement.SetORProperty(this.dataSendPoint, newOR => this.dataSendPoint = newOR, (IBaseElement)value, isForcingNecessary, this, "DataSendPoint", SynchronizationRelevanceKind.None);
        }

        /// <summary>
        /// Deletes the specified element from its parent entity, if this element is a part of property of the entity.
        /// Do not call this method, if you mean deleting the element itself!
        /// </summary>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // Removing the owned reference clears the property through the checked setter, so a
            // non-writable property throws instead of returning false.
            if ((child == this.dataSendPoint))
            {
                this.DataSendPoint = null;
                return true;
            }
            return base.DeletePropertyChild(child);
        }
        
        /// <summary>
        /// Sets the property "DataSendPoint" owned by "this" and returns the result in a <see cref="ElementCheckResult"> ElementCheckResult</see>.
        /// </summary>
        /// <param name="value">The new value of the DataSendPoint property.</param>
        public ElementCheckResult TrySetDataSendPoint(DataAccessDetailValue value)
        {
            // The field is written only when the check succeeds; the result is returned either way
            // for the caller to inspect.
            ElementCheckResult result = this.CheckSetDataSendPoint(value);
            if (result)
            {
                this.SetDataSendPoint(value);
            }
            return result;
        }
        
        private static string DefaultName(Namespace owner)
        {
            return Namespace.CreateNewDefaultName(owner, SoftwareSystemsProperties.SoftwareSystemsResources.DataSendCompletedEventPrefix);
        }
        
        /// <summary>
        /// Parameterless constructor kept for the ORM to materialize instances from the database.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private DataSendCompletedEventValue()
        {
        }

        /// <summary>
        /// Constructor of the data send completed event.
        /// </summary>
        /// <param name="dataSendPoint">The data access point to send.</param>
        /// <param name="owner">The owner of the data send completed event.</param>
        public DataSendCompletedEventValue(DataAccessDetailValue dataSendPoint, InternalBehaviourEntityValue owner)
          : this(DefaultName(owner), dataSendPoint, owner, null)
        {
        }
        
        /// <summary>
        /// Constructor of the data send completed event.
        /// </summary>
        /// <param name="dataSendPoint">The data access point to send.</param>
        /// <param name="owner">The owner of the data send completed event.</param>
        /// <param name="runnable">The runnable in which the event is contained.</param>
        public DataSendCompletedEventValue(DataAccessDetailValue dataSendPoint, InternalBehaviourEntityValue owner, RunnableValue runnable)
          : this(DefaultName(owner), dataSendPoint, owner, runnable)
        {
        }
        
        /// <summary>
        /// Constructor of the data send completed event.
        /// </summary>
        /// <param name="name">The name of the data send completed event.</param>
        /// <param name="dataSendPoint">The data access point to send.</param>
        /// <param name="owner">The owner of the data send completed event.</param>
        public DataSendCompletedEventValue(string name, DataAccessDetailValue dataSendPoint, InternalBehaviourEntityValue owner)
          : this(name, dataSendPoint, owner, null)
        {
        }

        /// <summary>
        /// Constructor for an empty event to be used in the specification editor and for template creation.
        /// </summary>
        /// <param name="owner">The owner of the data send completed event.</param>
        private DataSendCompletedEventValue(InternalBehaviourEntityValue owner)
          : base(DefaultName(owner), owner)
        {
            // No data send point is assigned here; CreateNew fills it in later through library
            // synchronization.
            this.InitializeByConstructor();
        }
        
        /// <summary>
        /// Constructor of the data send completed event.
        /// </summary>
        /// <param name="name">The name of the data send completed event.</param>
        /// <param name="dataSendPoint">The data access point to send.</param>
        /// <param name="owner">The owner of the data send completed event.</param>
        /// <param name="runnable">The runnable in which the event is contained.</param>
        public DataSendCompletedEventValue(string name, DataAccessDetailValue dataSendPoint, InternalBehaviourEntityValue owner, RunnableValue runnable)
          : base(name, owner, runnable)
        {
            // Ownership is set up before the property is assigned; the assignment goes through the
            // checked setter and throws if it fails.
            this.InitializeByConstructor();
            this.DataSendPoint = dataSendPoint;
        }

        #endregion CONSTRUCTORS
        
        /// <summary>
        /// Checks whether two RteEvents are compatible.
        /// </summary>
        /// <returns>True if both Events are compatible, otherwise false.</returns>
        public override bool IsCompatible(RteEventValue compareRteEvent)
        {
            // Only when the base reports compatibility is the other event cast, so the cast relies
            // on the base having already matched the event types.
            bool result = base.IsCompatible(compareRteEvent);
            if (result)
            {
                DataSendCompletedEventValue comparison = ((DataSendCompletedEventValue)(compareRteEvent));
                // Compares the resolved targets by reference; two unset or unresolvable points
                // both read as null and count as equal.
                result = (result && (this.DataSendPoint == comparison.DataSendPoint));
            }
            return result;
        }
        
        public override System.Collections.Generic.List<ElementCheckResult> SynchronizeObjectReferences()
        {
            System.Collections.Generic.List<ElementCheckResult> result = base.SynchronizeObjectReferences();
            DataSendCompletedEvent linkedLibraryElement = ((DataSendCompletedEvent)(this.LibraryElementLink));
            // Without a library link or a library send point, the current send point is left as it
            // is.
            if (((linkedLibraryElement != null)  && (linkedLibraryElement.DataSendPoint != null)))
            {
                // Finds the local runnable created from the library runnable that owns the library
                // send point. If no such runnable exists the result is null and the send point
                // is cleared.
                RunnableValue runnable = ((InternalBehaviourEntityValue)(this.Owner)).Runnables.FirstOrDefault(item => (item.LibraryElementLink == linkedLibraryElement.DataSendPoint.Owner));
                // Picks the access point in that runnable made from the library send point, or
                // null if none matches, which clears the reference.
                this.SetDataSendPoint(runnable == null ? null : runnable.DataAccess.FirstOrDefault(item => (item.LibraryElementLink == linkedLibraryElement.DataSendPoint.Target)));
            }
            return result;
        }
        
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo result = base.CreateDomainClassInfo();
            // Registers the owned reference field with its getter and setter so it is handled with
            // the element's other fields.
            result.AddElementScalarFieldInfo(
              "dataSendPoint",
              ElementScalarFieldGetter_dataSendPoint,
              ElementScalarFieldSetter_dataSendPoint,
              OwnedEntitiesAttribute.ID);
            return result;
        }

        private static ObjectReference ElementScalarFieldGetter_dataSendPoint(IBaseElement item)
        {
            return ((DataSendCompletedEventValue)(item)).dataSendPoint;
        }

        private static void ElementScalarFieldSetter_dataSendPoint(IBaseElement item, ObjectReference value)
        {
            ((DataSendCompletedEventValue)(item)).dataSendPoint = value;
        }
        
    }
}
