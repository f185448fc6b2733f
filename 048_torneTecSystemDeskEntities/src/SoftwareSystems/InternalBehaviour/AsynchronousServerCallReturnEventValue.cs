#region Using Directives

using System.Collections.Generic;
using System.Linq;

using Telerik.OpenAccess;

using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

#endregion

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    /// <summary>
    /// This class represents a value for an <see cref="AsynchronousServerCallReturnEvent" />.
    /// </summary>
    [System.Serializable]
    [DomainClassInfo]
    [ContextID(101, 720, 307)]
    [StandardIcon(typeof(SoftwareSystemsResources), "AsynchronousServerCallReturnEventIcon")]
    [ElementTypeName("Asynchronous Server Call Return Event")]
    [Persistent]
    public sealed class AsynchronousServerCallReturnEventValue : RteEventValue, IWaitPointTriggerEvent
    {
        #region Fields

        /// <summary>
        /// The reference object is owned by this event, so it is deep copied with it and reparented
        /// through UpdateOwner; the target operation access itself is not owned.
        /// </summary>
        [OwnedEntities]
        private ObjectReference serverCallPoint;

        #endregion

        #region Properties

        /// <summary>
        /// The operation port that is called.
        /// </summary>
        [PropertyChangedEvent, UncheckedGetter]
        public OperationAccessDetailValue ServerCallPoint
        {
            // Returns null both when no reference exists and when the reference cannot resolve its
            // target, so callers cannot tell an unset call point from a dangling one.
            get { return this.GetServerCallPoint(); }
            set
            {
                // Public assignments go through the writability check; a failed check is turned
                // into an exception instead of leaving the value silently unchanged.
                ElementCheckResult result = this.TrySetServerCallPoint(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Tells whether the stored reference can be refreshed from the library; a null reference
        /// is passed straight to ObjectReference.IsSynchronizable.
        /// </summary>
        internal bool IsServerCallPointSynchronizable
        {
            get { return ObjectReference.IsSynchronizable(this.serverCallPoint); }
        }

        #endregion

        #region Methods

        private OperationAccessDetailValue GetServerCallPoint()
        {
            // CheckGetTarget is cast to bool, so it must yield a boolean; a false result means the
            // reference points nowhere usable.
            if (this.serverCallPoint == null || !(bool)this.serverCallPoint.CheckGetTarget())
            {
                return null;
            }


            return (OperationAccessDetailValue)this.serverCallPoint.Target;
        }


        /// <summary>
        /// Bypasses the writability check, which is needed when synchronizing from the library
        /// where the property is otherwise read-only.
        /// </summary>
        internal void SetServerCallPoint(OperationAccessDetailValue value)
        {
            bool useReferenceEvents = true;
            // The callback replaces the field when SetORProperty creates or drops the reference
            // object; reference events are always raised here.
            BaseElement.SetORProperty(this.serverCallPoint, newOR => this.serverCallPoint = newOR, value, useReferenceEvents, this, "ServerCallPoint");
        }


        /// <summary>
        /// If <paramref name="child" /> is the serverCallPoint, the property is set to null
        /// </summary>
        /// <remarks>ObjectReferences don´t have a Name property, so the default implementation of DeletePropertyChild doesn´t work</remarks>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // Reference identity is compared because the child is the ObjectReference itself, not
            // the operation access it points to.
            if ((object)child == (object)this.serverCallPoint)
            {
                // Goes through the public setter, so deleting the child throws if the property is
                // not writable at that moment.
                this.ServerCallPoint = null;
                return true;
            }
            return base.DeletePropertyChild(child);
        }


        /// <summary>
        /// Checks whether the <see cref="ServerCallPoint" /> property of the AsynchronousServerCallReturnEventValue can be set to a specified OperationAccessDetailValue.
        /// </summary>
        /// <param name="value">The value whose assignment is to be checked.</param>
        /// <returns>
        /// <para>An ExtendedElementCheckResult containing the CheckResult of the assignment.</para>
        /// <para>Possible error codes are those of <see cref="CheckIsServerCallPointWriteable" />.</para>
        /// </returns>
        public ElementCheckResult CheckSetServerCallPoint(OperationAccessDetailValue value)
        {
            // The value is not inspected; only writability decides, so any operation access,
            // including null, passes when the property is writable.
            ElementCheckResult result = this.CheckIsServerCallPointWriteable();
            return result;
        }


        /// <summary>
        /// Checks whether the <see cref="ServerCallPoint" /> property of the AsynchronousServerCallReturnEventValue is writable (for example, it is not read-only due to synchronization).
        /// </summary>
        /// <returns>An ExtendedElementCheckResult containing the CheckResult.</returns>
        /// <remarks>
        /// <para>Possible error codes are 1239 (ServerCallPoint is not editable) and 1240 (This AsynchronousServerCallReturnEvent has ServerInvocationPoints and therefore cannot be synchronized).</para>
        /// </remarks>
        public ElementCheckResult CheckIsServerCallPointWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }


        /// <summary>
        /// Sets the <see cref="ServerCallPoint" /> property of the AsynchronousServerCallReturnEventValue to a specified value if the assignment is valid (see CheckSetServerCallPoint).
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <returns>
        /// <para>An ExtendedElementCheckResult containing the CheckResult of the assignment.</para>
        /// <para>Possible error codes are those of <see cref="CheckIsServerCallPointWriteable" />.</para>
        /// </returns>
        public ElementCheckResult TrySetServerCallPoint(OperationAccessDetailValue value)
        {
            ElementCheckResult result = this.CheckSetServerCallPoint(value);
            // ElementCheckResult is used as a condition, so only a successful check leads to the
            // assignment.
            if (result)
            {
                this.SetServerCallPoint(value);
            }

            return result;
        }


        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // First, see if a copy already exists for this object. If so, return that copy
            // Do not specify this check to occur for OR members (causes problems)
            if (copyProtocol.Contains(this))
            {
                // Returning the existing copy keeps shared or cyclic references pointing to one
                // copy instead of duplicating the element.
                return copyProtocol[this];
            }


            // The copy constructor registers nothing for the ORM, so InitializeByORMapper must run
            // on the new copy before it is handed out.
            AsynchronousServerCallReturnEventValue copy = new AsynchronousServerCallReturnEventValue(this, copyProtocol);
            copy.InitializeByORMapper();
            return copy;
        }


        #endregion

        #region Constructors

        private static string DefaultName(Namespace owner)
        {
            return Namespace.CreateNewDefaultName(owner, SoftwareSystemsResources.AsynchronousServerCallReturnEventPrefix);
        }


        private void Initialize() 
        {
            // Makes this event the owner of the reference object; with a null field nothing is
            // attached yet.
            this.UpdateOwner(this.serverCallPoint);
        }

        /// <summary>
        /// Parameterless constructor used only when the ORM materializes instances; it skips
        /// Initialize.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        private AsynchronousServerCallReturnEventValue()
        { }

        private void InitializeByConstructor()
        {
            this.Initialize();
        }


        /// <summary>
        /// Empty data value for an AsynchronousServerCallReturnEvent.
        /// </summary>
        /// <param name="serverCallPoint">The operation port that is called.</param>
        /// <param name="owner">The owner of the AsynchronousServerCallReturnEvent.</param>
        public AsynchronousServerCallReturnEventValue(OperationAccessDetailValue serverCallPoint, InternalBehaviourEntityValue owner)
            : this(DefaultName(owner), serverCallPoint, owner, null)
        { }


        /// <summary>
        /// Empty data value for an AsynchronousServerCallReturnEvent.
        /// </summary>
        /// <param name="serverCallPoint">The operation port that is called.</param>
        /// <param name="owner">The owner of the AsynchronousServerCallReturnEvent.</param>
        /// <param name="runnable">Data value for a runnable that references this event.</param>
        public AsynchronousServerCallReturnEventValue(OperationAccessDetailValue serverCallPoint, InternalBehaviourEntityValue owner, RunnableValue runnable)
            : this(DefaultName(owner), serverCallPoint, owner, runnable)
        { }


        /// <summary>
        /// Empty data value for an AsynchronousServerCallReturnEvent.
        /// </summary>
        /// <param name="name">Name of the AsynchronousServerCallReturnEvent.</param>
        /// <param name="serverCallPoint">The operation port that is called.</param>
        /// <param name="owner">The owner of the AsynchronousServerCallReturnEvent.</param>
        public AsynchronousServerCallReturnEventValue(string name, OperationAccessDetailValue serverCallPoint, InternalBehaviourEntityValue owner)
            : this(name, serverCallPoint, owner, null)
        { }


        /// <summary>
        /// Empty data value for an AsynchronousServerCallReturnEvent.
        /// </summary>
        /// <param name="name">Name of the AsynchronousServerCallReturnEvent.</param>
        /// <param name="serverCallPoint">The operation port that is called.</param>
        /// <param name="owner">The owner of the AsynchronousServerCallReturnEvent.</param>
        /// <param name="runnable">Data value for a runnable that references this event.</param>
        public AsynchronousServerCallReturnEventValue(string name, OperationAccessDetailValue serverCallPoint, InternalBehaviourEntityValue owner, RunnableValue runnable)
            : base(name, owner, runnable)
        {
            this.InitializeByConstructor();
            // Assigned after initialization so the setter's check and the reference events see a
            // fully set up owner; a non-writable state throws here.
            this.ServerCallPoint = serverCallPoint;
        }


        internal static AsynchronousServerCallReturnEventValue CreateNew(InternalBehaviourEntityValue owner, AsynchronousServerCallReturnEvent libraryElement)
        {
            // Uses the private constructor so no call point is assigned before the library link
            // exists.
            AsynchronousServerCallReturnEventValue eventValue = new AsynchronousServerCallReturnEventValue(owner);
            eventValue.LibraryElementLink = libraryElement;
            // Takes the call point and other values from the library element instead of from
            // constructor arguments.
            eventValue.SynchronizeFromLibrary();
            return eventValue;
        }


        private AsynchronousServerCallReturnEventValue(InternalBehaviourEntityValue owner)
            : base(DefaultName(owner), owner)
        {
            this.InitializeByConstructor();
        }


        private AsynchronousServerCallReturnEventValue(AsynchronousServerCallReturnEventValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // A source without a reference leaves the copy's field null.
            if (source.serverCallPoint != null)
            {
                this.serverCallPoint = source.serverCallPoint.DeepCopy(copyProtocol) as ObjectReference;
            }
            // Reparents the copied reference to this copy; called even when the field is null.
            this.UpdateOwnerAfterCopy(this.serverCallPoint);
        }

        #endregion


        /// <summary>
        /// Check if the current instance is compatible to the passed <see cref="RteEventValue" />
        /// </summary>
        public override bool IsCompatible(RteEventValue compareRteEvent)
        {
            // The cast further down relies on the base check failing for events of another type.
            bool isCompatible = base.IsCompatible(compareRteEvent);

            if (isCompatible)
            {
                AsynchronousServerCallReturnEventValue eventValue = (AsynchronousServerCallReturnEventValue)compareRteEvent;
                // Compatibility needs the very same call point instance, not an equal one; two
                // unset call points also count as compatible.
                isCompatible = isCompatible && (object)this.ServerCallPoint == eventValue.ServerCallPoint;
            }

            return isCompatible;
        }


        /// <summary>
        /// Synchronizes the references from the library.
        /// </summary>
        public override List<ElementCheckResult> SynchronizeObjectReferences()
        {
            List<ElementCheckResult> results = base.SynchronizeObjectReferences();
            
            AsynchronousServerCallReturnEvent linkedLibraryElement = (AsynchronousServerCallReturnEvent)this.LibraryElementLink;

            if (linkedLibraryElement != null && linkedLibraryElement.ServerCallPoint != null)
            {
                // Finds the runnable value linked to the library runnable owning the library call
                // point; if none matches, callRunnable is null and the call point becomes null.
                RunnableValue callRunnable = ((InternalBehaviourEntityValue)this.Owner).Runnables.FirstOrDefault(item => item.LibraryElementLink == linkedLibraryElement.ServerCallPoint.Owner);
                // Sets the call point without the writability check; if no operation access is
                // linked, the call point becomes null.
                this.SetServerCallPoint(callRunnable == null ? null : callRunnable.OperationAccess.FirstOrDefault(item => item.LibraryElementLink == linkedLibraryElement.ServerCallPoint.Target));
            }

            return results;
        }


        #region DomainClassInfo

        ///<summary>Creates the domain class info.</summary>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo discInfo = base.CreateDomainClassInfo();

            // Registers the field for the ORM with its getter and setter and marks it as owned.
            discInfo.AddElementScalarFieldInfo<ObjectReference>("serverCallPoint", (ElementScalarFieldGetter<ObjectReference>)ElementScalarFieldGetter_serverCallPoint, (ElementScalarFieldSetter<ObjectReference>)ElementScalarFieldSetter_serverCallPoint, OwnedEntitiesAttribute.ID);

            return discInfo;
        }

        ///<summary>Field Getter Lambda Expression for Field server call point</summary>
        private static ObjectReference ElementScalarFieldGetter_serverCallPoint(IBaseElement item)
        {
            return ((AsynchronousServerCallReturnEventValue)item).serverCallPoint;
        }

        ///<summary>Field Setter Lambda Expression for Field server call point</summary>
        private static void ElementScalarFieldSetter_serverCallPoint(IBaseElement item, ObjectReference value)
        {
            ((AsynchronousServerCallReturnEventValue)item).serverCallPoint = value;
        }


        /// <summary>
        /// Shared by all instances and built on first request; there is no locking, so concurrent
        /// first calls may each build it.
        /// </summary>
        private static DomainClassInfo staticClassInfo;
        /// <summary>Gets the cached domain class info.</summary>
        protected override DomainClassInfo GetDomainClassInfo()
        {
            if (staticClassInfo == null)
                staticClassInfo = this.CreateDomainClassInfo();
            return staticClassInfo;
        }


        #endregion
    }
}
