using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Communication.Exceptions;
using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.Properties.TopologyProperties;
using torneTec.SystemDesk.Entities.Topology;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.Properties.CommunicationProperties;

namespace torneTec.SystemDesk.Entities.Communication
{
    /// <summary>
    /// Represents a LIN schedule table.<br></br>
    /// <br>Description</br>The LIN schedule table is organized as a sequential protocol and consecutively calls all frames. A start time and an individual position in the table is assigned to each frame. Several schedule tables can be defined on one LIN physical channel.
    /// </summary>
    [Serializable]
    [PersistentAttribute]
    [DomainClassInfo(),
    StandardIcon(typeof(CommunicationResources), "_033634_16")]
    [ContextID(101, 0x334, 0x1e)]
    [ElementTypeName("LIN Schedule Table"), IsSearchable()]
    public sealed class LinScheduleTableValue : ValueElement
    {
        private int? priority;
        private ResumePosition resumePosition;
        private RunMode runMode;
        [BaseElement.OwnedEntities]
        private EntityList<ScheduleTableEntry> tableEntries;
        private static DomainClassInfo staticClassInfo;

        #region Constructors / Initialize

        /// <summary>
        /// Only ORM purposes
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private LinScheduleTableValue()
        {
        }

        /// <summary>
        /// Creates a <see cref="LinScheduleTableValue"/> where name and owner is specified.<br></br>
        /// <br>Note</br>This is an exclusive constructor without comfort mechanism.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="owner"></param>
        public LinScheduleTableValue(string name, LinPhysicalChannelValue owner)
            : base(name, owner)
        {
            this.InitializeByConstructor();
        }

        /// <summary>
        /// Creates a <see cref="LinScheduleTableValue"/> where name and owner is specified.<br></br>
        /// <br>Note</br>This is a comfort constructor which uses the creation services. 
        /// </summary>
        /// <param name="owner"></param>
        public LinScheduleTableValue(LinPhysicalChannelValue owner)
            : this(DefaultName(owner, null), owner)
        {
        }

        private LinScheduleTableValue(LinScheduleTableValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // Entries are deep-copied with the same copy protocol, so an entry reached again
            // through another path maps to the same copy. The owner update has to follow the copy
            // so that the copied entries belong to this new table rather than to the source.
            this.tableEntries = (source.tableEntries.DeepCopy(copyProtocol) as EntityList<ScheduleTableEntry>);
            this.InitializePrimitivesForCopy(source);
            this.tableEntries.UpdateEntityListOwnerAfterCopy(this);
        }

        /// <summary>
        /// Builds a default name from the schedule table prefix that does not clash within the
        /// owner. Passing a null proposal leaves the choice of name to CreateNewDefaultName.
        /// </summary>
        private static string DefaultName(Namespace owner, string proposalName)
        {
            return Namespace.CreateNewDefaultName(owner, CommunicationResources.LinScheduleTableValuePrefix, proposalName);
        }

        private void Initialize()
        {
            // The list is created with this table as its owner, so list operations route back
            // through the overrides below.
            this.tableEntries = new EntityList<ScheduleTableEntry>(this);
        }

