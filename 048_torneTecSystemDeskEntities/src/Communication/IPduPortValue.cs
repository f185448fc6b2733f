/*
 * Models an IPDU port on a communication connector as a persistent entity whose one persistent
 * field is an ordered list of references to IPDU triggerings, kept in step with each triggering's
 * IPduPorts list of back-links. The public Check, TryAdd, Add, Insert, Remove and Move methods
 * test writability and compatibility, change the list through its Internal methods, and report the
 * change through UpdateAfterORListChange; the add and remove paths then add or drop the back-link
 * on the triggering. The internal IList overrides route generic entity-list calls for this list
 * into those methods. A deep copy clones the references and CheckAfterDeepCopy unlinks them again,
 * while pasting keeps only triggerings on the port's own physical channel. Every read and write of
 * the list goes through OpenAccessEnhanced accessors that defer to the Telerik OpenAccess state
 * manager when one is attached, and the static constructor places the field's slot after the
 * inherited ones.
 */
using System;
using torneTec.SystemDesk.Entities.Properties.CommunicationProperties;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.Properties.TopologyProperties;
using torneTec.SystemDesk.Entities.Topology;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.Communication
{
    #region Auto generated code
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
    using torneTec.SystemDesk.Entities.Properties.TopologyProperties;
    using torneTec.SystemDesk.Entities.Topology;
    using Telerik.OpenAccess;


    /// <summary>
    /// The class keeps only its list of triggering references itself; name, owner, namespace and
    /// communication direction come from inherited members. The two icon attributes name the
    /// resource keys that DefaultImageInformation later reads from ClassInfo.AllIcons.
    /// </summary>
    [Serializable]
    [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.DomainClassInfo]
    [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ContextID(101, 820, 28)]
    [IsSearchable]
    [Persistent()]
    [ElementTypeName("IPDU Port")]
    [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.StandardIcon(typeof(torneTec.SystemDesk.Entities.Properties.CommunicationProperties.CommunicationResources), "_033617_16", false)]
    [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.StandardIcon(typeof(torneTec.SystemDesk.Entities.Properties.CommunicationProperties.CommunicationResources), "_033614_16")]
    public class IPduPortValue : CommConnectorPortValue, IChildSortableEntity, IAffectsSystemSignals, PersistenceCapable
    {
        /// <summary>Child sorting through the ordered child lists (see ChildSorting).</summary>
        public bool AreChildsSortable(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSortable(this, type); }
        /// <summary>
        /// Both sorting queries and the setter forward this instance and the requested child type
        /// to ChildSorting, so no sorting state is stored in a field of this class.
        /// </summary>
        public bool AreChildsSorted(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSorted(this, type); }
        public void SetChildsSorted(System.Type type, bool value) { global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.SetChildsSorted(this, type, value); }


        #region Properties
        /// <summary>
        /// Gets the default image information.
        /// </summary>
        /// <value>The default image information.</value>
        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get
            {
                // Only the In direction gives the "_In" key and its icon; every other direction
                // value falls through to the "_Out" pair. The key starts with the full runtime
                // type name, so a subclass instance gets a key of its own type followed by "_In"
                // or "_Out".
                if (CommunicationDirection == CommunicationDirectionType.In)
                {
                    return
                        new KeyValuePair<string, Image>(GetType().ToString() + "_In",
                                                        ClassInfo.AllIcons["_033614_16"]);
                }

                return
                    new KeyValuePair<string, Image>(GetType().ToString() + "_Out",
                                                    ClassInfo.AllIcons["_033617_16"]);

            }
        }
        #endregion




        #region BaseElement: Child management functions with tests
        /// <summary>
        /// Initializes the instance by ORMapper.
        /// This methods is called by the ORMapper infrastructure and must be kept user code free.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected IPduPortValue()
        {
        }
        /// <summary>
        /// After the base constructor has run, Initialize gives the port an empty triggering list
        /// owned by this instance, so the list exists before any Add or Insert call.
        /// </summary>
        public IPduPortValue(string name, CommunicationConnectorValue owner) : base(name, owner)
        {
            InitializeByConstructor();
        }

        /// <summary>
        /// Chains to the named constructor with a name from DefaultName, always passing null as the
        /// proposal.
        /// </summary>
        public IPduPortValue(CommunicationConnectorValue owner)
            : this(DefaultName(owner, null), owner)
        {
        }

        /// <summary>
        /// Copy path used by DeepCopy: instead of Initialize, the source's triggering list is
        /// deep-copied through the copy protocol and then told that this new port is its owner, so
        /// the copy holds the copied list rather than the source's. CheckAfterDeepCopy later
        /// unlinks these references again.
        /// </summary>
        protected IPduPortValue(IPduPortValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            OpenAccessEnhancedSetiPduTriggerings(this, OpenAccessEnhancedGetiPduTriggerings(source).DeepCopy(copyProtocol) as
                ObjectReferenceList<ObjectReference>);
            OpenAccessEnhancedGetiPduTriggerings(this).UpdateEntityListOwnerAfterCopy(this);
        }

        /// <summary>
        /// Gets a default name for the new object.
        /// </summary>
        /// <param name="owner">The parent object.</param>
        /// <param name="proposalName">The proposal name.</param>
        /// <returns>New suitable default name.</returns>
        private static string DefaultName(CommunicationConnectorValue owner, string proposalName)
        {
            // The owner and the IPdu port prefix from the resources are handed to
            // Namespace.CreateNewDefaultName; from the public constructor the proposal is always
            // null.
            return Namespace.CreateNewDefaultName(owner,
                                                  CommunicationResources.IPduPortValuePrefix,
                                                  proposalName);
        }

        /// <summary>
        /// Initialize all OR_Mapper lists.
        /// </summary>
        private void Initialize()
        {
            // The list is created with this port as owner and stored through the OpenAccess
            // setter, so with a state manager attached the assignment is recorded by it rather
            // than written to the field. Only InitializeByConstructor calls this; the ORM
            // constructor and the copy constructor do not.
            OpenAccessEnhancedSetiPduTriggerings(this, new ObjectReferenceList<ObjectReference>(this));
        }

        /// <summary>
        /// Initialisates the instance by constructor.
        /// </summary>
        private void InitializeByConstructor()
        {
            Initialize();
        }

        #endregion




        #region BaseElement: Child management functions without tests
        /// <summary>
        /// Gets the i pdu triggerings.
        /// </summary>
        /// <value>The i pdu triggerings.</value>
        [UncheckedGetter]
        [Category("Debug")]
        public ObjectReferenceList<ObjectReference> IPduTriggerings
        {
            get
            {
                // Reads through the OpenAccess getter, so a list that is not loaded yet is fetched
                // from the state manager instead of returning the raw field.
                return OpenAccessEnhancedGetiPduTriggerings(this);
            }
        }

        /// <summary>
        /// Tests if an entity can be added to the list
        /// </summary>
        /// <param name="item">entity to add</param>
        /// <returns>test result</returns>
        public ElementCheckResult CheckAddIPduTriggering(IPduTriggeringValue item)
        {
            // A null item is rejected here, before the checks below dereference it.
            DoAssert.IfArgumentNull(item, "item");

            // The & operator on ElementCheckResult evaluates both operands, so all four checks
            // always run and their results are combined: both entities must be writeable, the item
            // must not already be in the list, and CommunicationHelper must accept this port and
            // the triggering as compatible.
            return CheckIsWriteable()
                   & item.CheckIsWriteable()
                   & ElementCheckResultHelper.IsElementAlreadyInORList(OpenAccessEnhancedGetiPduTriggerings(this), item)
                   & CommunicationHelper.IsPortAndTriggeringCompatible(this, item);
        }

        /// <summary>
        /// Adds an IPdu-triggering to this list
        /// </summary>
        /// <exception cref="UserException">adding operation currently not possilble (<see cref="UserExceptionCategory.EntityIsReadOnly"/>,{see cref="UserExceptionCategory.InvalidArgument"/>)</exception>
        /// <param name="item">the entity to add</param>
        /// <returns>index at which entity was added (use carefully in a multi user environment)</returns>
        public int AddIPduTriggering(IPduTriggeringValue item)
        {
            int index;
            // The check and the insertion are done by TryAddIPduTriggering; this overload only
            // passes a failed result to EvaluateResultForException. If that call returns, index
            // holds the -1 that TryAdd set on failure.
            var result = TryAddIPduTriggering(item, out index);
            if (!result)
            {
                EvaluateResultForException(result);
            }
            return index;
        }

        /// <summary>
        /// Tries to add an entity to this list
        /// </summary>
        /// <param name="item">the entity to add</param>
        /// <returns>returns test result</returns>
        public ElementCheckResult TryAddIPduTriggering(IPduTriggeringValue item)
        {
            int index;
            // Discards the index and returns only the check result.
            return TryAddIPduTriggering(item, out index);
        }

        /// <summary>
        /// Tries to add an entity to this list
        /// </summary>
        /// <param name="item">the entity to add</param>
        /// <param name="index">index at which entity was added</param>
        /// <returns>returns test result</returns>
        public ElementCheckResult TryAddIPduTriggering(IPduTriggeringValue item, out int index)
        {
            // On a passing check the reference is appended first, the list-change event is built
            // from the returned index and new reference, and only after the update is the
            // back-link on the triggering added.
            ElementCheckResult result = CheckAddIPduTriggering(item);

            if (result)
            {
                ObjectReference newReference;
                index =
                    OpenAccessEnhancedGetiPduTriggerings(this).InternalAdd(item as IBaseElement, out newReference);
                
                EntityListChangedEventArgs eargs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetiPduTriggerings(this), index, newReference);
                UpdateAfterORListChange(null, newReference, OpenAccessEnhancedGetiPduTriggerings(this), eargs);

                // The lookup on the triggering's IPduPorts avoids adding a second back-link when
                // one to this port already exists.
                if (item.IPduPorts.GetReferenceForTarget(this) == null)
                    item.AddIPduPort(this);

                return result;
            }

            // On a failed check the list is untouched and -1 tells the caller nothing was added.
            index = -1;
            return result;
        }

        /// <summary>
        /// Insert an entity at a defined position
        /// </summary>
        /// <exception cref="UserException">inserting of the item is currently not possilble (<see cref="UserExceptionCategory.EntityIsReadOnly"/>,{see cref="UserExceptionCategory.InvalidArgument"/>)</exception>
        /// <param name="index">index at which entity was inserted (use carefully in a multi user environment)</param>
        /// <param name="item">entity to add</param>
        public void InsertIPduTriggering(int index, IPduTriggeringValue item)
        {
            // A failed check is reported as an exception, and like TryAdd a back-reference is
            // added to the triggering's IPduPorts.
            ElementCheckResult result = CheckAddIPduTriggering(item);
            if (result)
            {
                ObjectReference newReference = null;

                // InternalInsert places the reference at the given index and the event reports
                // that same index; the valid range of index is left to InternalInsert.
                OpenAccessEnhancedGetiPduTriggerings(this).InternalInsert(index, item as IBaseElement, out newReference);
                
                EntityListChangedEventArgs eargs = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetiPduTriggerings(this), index, newReference);
                this.UpdateAfterORListChange(null, newReference, OpenAccessEnhancedGetiPduTriggerings(this), eargs);

                if (item.IPduPorts.GetReferenceForTarget(this) == null)
                    item.AddIPduPort(this);
            }
            else
            {
                EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Tests if an entity can be removed from the list
        /// </summary>
        /// <param name="item">entity to remove</param>
        /// <returns>test result</returns>
        public ElementCheckResult CheckRemoveIPduTriggering(IPduTriggeringValue item)
        {
            // Removal needs writability only, with no membership test; a null item skips the item
            // test, so only this port's writability decides.
            ElementCheckResult result = CheckIsWriteable();

            if (item != null)
                result &= item.CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Removes the specified item.
        /// </summary>
        /// <exception cref="UserException">removing of the item is currently not possilble (<see cref="UserExceptionCategory.EntityIsReadOnly"/>,{see cref="UserExceptionCategory.InvalidArgument"/>)</exception>
        /// <param name="item">The item to remove.</param>
        /// <returns>
        /// returns <see langword="true"/> if the item was removed;
        /// otherwise, false. This method also returns false if <paramref name="item" />
        /// was not found in the original collection.
        /// </returns>
        public ElementCheckResult TryRemoveIPduTriggering(IPduTriggeringValue item)
        {
            // The reference is removed only when the check passes and InternalRemove finds the
            // item. The returned value is the check result alone, so an item absent from the list
            // still yields the passing check result.
            ElementCheckResult result = CheckRemoveIPduTriggering(item);

            ObjectReference removedRef;
            if (result && OpenAccessEnhancedGetiPduTriggerings(this).InternalRemove(item, out removedRef))
            {
                
                // InternalRemove yields the removed reference but no position, so the event is
                // given -1. The reference is deleted only after UpdateAfterORListChange has
                // received it, and then the triggering's back-link to this port is removed if
                // present.
                EntityListChangedEventArgs eargs = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetiPduTriggerings(this), -1, removedRef);
                UpdateAfterORListChange(item, removedRef, OpenAccessEnhancedGetiPduTriggerings(this), eargs);
                removedRef.Delete();

                if (item.IPduPorts.GetReferenceForTarget(this) != null)
                    item.RemoveIPduPort(this);
            }

            return result;
        }

        /// <summary>
        /// Removes the specified item.
        /// </summary>
        /// <exception cref="UserException">removing of the item is currently not possilble (<see cref="UserExceptionCategory.EntityIsReadOnly"/>,{see cref="UserExceptionCategory.InvalidArgument"/>)</exception>
        /// <param name="item">The item to remove.</param>
        /// <returns>
        /// returns <see langword="true"/> if the item was removed;
        /// otherwise, false. This method also returns false if <paramref name="item" />
        /// was not found in the original collection.
        /// </returns>
        public bool RemoveIPduTriggering(IPduTriggeringValue item)
        {
            // A failed result goes to EvaluateResultForException; otherwise the result is returned
            // through its conversion to bool.
            ElementCheckResult result = TryRemoveIPduTriggering(item);
            if (!result)
            {
                EvaluateResultForException(result);
            }
            return result;
        }

        /// <summary>
        /// Same steps as TryRemoveIPduTriggering, but the triggering's IPduPorts is not touched, so
        /// its back-link to this port stays; a failed check is returned rather than passed to
        /// EvaluateResultForException.
        /// </summary>
        public bool RemoveIPduTriggeringWithoutDeletion(IPduTriggeringValue item)
        {
            ElementCheckResult result = CheckRemoveIPduTriggering(item);

            ObjectReference removedRef;
            if (result && OpenAccessEnhancedGetiPduTriggerings(this).InternalRemove(item, out removedRef))
            {
                
                EntityListChangedEventArgs eargs = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetiPduTriggerings(this), -1, removedRef);
                UpdateAfterORListChange(item, removedRef, OpenAccessEnhancedGetiPduTriggerings(this), eargs);
                removedRef.Delete();
            }

            return result;
        }

        /// <summary>
        /// Moves the IPduTriggering.
        /// </summary>
        /// <param name="from">old position.</param>
        /// <param name="to">new position.</param>
        /// <returns><see langword="true"/>, if operation was succesful.</returns>
        public bool MoveIPduTriggering(int from, int to)
        {
            // Equal positions return false without touching the list or raising an event. After a
            // successful InternalMove the reference read at the target index is the one the event
            // carries with both indices; moving from 0 to 2 builds the event from the reference
            // found at index 2 afterwards.
            if (from != to)
            {
                if (OpenAccessEnhancedGetiPduTriggerings(this).InternalMove(from, to))
                {
                    ObjectReference movedRef = OpenAccessEnhancedGetiPduTriggerings(this)[to];
                    
                    EntityListChangedEventArgs eargs = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetiPduTriggerings(this), from, to, movedRef);
                    UpdateAfterORListChange(null, null, OpenAccessEnhancedGetiPduTriggerings(this), eargs);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Moves the IPduTriggering to another list
        /// </summary>
        /// <param name="item">The item to move.</param>
        /// <param name="destinationList">The destination list.</param>
        /// <param name="newIndex">The new index.</param>
        /// <returns><see langword="true"/>, if operation was succesful.</returns>
        public bool MoveIPduTriggeringTo(IPduTriggeringValue item, IList destinationList, int newIndex)
        {
            // The destination owner's CheckAdd decides whether the move may happen. The reference
            // is removed here first, the item is then inserted through the destination owner's
            // Insert so that owner's own insert handling applies, and the moved reference is
            // deleted only after the event. The triggering's IPduPorts is not changed by this
            // method.
            if (CheckMoveIPduTriggeringTo(item, destinationList, newIndex))
            {
                ObjectReference movedRef;
                bool ret = OpenAccessEnhancedGetiPduTriggerings(this).InternalRemove(item, out movedRef);
                if (ret)
                {
                    // The destination list must implement IInternalEntityList, or this cast
                    // throws.
                    IInternalEntityList iInternalEntityList = (IInternalEntityList) destinationList;
                    iInternalEntityList.EntityListOwner.Insert(destinationList, newIndex, item);
                    
                    EntityListChangedEventArgs eargs = EntityListChangedEventArgs.ItemMovedExtern(
                        OpenAccessEnhancedGetiPduTriggerings(this),
                        -1,
                        destinationList as IReadOnlyBaseEntityList, newIndex,
                        movedRef);

                    UpdateAfterORListChange(null, null, OpenAccessEnhancedGetiPduTriggerings(this), eargs);
                    movedRef.Delete();
                }
                return ret;
            }
            return false;
        }

        /// <summary>
        /// Tests if an entity can be moved to another list
        /// </summary>
        /// <param name="item">entity to be removed</param>
        /// <param name="destinationList">destination list</param>
        /// <param name="newIndex">Position at which item should be moved (index in destinationList).</param>
        /// <returns>test result</returns>
        /// <seealso cref="MoveTo"/>
        public ElementCheckResult CheckMoveIPduTriggeringTo(IPduTriggeringValue item, IList destinationList, int newIndex)
        {
            // A destination that is not an IEntityList gets a result whose message and exception
            // are created only when one of the two lambdas is invoked.
            if (destinationList is IEntityList)
            {
                return ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);
            }
            return
                new ElementCheckResult(() => new CannotMoveElementToDestinationlistMessage(),
                () => new EntityFoundation.Exceptions.CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()));
        }

        /// <summary>
        /// Clears the IPduTriggerings.
        /// </summary>
        public void ClearIPduTriggerings()
        {
            // The alive targets are copied into a new list first, so the loop does not enumerate
            // IPduTriggerings itself while RemoveIPduPort runs. This method removes nothing from
            // this port's list directly; each triggering is asked to drop its link to this port.
            List<IPduTriggeringValue> trigList = new List<IPduTriggeringValue>(IPduTriggerings.AliveTargets.Cast<IPduTriggeringValue>());
           foreach (IPduTriggeringValue t in trigList)
            { 
                t.RemoveIPduPort(this);
            }
        }

        #endregion




        #region EntityList Interface functions
        /// <summary>
        /// These overrides are the generic entity-list entry points: when the list argument is the
        /// triggering list or its AliveTargets view, the call goes to the matching IPduTriggering
        /// method, and any other list goes to the base class. AddWithoutTests skips all checks and
        /// adds no back-link on the triggering; newObject must already be an ObjectReference.
        /// </summary>
        internal override void AddWithoutTests(IList list, object newObject)
        {
            if (list == OpenAccessEnhancedGetiPduTriggerings(this)
                || list == OpenAccessEnhancedGetiPduTriggerings(this).AliveTargets)
            {
                int index = OpenAccessEnhancedGetiPduTriggerings(this).InternalAdd((ObjectReference)newObject);
                
                EntityListChangedEventArgs eargs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetiPduTriggerings(this), index, newObject);
                UpdateAfterListChange((ObjectReference) null, (ObjectReference) newObject, OpenAccessEnhancedGetiPduTriggerings(this), eargs);
            }
            else
            {
                base.AddWithoutTests(list, newObject);
            }
        }

        /// <summary>
        /// Routes to AddIPduTriggering, so a failed check reaches EvaluateResultForException
        /// instead of returning an index.
        /// </summary>
        internal override int Add(IList list, object newObject)
        {
            if (list == OpenAccessEnhancedGetiPduTriggerings(this)
                || list == OpenAccessEnhancedGetiPduTriggerings(this).AliveTargets)
            {
                return AddIPduTriggering((IPduTriggeringValue)newObject);
            }
            return base.Add(list, newObject);
        }

        /// <summary>
        /// Routes to InsertIPduTriggering, which applies the same checks and back-link handling as
        /// an add.
        /// </summary>
        internal override void Insert(IList list, int index, object newObject)
        {
            if (list == OpenAccessEnhancedGetiPduTriggerings(this)
                || list == OpenAccessEnhancedGetiPduTriggerings(this).AliveTargets)
            {
                InsertIPduTriggering(index, (IPduTriggeringValue)newObject);
            }
            else
            {
                base.Insert(list, index, newObject);
            }
        }

        /// <summary>
        /// The cast to IPduTriggeringValue throws InvalidCastException for any other object type
        /// given for this list.
        /// </summary>
        internal override ElementCheckResult CheckAdd(IList list, object newObject)
        {
            if (list == OpenAccessEnhancedGetiPduTriggerings(this)
                || list == OpenAccessEnhancedGetiPduTriggerings(this).AliveTargets)
            {
                return CheckAddIPduTriggering((IPduTriggeringValue)newObject);
            }
            return base.CheckAdd(list, newObject);
        }

        /// <summary>
        /// Routes to RemoveIPduTriggering, so the triggering's back-link is removed as well.
        /// </summary>
        internal override bool Remove(IList list, object oldObject)
        {
            if (list == OpenAccessEnhancedGetiPduTriggerings(this)
                || list == OpenAccessEnhancedGetiPduTriggerings(this).AliveTargets)
            {
                return RemoveIPduTriggering((IPduTriggeringValue)oldObject);
            }
            return base.Remove(list, oldObject);
        }

        internal override ElementCheckResult CheckRemove(IList list, object oldObject)
        {
            if (list == OpenAccessEnhancedGetiPduTriggerings(this)
                || list == OpenAccessEnhancedGetiPduTriggerings(this).AliveTargets)
            {
                return CheckRemoveIPduTriggering((IPduTriggeringValue)oldObject);
            }
            return base.CheckRemove(list, oldObject);
        }

        internal override bool Move(IList list, int from, int to)
        {
            if (list == OpenAccessEnhancedGetiPduTriggerings(this)
                || list == OpenAccessEnhancedGetiPduTriggerings(this).AliveTargets)
            {
                return MoveIPduTriggering(from, to);
            }
            else
            {
                return base.Move(list, from, to);
            }
        }

        /// <summary>
        /// Only the source list is compared; the destination may belong to any owner and is handled
        /// by MoveIPduTriggeringTo.
        /// </summary>
        internal override bool MoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            if (sourceList == OpenAccessEnhancedGetiPduTriggerings(this)
                || sourceList == OpenAccessEnhancedGetiPduTriggerings(this).AliveTargets)
            {
                return MoveIPduTriggeringTo((IPduTriggeringValue)entity, destinationList, newIndex);
            }
            return base.MoveTo(sourceList, entity, destinationList, newIndex);
        }

        internal override ElementCheckResult CheckMoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            if (sourceList == OpenAccessEnhancedGetiPduTriggerings(this)
                || sourceList == OpenAccessEnhancedGetiPduTriggerings(this).AliveTargets)
            {
                return CheckMoveIPduTriggeringTo((IPduTriggeringValue)entity, destinationList, newIndex);
            }
            return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
        }

        /// <summary>
        /// InternalSort reorders the list in place, and the Reorganized event has no single added
        /// or removed reference, so both reference arguments are null.
        /// </summary>
        internal override void Sort(IList list)
        {
            if (list == OpenAccessEnhancedGetiPduTriggerings(this)
                || list == OpenAccessEnhancedGetiPduTriggerings(this).AliveTargets)
            {
                OpenAccessEnhancedGetiPduTriggerings(this).InternalSort();
                
                EntityListChangedEventArgs eargs = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetiPduTriggerings(this));
                this.UpdateAfterListChange((ObjectReference) null, (ObjectReference) null, OpenAccessEnhancedGetiPduTriggerings(this), eargs);
                return;
            }
            base.Sort(list);
        }

        /// <summary>
        /// Clearing goes through ClearIPduTriggerings, so entries are dropped only through each
        /// triggering's RemoveIPduPort.
        /// </summary>
        internal override void Clear(IList list)
        {
            if (list == OpenAccessEnhancedGetiPduTriggerings(this)
                || list == OpenAccessEnhancedGetiPduTriggerings(this).AliveTargets)
            {
                ClearIPduTriggerings();
            }
            else
            {
                base.Clear(list);
            }
        }
        #endregion




        #region Assertions

        /// <summary>
        /// After the base checks, the triggerings copied with the port are unlinked, so a
        /// deep-copied port ends without the references the copy constructor copied.
        /// </summary>
        internal override void CheckAfterDeepCopy(ICopyProtocol protocol)
        {
            base.CheckAfterDeepCopy(protocol);
            ClearIPduTriggerings();
        }

        /// <summary>
        /// Pasted references are filtered in two stages: if the first alive triggering does not
        /// share this port's first TopologyValue owner, all are cleared; otherwise each triggering
        /// is kept only when it sits on the same physical channel as the port's connector.
        /// </summary>
        public override void CheckAfterPaste()
        {
            base.CheckAfterPaste();

            var ipduTriggeringList = OpenAccessEnhancedGetiPduTriggerings(this).AliveTargets;
            if (ipduTriggeringList.Count > 0)
            {
                // Only the first triggering is compared, so the whole list is kept or cleared on
                // that single comparison.
                if (!ElementCheckResultHelper.AreFirstOwnersOfTypeIdentically<TopologyValue>
                   (this,ipduTriggeringList[0]))
                {
                    ClearIPduTriggerings();
                }
                else
                {
                    // The owner must be a CommunicationConnectorValue here; the cast throws
                    // otherwise.
                    PhysicalChannelValue physChanOfPort = ((CommunicationConnectorValue) Owner).Channel;
                    // The loop walks from the last index down, so if a removal shrinks the list
                    // the entries still to be visited keep their indices. Example: port on channel
                    // A with triggerings [t0 on A, t1 on B]: i = 1 removes t1, then i = 0 keeps t0
                    // and calls TryAddIPduPort for its back-link.
                    for (int i = ipduTriggeringList.Count - 1; i >= 0; --i)
                    {
                        var ipduTrig = ipduTriggeringList[i] as IPduTriggeringValue;
                        // A triggering whose owner is not a PhysicalChannelValue yields null here,
                        // which differs from any non-null port channel and leads to its removal.
                        var physChanOfTrig = ipduTrig.Owner as PhysicalChannelValue;
                        if (physChanOfPort != physChanOfTrig)
                        {
                            RemoveIPduTriggering(ipduTrig);
                        }
                        else
                        {
                            ipduTrig.TryAddIPduPort(this);
                        }
                    }
                }
            }
        }

        #endregion

        #region DeepCopy
        /// <summary>
        /// A port already recorded in this copy protocol returns that recorded copy, so a port
        /// reached twice in one copy operation is copied once. Otherwise the copy constructor
        /// builds the copy and InitializeByORMapper runs on it before it is returned.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            IPduPortValue copyInstance = new IPduPortValue(this, copyProtocol);
            copyInstance.InitializeByORMapper();
            return copyInstance;
            
        }

        protected internal override void DeepUpdatedPreProcessing()
        {
            base.DeepUpdatedPreProcessing();
        }

        protected internal override void DeepUpdatedPostProcessing()
        {
            base.DeepUpdatedPostProcessing();
        }
        #endregion

        #region Sorting

        /// <summary>
        /// Passes the triggering list to the Sort override, which sorts it and raises the
        /// Reorganized event.
        /// </summary>
        public void SortChilds()
        {
            Sort(OpenAccessEnhancedGetiPduTriggerings(this));
        }

        #endregion

        #region DebugProperties

        [Category ("Debug")]
        public override bool IsBrowsableEntity
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets the VisibleQualifiedName of this element.
        /// </summary>
        /// <value>The path of the element.</value>
        [Category("Debug")]
        public override Pathname VisibleQualifiedName
        {
            get
            {
                // The path depends on what may be read: no readable name gives an empty Pathname,
                // a name without a readable or existing namespace gives just the name, and
                // otherwise the namespace path is extended by the In or Out ports folder, the IPdu
                // ports folder and the name. Every direction other than In uses the Out ports
                // folder.
                if (CheckGetName())
                {
                    if (CheckGetNamespace() && Namespace != null)
                    {
                        if (CommunicationDirection == CommunicationDirectionType.In)
                        {
                            return Namespace.VisibleQualifiedName.AppendPathSegment(TopologyResources.InportsFolderName).AppendPathSegment(TopologyResources.IPduPortsFolderName).AppendPathSegment(Name);
                        }
                        else
                        {
                            return Namespace.VisibleQualifiedName.AppendPathSegment(TopologyResources.OutportsFolderName).AppendPathSegment(TopologyResources.IPduPortsFolderName).AppendPathSegment(Name);
                        }
                    }
                    else
                    {
                        return new Pathname(Name);
                    }
                }
                return new Pathname();
            }
        }




        #endregion

        #region Auto generated ORMapper area

        /// <summary>
        /// Persistent list of references to triggerings; it must be read and written through the
        /// OpenAccessEnhanced accessors so the state manager sees every access.
        /// </summary>
        [BaseElement.OwnedEntitiesAttribute]
        [NoAutosarImport]
        private ObjectReferenceList<ObjectReference> iPduTriggerings;

        private static EntityFoundation.Core.DomainClassInfo staticClassInfo;

        /// <summary>
        /// Adds the triggering list to the class info built by the base, under the same field name
        /// used in the static constructor, with a getter and the owned-entities ID.
        /// </summary>
        protected override EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
        {
            EntityFoundation.Core.DomainClassInfo domainClassInfo = base.CreateDomainClassInfo();

            domainClassInfo.AddListFieldInfo<ObjectReference>(
                    "iPduTriggerings", new ElementListFieldGetter<ObjectReference>(
                                ElementListFieldGetter_iPduTriggerings),
                        BaseElement.OwnedEntitiesAttribute.ID);

            return domainClassInfo;
        }




        /// <summary>
        /// The cast throws if the item is not an IPduPortValue.
        /// </summary>
        private static ObjectReferenceList<ObjectReference> ElementListFieldGetter_iPduTriggerings(IBaseElement item)
        {
            return OpenAccessEnhancedGetiPduTriggerings((IPduPortValue)item);
        }

        #region Internal OpenAccess declarations
