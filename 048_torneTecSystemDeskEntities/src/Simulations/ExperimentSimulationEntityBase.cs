/*
 * Keeps an ordered list of variable folders owned by an abstract simulation entity and routes list
 * operations on it to typed methods. The constructors that take an owner create an empty list
 * owned by this entity. The copy constructor deep-copies the source list, and the parameterless
 * constructor leaves the field unset. The IListManager overrides compare the incoming list by
 * reference with variablesFolders and forward a match to the typed methods; any other list goes to
 * the base class. Those methods change the list through its Internal calls and report each change
 * through UpdateAfterListChange. Add, insert, remove and move-to first run an ElementCheckResult
 * check and throw its exception when the check fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Simulations;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.SystemDesk.Entities.Simulations
{
    /// <summary>
    /// Definition of the class ExperimentSimulationEntityBase.
    /// </summary>
    [Serializable]
    [EntityFoundation.FoundationAttributes.DomainClassInfo]
    [Telerik.OpenAccess.Persistent]
    public abstract class ExperimentSimulationEntityBase : SimulationBase
    {
        protected ExperimentSimulationEntityBase(string name, ValueElement owner)
            : base(name, owner)
        {
            // Creates the empty folder list; every list method below dereferences
            // variablesFolders, so an owner-taking constructor must run this.
            Initialize();
        }

        /// <summary>
        /// Simple construction of an owned element in the namespace element <paramref name="owner"/>.
        /// </summary>
        /// <param name="owner">Owner</param>
        protected ExperimentSimulationEntityBase(ValueElement owner)
            : base("SimulationEntity", owner)
        {
            // Same setup as the named constructor; the only difference is the fixed name passed to
            // the base.
            Initialize();
        }

        /// <summary>
        /// Default constructor of this class. Note that its use is restricted to ORM purposes.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected ExperimentSimulationEntityBase()
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">Simulation entity to copy.</param>
        /// <param name="copyProtocol">Copy protocol to control which connections will be copied</param>
        protected ExperimentSimulationEntityBase(ExperimentSimulationEntityBase source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // Deep-copies the source folders under the copy protocol, then sets this entity as the
            // owner of the copied list, so the copy is not owned by source.
            variablesFolders = source.variablesFolders.DeepCopy(copyProtocol) as OrderedEntityList<VariableFolder>; variablesFolders.UpdateEntityListOwnerAfterCopy(this);
        }

        /// <summary>
        /// Only the owner-taking constructors call this; the parameterless constructor skips it, so
        /// variablesFolders stays unset there.
        /// </summary>
        private void Initialize()
        {
            variablesFolders = new OrderedEntityList<VariableFolder>(this);
        }

        #region IListManager overrides
        /// <summary>
        /// Skips CheckAddVariablesFolder, so neither the writeability rule nor the namespace rule
        /// applies. An AddItem change is still reported at the index InternalAdd returns.
        /// </summary>
        internal override void AddWithoutTests(System.Collections.IList list, object newObject)
        {

            // Lists are matched by reference, not by contents, and the same test is used by every
            // override below.
            if (list == variablesFolders)
            {
                int index = variablesFolders.InternalAdd((VariableFolder)newObject);
                EntityListChangedEventArgs args= EntityListChangedEventArgs.AddItem(variablesFolders, index, newObject);
                UpdateAfterListChange<VariableFolder>(null, (VariableFolder)newObject, variablesFolders, args);
                return;
            }
            base.AddWithoutTests(list, newObject);
        }

        /// <summary>
        /// The index comes from AddVariablesFolder, which throws instead of returning when its
        /// check fails.
        /// </summary>
        internal override int Add(System.Collections.IList list, object newObject)
        {

            if (list == variablesFolders)
                return AddVariablesFolder((VariableFolder)newObject);
            return base.Add(list, newObject);
        }

        internal override void Insert(System.Collections.IList list, int index, object newObject)
        {

            if (list == variablesFolders)
            {
                InsertVariablesFolder(index, (VariableFolder)newObject);
                return;
            }
            base.Insert(list, index, newObject);
        }

        internal override ElementCheckResult CheckAdd(System.Collections.IList list, object newObject)
        {

            if (list == variablesFolders)
                return CheckAddVariablesFolder((VariableFolder)newObject);
            return base.CheckAdd(list, newObject);
        }

        /// <summary>
        /// Creates a folder and adds it with the normal check; the new folder is returned as an
        /// object.
        /// </summary>
        internal override object AddNew(System.Collections.IList list)
        {

            if (list == variablesFolders)
                return AddNewVariablesFolder();
            return base.AddNew(list);
        }

        internal override ElementCheckResult CheckAddNew(System.Collections.IList list)
        {

            if (list == variablesFolders)
                return CheckAddNewVariablesFolder();
            return base.CheckAddNew(list);
        }

        /// <summary>
        /// Returns the result of InternalRemove, or throws when the remove check fails.
        /// </summary>
        internal override bool Remove(System.Collections.IList list, object oldObject)
        {

            if (list == variablesFolders)
                return RemoveVariablesFolder((VariableFolder)oldObject);
            return base.Remove(list, oldObject);
        }

        internal override ElementCheckResult CheckRemove(System.Collections.IList list, object oldObject)
        {

            if (list == variablesFolders)
                return CheckRemoveVariablesFolder((VariableFolder)oldObject);
            return base.CheckRemove(list, oldObject);
        }

        /// <summary>
        /// Moves within the list without any writeability check. Returns false when from equals to,
        /// or when the internal move reports no change.
        /// </summary>
        internal override bool Move(System.Collections.IList list, int from, int to)
        {

            if (list == variablesFolders)
                return MoveVariablesFolder(from, to);
            return base.Move(list, from, to);
        }

        internal override object CreateNew(System.Collections.IList list)
        {

            if (list == variablesFolders)
                return CreateNewVariablesFolder();
            return base.CreateNew(list);
        }

        /// <summary>
        /// Only sourceList is matched here; destinationList may have a different owner, whose
        /// CheckAdd the move-to check consults.
        /// </summary>
        internal override bool MoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
        {

            if (sourceList == variablesFolders)
                return MoveVariablesFolderTo((VariableFolder)entity, destinationList, newIndex);
            return base.MoveTo(sourceList, entity, destinationList, newIndex);
        }

        internal override ElementCheckResult CheckMoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
        {

            if (sourceList == variablesFolders)
                return CheckMoveVariablesFolderTo((VariableFolder)entity, destinationList, newIndex);
            return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
        }

        /// <summary>
        /// Sorting runs no check and reports a Reorganized change with no added or removed item.
        /// </summary>
        internal override void Sort(System.Collections.IList list)
        {

            if (list == variablesFolders)
            {
                variablesFolders.InternalSort();
                EntityListChangedEventArgs args =
                    EntityListChangedEventArgs.Reorganized(variablesFolders);
                UpdateAfterListChange<VariableFolder>(null, null, variablesFolders, args);
                return;
            }
            base.Sort(list);
        }

        /// <summary>
        /// Clears without a writeability check; ClearVariablesFolders sets the order of notifying
        /// and deleting.
        /// </summary>
        internal override void Clear(System.Collections.IList list)
        {

            if (list == variablesFolders)
            {
                ClearVariablesFolders();
                return;
            }
            base.Clear(list);
        }
        #endregion

        #region Custom add, remove, move and clear methods for VariablesFolders
        /// <summary>
        /// ElementCheckResult is used directly as the condition. A failed check skips the add and
        /// throws its Exception; on success the position chosen by InternalAdd is returned.
        /// </summary>
        public int AddVariablesFolder(VariableFolder variableFolder)
        {
            ElementCheckResult check = CheckAddVariablesFolder(variableFolder);
            if (check)
            { 
                int index = variablesFolders.InternalAdd(variableFolder);
                EntityListChangedEventArgs args=EntityListChangedEventArgs.AddItem(variablesFolders, index, variableFolder);
                UpdateAfterListChange<VariableFolder>(null, variableFolder, variablesFolders, args);
                return index;
            }
            throw check.Exception; 
        }

        /// <summary>
        /// Uses the same check as add. The caller's index goes unchanged to InternalInsert and into
        /// the InsertItem change.
        /// </summary>
        public void InsertVariablesFolder(int index, VariableFolder variableFolder)
        {
            ElementCheckResult check = CheckAddVariablesFolder(variableFolder);
            if (check)
            { 
                variablesFolders.InternalInsert(index, variableFolder);
                EntityListChangedEventArgs args=EntityListChangedEventArgs.InsertItem(variablesFolders, index, variableFolder);
                UpdateAfterListChange<VariableFolder>(null, variableFolder, variablesFolders, args);
                return;
            }
            throw check.Exception;
        }

        /// <summary>
        /// The folder must pass both the writeability check and CheckNamespaceItem before add or
        /// insert goes ahead.
        /// </summary>
        public ElementCheckResult CheckAddVariablesFolder(VariableFolder variableFolder)
        {
            ElementCheckResult result = CheckIsWriteable();
            result = result && CheckNamespaceItem(variableFolder);
            return result;
        }

        /// <summary>
        /// Creates the folder first and then adds it. If the add check fails, the exception
        /// propagates and the created folder is never placed in the list.
        /// </summary>
        public VariableFolder AddNewVariablesFolder()
        {
            VariableFolder x=CreateNewVariablesFolder();
            AddVariablesFolder(x);
            return x;
        }

        /// <summary>
        /// Builds a throwaway folder inside a TempElementCreation scope only to run the add check
        /// on it, and returns just the check result.
        /// </summary>
        public ElementCheckResult CheckAddNewVariablesFolder()
        {
            ElementCheckResult check;
            using (TempElementCreation())
            {
                check = CheckAddVariablesFolder(CreateNewVariablesFolder());
            }
            return check;
        }

        /// <summary>
        /// Each call makes a fresh folder through VariableFolder.CreateNew with this entity passed
        /// in; the folder is not added to the list.
        /// </summary>
        public VariableFolder CreateNewVariablesFolder()
        {
            return VariableFolder.CreateNew(this);
        }

        /// <summary>
        /// The index is read before InternalRemove, because the RemoveItem change reports where the
        /// folder was. The removed folder is passed as the old value.
        /// </summary>
        public bool RemoveVariablesFolder(VariableFolder variableFolder)
        {
            ElementCheckResult check = CheckRemoveVariablesFolder(variableFolder);
            if (check)
            {
                int index = variablesFolders.IndexOf(variableFolder);
                bool result = variablesFolders.InternalRemove(variableFolder);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(variablesFolders, index, variableFolder);
                UpdateAfterListChange<VariableFolder>(variableFolder, null, variablesFolders, args);
                return result;
            }
            throw check.Exception;
        }

        /// <summary>
        /// Checks only writeability; the folder argument is not inspected.
        /// </summary>
        public ElementCheckResult CheckRemoveVariablesFolder(VariableFolder variableFolder)
        {
            ElementCheckResult result = CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// For [A, B, C], MoveVariablesFolder(0, 2) reads the folder at index 2 after the move and
        /// reports it with both positions. A call with from equal to to returns false without
        /// touching the list.
        /// </summary>
        public bool MoveVariablesFolder(int from, int to)
        {
            if (from != to && variablesFolders.InternalMove(from, to))
            {
                VariableFolder item = variablesFolders[to];
                EntityListChangedEventArgs args=EntityListChangedEventArgs.ItemMovedInside(variablesFolders, from, to, item);
                UpdateAfterListChange<VariableFolder>(null, null, variablesFolders, args);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes the folder from this list, then inserts it through the destination's
        /// IList.Insert. The change reports -1 as the source index and newIndex as the destination;
        /// the return value is InternalRemove's result.
        /// </summary>
        public bool MoveVariablesFolderTo(VariableFolder variableFolder, System.Collections.IList destinationList, int newIndex)
        {
            ElementCheckResult check = CheckMoveVariablesFolderTo(variableFolder, destinationList, newIndex);
            if (check)
            {
                bool result=variablesFolders.InternalRemove(variableFolder);
                destinationList.Insert(newIndex, variableFolder);
                EntityListChangedEventArgs args=EntityListChangedEventArgs.ItemMovedExtern(variablesFolders, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, variableFolder);
                UpdateAfterListChange<VariableFolder>(null, null, variablesFolders, args);
                return result;
            }
            throw check.Exception;
        }

        /// <summary>
        /// For an internal entity list, writeability, removal from here and the destination owner's
        /// CheckAdd must all pass. Any other destination gets a CannotPerformListOperation result,
        /// which replaces the writeability result.
        /// </summary>
        public ElementCheckResult CheckMoveVariablesFolderTo(VariableFolder variableFolder, System.Collections.IList destinationList, int newIndex)
        {
            ElementCheckResult result = CheckIsWriteable();
            if (destinationList is IInternalEntityList)
            {
                result = result && CheckRemoveVariablesFolder(variableFolder);
                result = result && ((IEntityList)(destinationList as IInternalEntityList)).EntityListOwner.CheckAdd(destinationList, variableFolder);
            }
            else
            {
                // The message and the exception are supplied as factory lambdas, and each lambda
                // builds its own message instance.
                result = new ElementCheckResult(
                    () => new CannotPerformListOperationMessage("Variable Folders", "Move To", "Variable Folder"),
                    () => new CannotPerformListOperationException(new CannotPerformListOperationMessage("Variable Folders", "Move To", "Variable Folder"))
                );
            }
            return result;
        }

        /// <summary>
        /// Copies the folders before InternalClear so the Cleared change can carry the old values.
        /// DeleteChildren runs only after UpdateAfterListChange.
        /// </summary>
        public void ClearVariablesFolders()
        {
            List<VariableFolder> oldValues = new List<VariableFolder>(variablesFolders);
            variablesFolders.InternalClear();
            EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(variablesFolders, oldValues);
            UpdateAfterListChange<VariableFolder>(null, null, variablesFolders, args);
            DeleteChildren(oldValues);
        }

        #endregion

        /// <summary>
        /// Marked as owned members, matching the OwnedMembersAttribute.ID used when
        /// CreateDomainClassInfo registers the field.
        /// </summary>
        [OwnedMembers]
        private OrderedEntityList<VariableFolder> variablesFolders;

        #region Domain class info and Fields
        /// <summary>
        /// Extends the base class info with this list, registered under the field name with an
        /// accessor that reads it from any ExperimentSimulationEntityBase.
        /// </summary>
        protected override EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
        {
            EntityFoundation.Core.DomainClassInfo classInfo = base.CreateDomainClassInfo();

            classInfo.AddListFieldInfo<VariableFolder>(
                nameof(variablesFolders),
                (item) => ((ExperimentSimulationEntityBase)item).variablesFolders,
                OwnedMembersAttribute.ID
            );
            
            return classInfo;
        }

        /// <summary>
        /// Gets the owned variable folders.
        /// </summary>
        [PropertyChangedEvent]
        [UncheckedGetter]
        [Category("Debug")]
        public OrderedEntityList<VariableFolder> VariablesFolders
        {
            // Returns the field itself rather than a copy.
            get { return variablesFolders;}
        }
        #endregion
    }
}