        private void InitializeByConstructor()
        {
            this.Initialize();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the schedule table priority.
        /// </summary>
        [FieldAlias("priority"),
        UncheckedGetter(), 
        PropertyChangedEvent, 
        Category("Debug")]
        public int? Priority
        {
            get
            {
                return this.priority;
            }
            set
            {
                ElementCheckResult result = this.TrySetPriority(value);
                // The property setter throws when the check fails. Use TrySetPriority to get the
                // result back instead of an exception.
                BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetPriority(int? value)
        {
            int? nullable = this.priority;
            int? nullable2 = value;
            // Counts as a change when the values differ or when exactly one side is null. For
            // example, old null and new 0 both give 0 from GetValueOrDefault, but HasValue
            // differs, so the field is still updated and the change is announced. Setting the same
            // value again announces nothing.
            if ((((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || !(nullable.HasValue == nullable2.HasValue))) ? true : false)
            {
                this.priority = value;
                base.UpdateAfterPrimitiveChange("Priority", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Sets the value of the <see cref="Priority"/> property.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public ElementCheckResult TrySetPriority(int? value)
        {
            // The value is stored only when every check succeeds. On failure the field stays
            // unchanged and the failing result is returned.
            ElementCheckResult result = this.CheckSetPriority(value);
            if (result)
            {
                this.SetPriority(value);
            }
            return result;
        }

        /// <summary>
        /// Checks the given <paramref name="value"/> for the setter of the <see cref="Priority"/> property.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public ElementCheckResult CheckSetPriority(int? value)
        {
            ElementCheckResult result = base.CheckIsWriteable();
            // Write access is checked first. The range check is combined with it, so both must
            // succeed.
            return result && this.IsPriorityValid(value);
        }

        private ElementCheckResult IsPriorityValid(int? value)
        {
            if (value.HasValue)
            {
                // 0xff is 255, so the valid range is 0 to 255 inclusive. A value such as 256 or -1
                // is rejected. A null value means no priority is set and always passes this check.
                if (((value.Value < 0) || (value.Value > 0xff)))
                {
                    return new ElementCheckResult(() => new LinScheduleTablePriorityInvalidMessage(),
                        () => new LinScheduleTablePriorityInvalidException(new LinScheduleTablePriorityInvalidMessage()));
                }
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Gets or sets the position of the schedule table where the LIN master continues to run after an interrupt.
        /// </summary>
        [Category("Debug"), 
        FieldAlias("resumePosition"),
        UncheckedGetter(), 
        PropertyChangedEvent]
        public ResumePosition ResumePosition
        {
            get
            {
                return this.resumePosition;
            }
            set
            {
                ElementCheckResult result = this.TrySetResumePosition(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetResumePosition(ResumePosition value)
        {
            if ((this.resumePosition != value))
            {
                this.resumePosition = value;
                UpdateAfterPrimitiveChange("ResumePosition", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Sets the value of the <see cref="ResumePosition"/> property.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public ElementCheckResult TrySetResumePosition(ResumePosition value)
        {
            ElementCheckResult result = this.CheckSetResumePosition(value);
            if (result)
            {
                this.SetResumePosition(value);
            }
            return result;
        }

        /// <summary>
        /// Checks the given <paramref name="value"/> for the setter of the <see cref="ResumePosition"/> property.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public ElementCheckResult CheckSetResumePosition(ResumePosition value)
        {
            return base.CheckIsWriteable();
        }

        /// <summary>
        /// Gets or sets the LIN master runs this schedule table on each slot start.
        /// </summary>
        [UncheckedGetter(), 
        PropertyChangedEvent, 
        Category("Debug"),
        FieldAlias("runMode")]
        public RunMode RunMode
        {
            get
            {
                return this.runMode;
            }
            set
            {
                ElementCheckResult result = this.TrySetRunMode(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetRunMode(RunMode value)
        {
            if ((this.runMode != value))
            {
                this.runMode = value;
                UpdateAfterPrimitiveChange("RunMode", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Sets the value of the <see cref="RunMode"/> property.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public ElementCheckResult TrySetRunMode(RunMode value)
        {
            ElementCheckResult result = this.CheckSetRunMode(value);
            if (result)
            {
                this.SetRunMode(value);
            }
            return result;
        }

        /// <summary>
        /// Checks the given <paramref name="value"/> for the setter of the <see cref="RunMode"/> property.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public ElementCheckResult CheckSetRunMode(RunMode value)
        {
            return base.CheckIsWriteable();
        }

        #endregion

        #region Entities

        /// <summary>
        /// Gets the schedule table entry.
        /// </summary>
        [Category("Debug"), 
        UncheckedGetter()]
        public IEntityList<ScheduleTableEntry> TableEntries
        {
            get
            {
                return this.tableEntries;
            }
        }

        /// <summary>
        /// Creates a new <see cref="ScheduleTableEntry"/> with the specified type in this <see cref="LinScheduleTableValue"/>.<br></br>
        /// <br>Note</br> this instance of <see cref="LinScheduleTableValue"/> is set as the owner of the new created  instance of <typeparamref name="ScheduleTableEntryType"/>. 
        /// </summary>
        /// <typeparam name="ScheduleTableEntryType"></typeparam>
        /// <returns></returns>
        public ScheduleTableEntryType CreateNewTableEntry<ScheduleTableEntryType>()
            where ScheduleTableEntryType : ScheduleTableEntry
        {
            Type t = typeof(ScheduleTableEntryType);
            // Requires the entry type to have a constructor taking this table as its single
            // argument, because that argument makes this table the owner. Creating the entry does
            // not add it to TableEntries.
            ScheduleTableEntryType local = Activator.CreateInstance(t,
                new object[] { this }) as ScheduleTableEntryType;
            return local;
        }

        /// <summary>
        /// Checks the given new entity for adding an <see cref="ScheduleTableEntry"/> to this <see cref="LinScheduleTableValue"/>.
        /// </summary>
        /// <returns></returns>
        public ElementCheckResult CheckAddNewTableEntry<TableEntryType>()
            where TableEntryType : ScheduleTableEntry
        {
            ElementCheckResult result;
            // The entry is created only to run the add check. The scope marks it as a temporary
            // creation, and the entry is never added to the list.
            using (TempElementCreation())
            {
                result = this.CheckAddTableEntry(this.CreateNewTableEntry<TableEntryType>());
            }
            return result;
        }

        /// <summary>
        /// Creates a new <see cref="ScheduleTableEntry"/> of the specified type with this <see cref="LinScheduleTableValue"/> is the owner and added this instance of <typeparamref name="TableEntryType"/> at the end of the list.
        /// </summary>
        /// <typeparam name="TableEntryType"></typeparam>
        /// <returns></returns>
        [Undoable(), 
        PropertyChangedEvent(), 
        Dependent]
        public TableEntryType AddNewTableEntry<TableEntryType>()
            where TableEntryType : ScheduleTableEntry
        {
            TableEntryType newItem = this.CreateNewTableEntry<TableEntryType>();
            this.AddTableEntry(newItem);
            return newItem;
        }


        /// <summary>
        /// Checks the given input for adding an <see cref="ScheduleTableEntry"/>.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public ElementCheckResult CheckAddTableEntry(ScheduleTableEntry item)
        {
            DoAssert.IfArgumentNull(item, "item");
            return base.CheckIsWriteable();
        }


        /// <summary>
        /// Tries to add an <see cref="ScheduleTableEntry"/>.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>False if <paramref name="item"/> is null or the <see cref="ScheduleTableEntry"/> can not be set or <paramref name="item"/> is read only.</returns>
        public ElementCheckResult TryAddTableEntry(ScheduleTableEntry item)
        {
            int num;
            return this.TryAddTableEntry(item, out num);
        }

        /// <summary>
        /// Tries to add an <see cref="ScheduleTableEntry"/>.
        /// </summary>
        /// <param name="item"></param>
        /// <param name="index">index of the instance of type <see cref="ScheduleTableEntry"/></param>
        /// <returns>False if <paramref name="item"/> is null or the item can not be added or <paramref name="item"/> is read only.</returns>
        public ElementCheckResult TryAddTableEntry(ScheduleTableEntry item, out int index)
        {
            ElementCheckResult result = this.CheckAddTableEntry(item);
            if (result)
            {
                // The index returned by the list is the position where the entry was appended.
                index = this.tableEntries.InternalAdd(item);
                EntityListChangedEventArgs e = EntityListChangedEventArgs.AddItem(this.tableEntries, index, item);
                base.UpdateAfterListChange<ScheduleTableEntry>(null, item, this.tableEntries, e);
            }
            else
            {
                // -1 signals to callers that the add was refused.
                index = -1;
            }
            return result;
        }

        /// <summary>
        /// Adds an <see cref="ScheduleTableEntry"/>.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        [Undoable, 
        PropertyChangedEvent, 
        Dependent]
        public int AddTableEntry(ScheduleTableEntry item)
        {
            int num;
            ElementCheckResult result = this.TryAddTableEntry(item, out num);
            // Turns a refused add into an exception. On success, the returned index is the
            // position of the new entry.
            if (!(bool)result)
            {
                BaseElement.EvaluateResultForException(result);
            }
            return num;
        }

        /// <summary>
        /// Inserts an <see cref="ScheduleTableEntry"/> at <paramref name="index"/>.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="item"></param>
        [PropertyChangedEvent, 
        Undoable, 
        Dependent]
        public void InsertTableEntry(int index, ScheduleTableEntry item)
        {
            ElementCheckResult result = this.CheckAddTableEntry(item);
            if (result)
            {
                // Inserting at index shifts the existing entries from that position one place
                // toward the end.
                this.tableEntries.InternalInsert(index, item);
                EntityListChangedEventArgs e = EntityListChangedEventArgs.InsertItem(this.tableEntries, index, item);
                base.UpdateAfterListChange<ScheduleTableEntry>(null, item, this.tableEntries, e);
            }
            else
            {
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Checks if an <see cref="ScheduleTableEntry"/> with a specified member name.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>Returns True, if the rule is checking passes.</returns>
        public ElementCheckResult CheckRemoveTableEntry(ScheduleTableEntry item)
        {
            DoAssert.IfArgumentNull<ScheduleTableEntry>(item, "item");
            return base.CheckIsWriteable();
        }

        /// <summary>
        /// Tries to remove an <see cref="ScheduleTableEntry"/>.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>False if <paramref name="item"/> is not contained or <paramref name="item"/> is null or the <see cref="ScheduleTableEntry"/> is read only.</returns>
        public ElementCheckResult TryRemoveTableEntry(ScheduleTableEntry item)
        {
            ElementCheckResult result = this.CheckRemoveTableEntry(item);
            if (result)
            {
                // Announces a change only when the item was actually in the list. Removing an item
                // that is not contained still returns the successful check result.
                if (this.tableEntries.InternalRemove(item))
                {
                    // The position of the removed item is not known here, so -1 is passed as the
                    // index.
                    EntityListChangedEventArgs e = EntityListChangedEventArgs.RemoveItem(this.tableEntries, -1, item);
                    base.UpdateAfterListChange<ScheduleTableEntry>(item, null, this.tableEntries, e);
                }
            }
            return result;
        }

        /// <summary>
        /// Removes an <see cref="ScheduleTableEntry"/>.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        [Undoable(), 
        PropertyChangedEvent(), 
        Dependent]
        public bool RemoveTableEntry(ScheduleTableEntry item)
        {
            // Returns true only when the check passed. An item that is not in the list still
            // returns true.
            ElementCheckResult result = this.TryRemoveTableEntry(item);
            if (!(bool)result)
            {
                BaseElement.EvaluateResultForException(result);
            }
            return (bool)result;
        }


        /// <summary>
        /// Checks if an <see cref="ScheduleTableEntry"/> can be moved to the given list.
        /// </summary>
        /// <param name="item"></param>
        /// <param name="destinationList"></param>
        /// <param name="newIndex">ignored</param>
        /// <returns></returns>
        public ElementCheckResult CheckMoveTableEntryTo(ScheduleTableEntry item, IList destinationList, int newIndex)
        {
            // A move needs two checks: this table must allow the removal, and the owner of the
            // destination list must allow the add. A destination list that is not an entity list
            // has no owner to ask, so the move is refused.
            ElementCheckResult result = this.CheckRemoveTableEntry(item);
            if (result)
            {
                if ((destinationList is IEntityList))
                {
                    return ((IEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);
                }
                return new ElementCheckResult(() => new CannotMoveElementToDestinationlistMessage(),
                        () => new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()));
            }
            return result;
        }

        /// <summary>
        /// Moves an <see cref="ScheduleTableEntry"/> element. This version of move is intended to be used inside the owner of the the entity list.
        /// </summary>
        /// <param name="from">The current index of the entity to be moved</param>
        /// <param name="to">The destination index</param>
        /// <returns>true if the move was successful, otherwise false</returns>
        [Undoable, 
        PropertyChangedEvent, 
        Dependent]
        public bool MoveTableEntry(int from, int to)
        {
            // Moving an entry to its own index is a no-op and returns false without raising any
            // notification.
            if (from != to)
            {
                if (this.tableEntries.InternalMove(from, to))
                {
                    // After a successful move, the moved entry sits at index to, so it is read
                    // from that position for the event.
                    ScheduleTableEntry after = this.tableEntries[to];
                    EntityListChangedEventArgs e = EntityListChangedEventArgs.ItemMovedInside<ScheduleTableEntry>(this.tableEntries, from, to, after);
                    base.UpdateAfterListChange<ScheduleTableEntry>(null, null, this.tableEntries, e);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Moves an <see cref="ScheduleTableEntry"/> the given list. This version of move is intended to be used outside the owner of the the entity list.
        /// </summary>
        /// <param name="item"></param>
        /// <param name="destinationList"></param>
        /// <param name="newIndex"></param>
        /// <returns></returns>
        [Dependent(), 
        Undoable(), 
        PropertyChangedEvent()]
        public bool MoveTableEntryTo(ScheduleTableEntry item, IList destinationList, int newIndex)
        {
            ElementCheckResult result = this.CheckMoveTableEntryTo(item, destinationList, newIndex);
            // Because of the short-circuit, removal is attempted only after the check has passed.
            // The item is then inserted at newIndex in the destination list.
            if ((bool)result && this.tableEntries.InternalRemove(item))
            {
                destinationList.Insert(newIndex, item);
                EntityListChangedEventArgs e = EntityListChangedEventArgs.ItemMovedExtern(this.tableEntries, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, item);
                base.UpdateAfterListChange<ScheduleTableEntry>(null, null, this.tableEntries, e);
                return (bool)result;
            }
            // Reached when the check failed or the item could not be removed from this list.
            BaseElement.EvaluateResultForException(result);
            return (bool)result;
        }

        /// <summary>
        /// Clears the <see cref="ScheduleTableEntry"/> list.
        /// </summary>
        [Undoable, 
        PropertyChangedEvent, 
        Dependent]
        public void ClearTableEntries()
        {
            // The list is copied before the clear because the clear event and DeleteChildren both
            // still need the removed entries.
            List<ScheduleTableEntry> oldEntities = new List<ScheduleTableEntry>(this.tableEntries);
            this.tableEntries.InternalClear();
            EntityListChangedEventArgs e = EntityListChangedEventArgs.Cleared(this.tableEntries, oldEntities);
            base.UpdateAfterListChange<ScheduleTableEntry>(null, null, this.tableEntries, e);
            // Children are deleted only after the list change has been announced, so listeners
            // receive the cleared event while the entries still exist.
            DeleteChildren(oldEntities);
        }

        #endregion
        /// <summary>
        /// Adds an entity to a list. This operation  can't fail since the list is obviously not read-only and only the multiplicity 
        /// "*" seems to be allowed by SD.
        /// </summary>
        /// <param name="list"></param>
        /// <param name="newObject"></param>
        internal override void AddWithoutTests(IList list, object newObject)
        {
            // Adds the entry without the write-access check that AddTableEntry performs, but still
            // raises the list change event.
            if (list == this.tableEntries)
            {
                int index = this.tableEntries.InternalAdd((ScheduleTableEntry)newObject);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(this.tableEntries, index, newObject);
                this.UpdateAfterListChange<ScheduleTableEntry>(null, (ScheduleTableEntry)newObject, this.tableEntries, args);
            }
            else
            {
                base.AddWithoutTests(list, newObject);
            }
        }

        /// <summary>
        /// Adds an entity to a list.
        /// </summary>
        /// <param name="list"></param>
        /// <param name="newObject"></param>
        internal override int Add(IList list, object newObject)
        {
            // Calls on the table entry list are routed to the typed methods, so they go through
            // the same checks and notifications. Any other list goes to the base class.
            if (list == this.tableEntries)
            {
                return this.AddTableEntry((ScheduleTableEntry)newObject);
            }
            return base.Add(list, newObject);
        }

        /// <summary>
        /// Inserts an entity in a list.
        /// </summary>
        /// <param name="list"></param>
        /// <param name="index"></param>
        /// <param name="newObject"></param>
        internal override void Insert(IList list, int index, object newObject)
        {
            if (list == this.tableEntries)
            {
                this.InsertTableEntry(index, (ScheduleTableEntry)newObject);
            }
            else
            {
                base.Insert(list, index, newObject);
            }
        }

        /// <summary>
        /// Checks whether an entity can be added to the specified list.
        /// </summary>
        /// <param name="list"></param>
        /// <param name="newObject"></param>
        internal override ElementCheckResult CheckAdd(IList list, object newObject)
        {
            if (list == this.tableEntries)
            {
                return this.CheckAddTableEntry((ScheduleTableEntry)newObject);
            }
            return base.CheckAdd(list, newObject);
        }

        /// <summary>
        /// Removes an entity from a list.
        /// </summary>
        /// <param name="list"></param>
        /// <param name="oldObject"></param>
        internal override bool Remove(IList list, object oldObject)
        {
            if (list == this.tableEntries)
            {
                return this.RemoveTableEntry((ScheduleTableEntry)oldObject);
            }
            return base.Remove(list, oldObject);
        }

        /// <summary>
        /// Checks whether an entitgy can be removed from alist.
        /// </summary>
        /// <param name="list"></param>
        /// <param name="oldObject"></param>
        internal override ElementCheckResult CheckRemove(IList list, object oldObject)
        {
            if (list == this.tableEntries)
            {
                return this.CheckRemoveTableEntry((ScheduleTableEntry)oldObject);
            }
            return base.CheckRemove(list, oldObject);
        }

        /// <summary>
        /// Moves an entity in a list to another index. 
        /// </summary>
        /// <param name="list"></param>
        /// <param name="from"></param>
        /// <param name="to"></param>
        internal override bool Move(IList list, int from, int to)
        {
            if (list == this.tableEntries)
            {
                return this.MoveTableEntry(from, to);
            }
            return base.Move(list, from, to);
        }

        /// <summary>
        /// Moves an entity from one list to another list.
        /// </summary>
        /// <param name="sourceList"></param>
        /// <param name="entity"></param>
        /// <param name="destinationList"></param>
        /// <param name="newIndex"></param>
        internal override bool MoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            if (sourceList == this.tableEntries)
            {
                return this.MoveTableEntryTo((ScheduleTableEntry)entity, destinationList, newIndex);
            }
            return base.MoveTo(sourceList, entity, destinationList, newIndex);
        }

        /// <summary>
        /// Checks whether an entity can be moved from one list to another list.
        /// </summary>
        /// <param name="sourceList"></param>
        /// <param name="entity"></param>
        /// <param name="destinationList"></param>
        /// <param name="newIndex"></param>
        internal override ElementCheckResult CheckMoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            if (sourceList == this.tableEntries)
            {
                return this.CheckMoveTableEntryTo((ScheduleTableEntry)entity, destinationList, newIndex);
            }
            return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
        }


        /// <summary>
        /// Clears a list.
        /// </summary>
        /// <param name="list"></param>
        internal override void Clear(IList list)
        {
            if (list == this.tableEntries)
            {
                this.ClearTableEntries();
            }
            else
            {
                base.Clear(list);
            }
        }


        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // An element that was already copied under this protocol is returned as is. This keeps
            // one copy per element and stops repeated or circular references from copying again.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            LinScheduleTableValue value2 = new LinScheduleTableValue(this, copyProtocol);
            // The copy constructor bypasses InitializeByConstructor, so the new element is
            // finished the same way an element loaded by the ORM would be.
            value2.InitializeByORMapper();
            return value2;
        }

        private void InitializePrimitivesForCopy(LinScheduleTableValue source)
        {
            this.priority = source.priority;
            this.resumePosition = source.resumePosition;
            this.runMode = source.runMode;
        }

        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // The fields of this class are taken from the source before the base class updates its
            // own part.
            this.InitializePrimitivesForCopy((LinScheduleTableValue)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        #region Misc
        [Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get
            {
                return true;
            }
        }
        #endregion

        #region Override

        [Category("Debug")]
        public override Pathname VisibleQualifiedName
        {
            get
            {
                // If the name is not readable, an empty path is returned. Without a readable
                // namespace, the path is just the name. Otherwise the path is the namespace path,
                // then the schedule tables folder, then the name.
                if ((bool)this.CheckGetName())
                {
                    if (((bool)CheckGetNamespace() && (this.Namespace != null)))
                    {
                        return this.Namespace.VisibleQualifiedName.AppendPathSegment(TopologyResources.ScheduleTablesFolderName).AppendPathSegment(this.Name);
                    }
                    return new Pathname(this.Name);
                }
                return new Pathname();
            }
        }

        #endregion

        #region EntityPersistence

        /// <summary>
        /// Creates the domain class specific information.
        /// </summary>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo result = base.CreateDomainClassInfo();
            // The string keys here are the field names, and they match the FieldAlias values on
            // the properties. Renaming a field requires updating both.
            result.AddPrimitiveScalarFieldInfo("priority", new PrimitiveScalarFieldGetter<int?>(PrimitiveScalarFieldGetter_priority),
                new PrimitiveScalarFieldSetter<int?>(PrimitiveScalarFieldSetter_priority));
            result.AddPrimitiveScalarFieldInfo("resumePosition", new PrimitiveScalarFieldGetter<ResumePosition>(PrimitiveScalarFieldGetter_resumePosition),
                new PrimitiveScalarFieldSetter<ResumePosition>(PrimitiveScalarFieldSetter_resumePosition));
            result.AddPrimitiveScalarFieldInfo("runMode", new PrimitiveScalarFieldGetter<RunMode>(PrimitiveScalarFieldGetter_runMode),
                new PrimitiveScalarFieldSetter<RunMode>(PrimitiveScalarFieldSetter_runMode));
            // The table entries are registered as owned entities, matching the OwnedEntities
            // attribute on the field.
            result.AddListFieldInfo<ScheduleTableEntry>("tableEntries", new ElementListFieldGetter<ScheduleTableEntry>(ElementListFieldGetter_tableEntries),
                BaseElement.OwnedEntitiesAttribute.ID);
            return result;
        }

        /// <summary>
        /// These accessors read and write the fields directly, with no write-access check and no
        /// change notification.
        /// </summary>
        private static int? PrimitiveScalarFieldGetter_priority(IBaseElement item)
        {
            LinScheduleTableValue element = (LinScheduleTableValue)item;
            return element.priority;
        }

        private static void PrimitiveScalarFieldSetter_priority(IBaseElement item, int? value)
        {
            LinScheduleTableValue element = (LinScheduleTableValue)item;
            element.priority = value;
        }

        private static ResumePosition PrimitiveScalarFieldGetter_resumePosition(IBaseElement item)
        {
            LinScheduleTableValue element = (LinScheduleTableValue)item;
            return element.resumePosition;
        }

        private static void PrimitiveScalarFieldSetter_resumePosition(IBaseElement item, ResumePosition value)
        {
            LinScheduleTableValue element = (LinScheduleTableValue)item;
            element.resumePosition = value;
        }

        private static RunMode PrimitiveScalarFieldGetter_runMode(IBaseElement item)
        {
            LinScheduleTableValue element = (LinScheduleTableValue)item;
            return element.runMode;
        }

        private static void PrimitiveScalarFieldSetter_runMode(IBaseElement item, RunMode value)
        {
            LinScheduleTableValue element = (LinScheduleTableValue)item;
            element.runMode = value;
        }

        private static EntityList<ScheduleTableEntry> ElementListFieldGetter_tableEntries(IBaseElement item)
        {
            LinScheduleTableValue element = (LinScheduleTableValue)item;
            return element.tableEntries;
        }

        protected override DomainClassInfo GetDomainClassInfo()
        {
            // The class info is built once and shared by all instances through the static field.
            // It is created lazily on first use.
            if (LinScheduleTableValue.staticClassInfo == null)
            {
                LinScheduleTableValue.staticClassInfo = CreateDomainClassInfo();
            }
            return LinScheduleTableValue.staticClassInfo;
        }

        #endregion
    }
}