#pragma warning disable 1591 // Do not generate warnings for missing XML-comments
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ObjectReferenceList<ObjectReference> OpenAccessEnhancedGetiPduTriggerings(IPduPortValue that)
        {
            // With a state manager attached, this list is the class's first managed field,
            // numbered after all inherited fields; if the base classes manage 12 fields, it is
            // field 12. If that field is not loaded, the state manager supplies the value and is
            // given the current field; otherwise, and with no state manager, the raw field is
            // returned.
            StateManager sm = that.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int field = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.isLoaded(that, field))
                {
                    return (ObjectReferenceList<ObjectReference>)sm.getObjectField(that, field, that.iPduTriggerings);
                }
            }
            return that.iPduTriggerings;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiPduTriggerings(IPduPortValue that, ObjectReferenceList<ObjectReference> value)
        {
            // With a state manager, the old and new values go to setObjectField and the field is
            // not assigned here; only an instance without a state manager has its field written
            // directly.
            StateManager sm = that.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.setObjectField(that, OpenAccessEnhancedInheritedFieldCount + 0, that.iPduTriggerings, value);
                return;
            }
            that.iPduTriggerings = value;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int index)
        {
            // Subtracting the inherited count turns the absolute index into this class's own slot:
            // slot 0 is the triggering list and every other index belongs to a base class. With 12
            // inherited fields, index 12 maps to slot 0 and index 5 goes to the base.
            switch (index - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    {
                        // The value from the state manager is written straight to the field, not
                        // through the setter.
                        this.iPduTriggerings = (ObjectReferenceList<ObjectReference>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                        return;
                    }

                default:
                    {
                        base.OpenAccessEnhancedReplaceField(index);
                        return;
                    }
            }
        }


        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int index)
        {
            switch (index - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Hands the current field value to the state manager for this class's only
                    // slot.
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.iPduTriggerings);
                    return;
                default:
                    {
                        base.OpenAccessEnhancedProvideField(index);
                        return;
                    }
            }
        }


        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int index)
        {

        }

        /// <summary>
        /// Set once by the static constructor from the base class's managed field count; the slot
        /// count of 1 covers the single list field.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount = 1;
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static IPduPortValue()
        {
            // The inherited count is set before registration, since every field index in this
            // class is offset by it. The field name given to GetField must match the private
            // field, or GetField returns null; registration also passes the base type and a
            // prototype made with the ORM constructor.
            OpenAccessEnhancedInheritedFieldCount = Topology.CommConnectorPortValue.OpenAccessEnhancedGetManagedFieldCount();
            System.Reflection.FieldInfo[] members = {
			                      typeof(IPduPortValue).GetField("iPduTriggerings", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
			                      };
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(IPduPortValue), members, typeof(Topology.CommConnectorPortValue), new IPduPortValue());

        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Subclasses number their own slots after this total; with 12 inherited fields it
            // returns 13.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager manager, object key)
        {
            // Both overloads create an instance through the ORM constructor, so Initialize does
            // not run and no list is created here; they attach the given state manager and then
            // reset the flags.
            IPduPortValue newInstance = new IPduPortValue();
            newInstance.OpenAccessEnhancedReplaceStateManager(manager);
            newInstance.OpenAccessEnhancedReplaceFlags();
            return newInstance;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager manager)
        {
            IPduPortValue newInstance = new IPduPortValue();
            newInstance.OpenAccessEnhancedReplaceStateManager(manager);
            newInstance.OpenAccessEnhancedReplaceFlags();
            return newInstance;
        }


        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Only the base clone is used; nothing specific to this class is adjusted on it.
            IPduPortValue __os_copy = (IPduPortValue)base.OpenAccessEnhancedMemberwiseClone();

            return __os_copy;
        }
#pragma warning restore 1591 // Do not generate warnings for missing XML-comments
        #endregion
        #endregion Auto generated ORMapper area
    }
    #endregion Auto generated extended class
}
