using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using System;
using System.Collections;
using System.Collections.Generic;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    /// <summary>
    /// Represents a <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RunnableValue" />.
    /// </summary>
    public partial class RunnableValue : SynchronizableValueElement, IOrResolvable, IAffectsRunnableMapping
    {
        #region AreUsedInterRunnableVariableDetailsWriteable

        #region ClearUsedInterRunnableVariableDetails
        /// <summary>
        /// Removes all elements from the list new list that is returned by 
        /// <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RunnableValue.UsedInterRunnableVariableDetails" />.
        /// </summary>
        /// <exception cref="T:torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.NotWriteableException">
        /// The property is not writeable at to the moment. Get the reason using 
        /// <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.CheckIsSynchronizedPropertyWritable" />.
        /// </exception>
        public void ClearUsedInterRunnableVariableDetails()
        {
            // The items are copied out before the list is cleared, because the cleared
            // notification and the deletion below both need the removed entities and the live list
            // is empty after InternalClear.
            List<UsedInterRunnableVariableDetailValue> deletedEntities = new List<UsedInterRunnableVariableDetailValue>(OpenAccessEnhancedGetusedInterRunnableVariablesDetail(this));
            OpenAccessEnhancedGetusedInterRunnableVariablesDetail(this).InternalClear();
            // The event is built from the live list, which is now empty, plus the snapshot of
            // removed items, so listeners can see both the new state and what was taken out.
            EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetusedInterRunnableVariablesDetail(this), deletedEntities);
            // Both the old and the new item are passed as null because this change concerns many
            // items at once. The per-item details travel in the event args.
            UpdateAfterListChange<UsedInterRunnableVariableDetailValue>(null, null, OpenAccessEnhancedGetusedInterRunnableVariablesDetail(this), args);
            // The children are deleted only after listeners have been told about the clear, so a
            // handler still finds the removed entities alive while it runs. Moving this call above
            // the notification would change what handlers can see.
            DeleteChildren(deletedEntities);
        }
        #endregion

        /// <summary>
        /// Determines whether it is allowed to write the property or to add new items to the new list that is returned by 
        /// <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RunnableValue.UsedInterRunnableVariableDetails" />.
        /// </summary>
        /// <returns>
        /// Depending on the result, you can write the property or call any function that writes to the new list 
        /// that is returned by <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RunnableValue.UsedInterRunnableVariableDetails" />.
        /// </returns>
        public ElementCheckResult CheckAreUsedInterRunnableVariableDetailsWriteable()
        {
            // Writeability of this list depends only on whether the synchronized element as a
            // whole may be written. There is no list-specific rule.
            return CheckIsSynchronizedPropertyWritable();
        }

        #endregion

        #region AreDataAccessDetailsWriteable

        #region AddDataAccessDetail
        /// <summary>
        /// Adds an element to the <see cref="RunnableValue.DataAccessDetails" /> collection of a <see cref="RunnableValue" />.
        /// </summary>
        /// <param name="dataAccessDetail">Item that has to be added.</param>
        /// <returns>
        /// The index at which the value has been added (0 for the first element of the renderable objects list, 1 for the second, and so on).
        /// </returns>
        /// <exception cref="ArgumentException">A <see cref="System.ArgumentException" /> is thrown in the InnerException, if <paramref name="dataAccessDetail" /> is not owned
        /// by the implicit namespace of the calling command.</exception>
        /// <exception cref="NotWriteableException">The property is not writeable at to the moment. Get the reason
        /// using <see cref="RunnableValue.CheckAreDataAccessDetailsWriteable" />.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="dataAccessDetail" /> is null.</exception>
        public int AddDataAccessDetail(DataAccessDetailValue dataAccessDetail)
        {
            // The check throws on a null argument and fails the result on an ownership or
            // namespace mismatch. EvaluateResultForException then turns a failed result into the
            // matching exception, so nothing below runs for a rejected item.
            ElementCheckResult result = CheckAddDataAccessDetail(dataAccessDetail);
            BaseElement.EvaluateResultForException(result);

            // InternalAdd returns the position of the new item. A value of -1 means the list did
            // not take it, and the caller receives that -1 unchanged.
            int index = OpenAccessEnhancedGetdataAccess(this).InternalAdd(dataAccessDetail);
            // A notification is raised only when the list actually changed, so listeners never see
            // an add event for an item that was rejected.
            if (index > -1)
            {
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetdataAccess(this), index, dataAccessDetail);
                // The added item is passed as the new value and the old value is null, which marks
                // this as a pure addition for UpdateAfterListChange.
                UpdateAfterListChange<DataAccessDetailValue>(null, dataAccessDetail, OpenAccessEnhancedGetdataAccess(this), args);
            }
            // The index is returned even when it is -1, so callers must test for a negative result
            // instead of assuming success.
            return index;
        }

        /// <summary>
        /// Adds an element to the <see cref="RunnableValue.ModeDeclarationGroupAccessDetails" /> collection of a <see cref="RunnableValue" />.
        /// </summary>
        /// <param name="dataAccessDetail">Item that has to be added.</param>
        /// <returns>
        /// The index at which the value has been added (0 for the first element of the renderable objects list, 1 for the second, and so on).
        /// </returns>
        /// <exception cref="ArgumentException">A <see cref="System.ArgumentException" /> is thrown in the InnerException, if <paramref name="dataAccessDetail" /> is not owned
        /// by the implicit namespace of the calling command.</exception>
        /// <exception cref="NotWriteableException">The property is not writeable at to the moment. Get the reason
        /// using <see cref="RunnableValue.CheckAreModeDeclarationGroupAccessDetailsWriteable" />.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="dataAccessDetail" /> is null.</exception>
        public int AddModeDeclarationGroupAccessDetail(ModeDeclarationGroupAccessDetailValue dataAccessDetail)
        {
            // This uses the same check-then-throw pattern as AddDataAccessDetail, here for the
            // mode declaration group access list.
            ElementCheckResult result = CheckAddModeDeclarationGroupAccessDetail(dataAccessDetail);
            BaseElement.EvaluateResultForException(result);

            // A result of -1 means the item was not added. In that case the method returns -1 and
            // raises no event.
            int index = OpenAccessEnhancedGetmodeDeclarationGroupAccess(this).InternalAdd(dataAccessDetail);
            if (index > -1)
            {
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetmodeDeclarationGroupAccess(this), index, dataAccessDetail);
                UpdateAfterListChange<ModeDeclarationGroupAccessDetailValue>(null, dataAccessDetail, OpenAccessEnhancedGetmodeDeclarationGroupAccess(this), args);
            }
            return index;
        }
        #endregion

        #region InsertDataAccessDetail
        /// <summary>
        /// Inserts an element into the <see cref="RunnableValue.DataAccessDetails" /> of a <see cref="RunnableValue" /> at the specified index.
        /// </summary>
        /// <param name="index">Index at which the value must be inserted (0 for the first item of the renderable objects list, 1 for the second, ...).</param>
        /// <param name="dataAccessDetail">Item that has to be inserted.</param>
        /// <exception cref="ArgumentException">A <see cref="System.ArgumentException" /> is thrown in the InnerException, if <paramref name="dataAccessDetail" /> is not owned
        /// by the implicit namespace of the calling command.</exception>
        /// <exception cref="NotWriteableException">The property is not writeable at to the moment. Get the reason
        /// using <see cref="RunnableValue.CheckAreDataAccessDetailsWriteable" />.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="dataAccessDetail" /> is null.</exception>

        public void InsertDataAccessDetail(int index, DataAccessDetailValue dataAccessDetail)
        {
            // Insertion reuses the add check, so the same null, ownership and namespace rules
            // apply as for appending.
            ElementCheckResult result = CheckAddDataAccessDetail(dataAccessDetail);
            BaseElement.EvaluateResultForException(result);

            // Unlike the add methods, there is no success flag here. The event below is always
            // raised with the requested index.
            OpenAccessEnhancedGetdataAccess(this).InternalInsert(index, dataAccessDetail);
            // The event carries the index that was requested, which listeners use to locate the
            // inserted item.
            EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetdataAccess(this), index, dataAccessDetail);
            UpdateAfterListChange<DataAccessDetailValue>(null, dataAccessDetail, OpenAccessEnhancedGetdataAccess(this), args);
        }

        /// <summary>
        /// Inserts an element into the <see cref="RunnableValue.ModeDeclarationGroupAccessDetails" /> of a <see cref="RunnableValue" /> at the specified index.
        /// </summary>
        /// <param name="index">Index at which the value must be inserted (0 for the first item of the renderable objects list, 1 for the second, ...).</param>
        /// <param name="dataAccessDetail">Item that has to be inserted.</param>
        /// <exception cref="ArgumentException">A <see cref="System.ArgumentException" /> is thrown in the InnerException, if <paramref name="dataAccessDetail" /> is not owned
        /// by the implicit namespace of the calling command.</exception>
        /// <exception cref="NotWriteableException">The property is not writeable at to the moment. Get the reason
        /// using <see cref="RunnableValue.CheckAreModeDeclarationGroupAccessDetailsWriteable" />.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="dataAccessDetail" /> is null.</exception>
        public void InsertModeDeclarationGroupAccessDetail(int index, ModeDeclarationGroupAccessDetailValue dataAccessDetail)
        {
            // This applies the same validation as AddModeDeclarationGroupAccessDetail before
            // inserting at a position.
            ElementCheckResult result = CheckAddModeDeclarationGroupAccessDetail(dataAccessDetail);
            BaseElement.EvaluateResultForException(result);

            // The event below is raised unconditionally after the insert, using the caller's
            // index.
            OpenAccessEnhancedGetmodeDeclarationGroupAccess(this).InternalInsert(index, dataAccessDetail);
            EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetmodeDeclarationGroupAccess(this), index, dataAccessDetail);
            UpdateAfterListChange<ModeDeclarationGroupAccessDetailValue>(null, dataAccessDetail, OpenAccessEnhancedGetmodeDeclarationGroupAccess(this), args);
        }
        #endregion

        #region Check operation for DataAccessDetails
        /// <summary>
        /// Determines whether the tool, managed by the calling command, allows you to call <see cref="RunnableValue.AddDataAccessDetail" /> or 
        /// <see cref="RunnableValue.InsertDataAccessDetail" /> on the passed <paramref name="dataAccessDetail" />.
        /// </summary>
        /// <param name="dataAccessDetail">An element that should be added to the <see cref="RunnableValue.DataAccessDetails" />.</param>
        /// <returns>
        /// A <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult" /> that determines whether it is possible to add an element 
        /// to the list.
        /// </returns>
        public ElementCheckResult CheckAddDataAccessDetail(DataAccessDetailValue dataAccessDetail)
        {
            // The result starts with the writeability check and each later check is folded in with
            // &&, so the first failing check determines the reported reason.
            ElementCheckResult result = CheckAreDataAccessDetailsWriteable();

            // A null argument throws right away instead of producing a failed result, so callers
            // of this check can receive an exception as well as a result.
            DoAssert.IfArgumentNull(dataAccessDetail, "dataAccessDetail");
            // The item must be owned by this element. Items created through
            // CreateNewDataAccessDetail pass this check because they are created with this element
            // as parent.
            result = (result && CheckOwnedItem(dataAccessDetail));
            // The namespace rule is evaluated together with ownership. The item must belong to the
            // namespace of the calling command.
            result = result && CheckNamespaceItem(dataAccessDetail);

            return result;
        }

        /// <summary>
        /// Determines whether the tool, managed by the calling command, allows you to call <see cref="RunnableValue.AddModeDeclarationGroupAccessDetail" /> or 
        /// <see cref="RunnableValue.InsertModeDeclarationGroupAccessDetail" /> on the passed <paramref name="dataAccessDetail" />.
        /// </summary>
        /// <param name="dataAccessDetail">An element that should be added to the <see cref="RunnableValue.ModeDeclarationGroupAccessDetails" />.</param>
        /// <returns>
        /// A <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult" /> that determines whether it is possible to add an element 
        /// to the list.
        /// </returns>
        public ElementCheckResult CheckAddModeDeclarationGroupAccessDetail(ModeDeclarationGroupAccessDetailValue dataAccessDetail)
        {
            // Results are accumulated with && starting from the writeability check, just as in
            // CheckAddDataAccessDetail.
            ElementCheckResult result = CheckAreModeDeclarationGroupAccessDetailsWriteable();

            // The null assertion throws and does not return a failed result.
            DoAssert.IfArgumentNull(dataAccessDetail, "dataAccessDetail");
            // Ownership and namespace are checked in this order, so an item failing both reports
            // the ownership problem.
            result = (result && CheckOwnedItem(dataAccessDetail));
            result = result && CheckNamespaceItem(dataAccessDetail);

            return result;
        }
        #endregion

        #region AddNew and Create operation for DataAccessDetails
        /// <summary>
        /// Convenience method to add an element to the <see cref="RunnableValue.DataAccessDetails" /> collection of a <see cref="RunnableValue" />.
        /// </summary>
        /// <returns>The added item.</returns>
        public DataAccessDetailValue AddNewDataAccessDetail()
        {
            // The new item is created with this element as its parent, which satisfies the
            // ownership check in AddDataAccessDetail.
            DataAccessDetailValue dataAccessDetail = CreateNewDataAccessDetail();
            // The returned index is discarded. Any rejection surfaces as an exception from the
            // add, not through the return value.
            AddDataAccessDetail(dataAccessDetail);

            return dataAccessDetail;
        }

        /// <summary>
        /// Convenience method to add an element to the <see cref="RunnableValue.ModeDeclarationGroupAccessDetails" /> collection of a <see cref="RunnableValue" />.
        /// </summary>
        /// <returns>The added item.</returns>
        public ModeDeclarationGroupAccessDetailValue AddNewModeDeclarationGroupAccessDetail()
        {
            // The item is created as a child of this element before it is added, so it passes the
            // ownership check.
            ModeDeclarationGroupAccessDetailValue dataAccessDetail = CreateNewModeDeclarationGroupAccessDetail();
            AddModeDeclarationGroupAccessDetail(dataAccessDetail);

            return dataAccessDetail;
        }

        /// <summary>
        /// This creates and appends an exclusive area detail in one step and returns the new
        /// instance.
        /// </summary>
        public UsedExclusiveAreaDetail AddNewUsedExclusiveAreaDetail()
        {
            // The detail is created with this element as parent before it is added.
            UsedExclusiveAreaDetail usedExclusiveArea = this.CreateNewUsedExclusiveAreaDetail();
            this.AddUsedExclusiveAreaDetail(usedExclusiveArea);
            return usedExclusiveArea;
        }

        /// <summary>
        /// This creates and appends an inter-runnable variable detail in one step and returns the
        /// new instance.
        /// </summary>
        public UsedInterRunnableVariableDetailValue AddNewUsedInterRunnableVariableDetail()
        {
            // The detail is created with this element as parent, then added.
            UsedInterRunnableVariableDetailValue detail = this.CreateNewUsedInterRunnableVariableDetail();
            this.AddUsedInterRunnableVariableDetail(detail);
            return detail;
        }

        /// <summary>
        /// Determines whether calling <see cref="RunnableValue.AddNewDataAccessDetail" /> for a instance of 
        /// <see cref="RunnableValue" /> will succeed.
        /// </summary>
        /// <returns><see cref="ElementCheckResult" /> Failed if the item can't be added.</returns>
        public ElementCheckResult CheckAddNewDataAccessDetail()
        {
            // The add-new path only needs writeability. The item it adds is created here and owned
            // by this element, so there is no argument to validate.
            return CheckAreDataAccessDetailsWriteable();
        }

        /// <summary>
        /// Determines whether calling <see cref="RunnableValue.AddNewModeDeclarationGroupAccessDetail" /> for a instance of 
        /// <see cref="RunnableValue" /> will succeed.
        /// </summary>
        /// <returns><see cref="ElementCheckResult" /> Failed if the item can't be added.</returns>
        public ElementCheckResult CheckAddNewModeDeclarationGroupAccessDetail()
        {
            // Only writeability is checked, because the item will be created by this element
            // itself.
            return CheckAreModeDeclarationGroupAccessDetailsWriteable();
        }

        /// <summary>
        /// Convenience method to create a new instance of <see cref="DataAccessDetailValue" />. The new
        /// object will own all its children that are defined by requests.
        /// </summary>
        /// <returns>A new created, initialized and validated instance of <see cref="DataAccessDetailValue" />.</returns>
        public DataAccessDetailValue CreateNewDataAccessDetail()
        {
            // The factory receives this element so that the new detail is owned by it.
            return DataAccessDetailValue.CreateNew(this);
        }

        /// <summary>
        /// Convenience method to create a new instance of <see cref="ModeDeclarationGroupAccessDetailValue" />. The new
        /// object will own all its children that are defined by requests.
        /// </summary>
        /// <returns>A new created, initialized and validated instance of <see cref="ModeDeclarationGroupAccessDetailValue" />.</returns>
        public ModeDeclarationGroupAccessDetailValue CreateNewModeDeclarationGroupAccessDetail()
        {
            // This type is built by its constructor with this element as parent, whereas the other
            // detail types use a CreateNew factory.
            return new ModeDeclarationGroupAccessDetailValue(this);
        }

        /// <summary>
        /// The factory receives this element, which becomes the owner of the new detail.
        /// </summary>
        public UsedExclusiveAreaDetail CreateNewUsedExclusiveAreaDetail()
        {
            return UsedExclusiveAreaDetail.CreateNew(this);
        }

        /// <summary>
        /// The new detail is owned by this element through the factory argument.
        /// </summary>
        public UsedInterRunnableVariableDetailValue CreateNewUsedInterRunnableVariableDetail()
        {
            return UsedInterRunnableVariableDetailValue.CreateNew(this);
        }
        #endregion

        #region RemoveDataAccessDetail
        /// <summary>
        /// Removes an item from the <see cref="RunnableValue.DataAccessDetails" /> collection of a <see cref="RunnableValue" />.
        /// </summary>
        /// <param name="dataAccessDetail">Item that has to be removed.</param>
        /// <returns>True if the item was removed, or false if it wasn't contained.</returns>
        /// <exception cref="ArgumentException">A <see cref="System.ArgumentException" /> is thrown in the InnerException, if <paramref name="dataAccessDetail" /> is not owned
        /// by the implicit namespace of the calling command.</exception>
        /// <exception cref="NotWriteableException">The property is not writeable at to the moment. Get the reason
        /// using <see cref="RunnableValue.CheckAreDataAccessDetailsWriteable" />.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="dataAccessDetail" /> is null.</exception>
        public bool RemoveDataAccessDetail(DataAccessDetailValue dataAccessDetail)
        {
            // The removal check only covers writeability and null. There is no ownership test,
            // since an item that is not in the list simply leads to false below.
            ElementCheckResult result = CheckRemoveDataAccessDetail(dataAccessDetail);
            BaseElement.EvaluateResultForException(result);

            // InternalRemove reports whether the item was present. Only a real removal raises an
            // event.
            if (OpenAccessEnhancedGetdataAccess(this).InternalRemove(dataAccessDetail))
            {
                // The position is passed as -1 because the item is already gone and its former
                // index is not kept.
                EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetdataAccess(this), -1, dataAccessDetail);
                // The removed item is passed as the old value with no new value, which marks a
                // pure removal.
                UpdateAfterListChange<DataAccessDetailValue>(dataAccessDetail, null, OpenAccessEnhancedGetdataAccess(this), args);
                return true;
            }
            // An item that was not contained is not an error. The list stays unchanged and no
            // event is raised.
            return false;
        }

        /// <summary>
        /// Removes an item from the <see cref="RunnableValue.ModeDeclarationGroupAccessDetails" /> collection of a <see cref="RunnableValue" />.
        /// </summary>
        /// <param name="dataAccessDetail">Item that has to be removed.</param>
        /// <returns>True if the item was removed, or false if it wasn't contained.</returns>
        /// <exception cref="ArgumentException">A <see cref="System.ArgumentException" /> is thrown in the InnerException, if <paramref name="dataAccessDetail" /> is not owned
        /// by the implicit namespace of the calling command.</exception>
        /// <exception cref="NotWriteableException">The property is not writeable at to the moment. Get the reason
        /// using <see cref="RunnableValue.CheckAreModeDeclarationGroupAccessDetailsWriteable" />.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="dataAccessDetail" /> is null.</exception>
        public bool RemoveModeDeclarationGroupAccessDetail(ModeDeclarationGroupAccessDetailValue dataAccessDetail)
        {
            // This validates writeability and null in the same way as RemoveDataAccessDetail.
            ElementCheckResult result = CheckRemoveModeDeclarationGroupAccessDetail(dataAccessDetail);
            BaseElement.EvaluateResultForException(result);

            // An event is raised only if the item was actually contained and removed.
            if (OpenAccessEnhancedGetmodeDeclarationGroupAccess(this).InternalRemove(dataAccessDetail))
            {
                // The index -1 signals that the former position of the item is not reported.
                EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetmodeDeclarationGroupAccess(this), -1, dataAccessDetail);
                UpdateAfterListChange<ModeDeclarationGroupAccessDetailValue>(dataAccessDetail, null, OpenAccessEnhancedGetmodeDeclarationGroupAccess(this), args);
                return true;
            }
            return false;
        }

        #endregion

        #region Check operation for DataAccessDetails
        /// <summary>
        /// Determines whether the tool, managed by the calling command, allows you to call <see cref="RunnableValue.RemoveDataAccessDetail" /> on
        /// the passed <paramref name="dataAccessDetail" />.
        /// </summary>
        /// <param name="dataAccessDetail">An element that should be removed from the <see cref="RunnableValue.DataAccessDetails" />.</param>
        /// <returns>
        /// A <see cref="ElementCheckResult" /> that determines whether it is possible to remove an element from the list.
        /// </returns>

        public ElementCheckResult CheckRemoveDataAccessDetail(DataAccessDetailValue dataAccessDetail)
        {
            // Writeability is evaluated first, but the null assertion that follows still throws
            // even when the list is not writeable.
            ElementCheckResult result;
            result = CheckAreDataAccessDetailsWriteable();
            // A null item throws here rather than producing a failed result.
            DoAssert.IfArgumentNull(dataAccessDetail, "dataAccessDetail");
            return result;
        }

        /// <summary>
        /// Determines whether the tool, managed by the calling command, allows you to call <see cref="RunnableValue.RemoveModeDeclarationGroupAccessDetail" /> on
        /// the passed <paramref name="dataAccessDetail" />.
        /// </summary>
        /// <param name="dataAccessDetail">An element that should be removed from the <see cref="RunnableValue.ModeDeclarationGroupAccessDetails" />.</param>
        /// <returns>
        /// A <see cref="ElementCheckResult" /> that determines whether it is possible to remove an element from the list.
        /// </returns>
        public ElementCheckResult CheckRemoveModeDeclarationGroupAccessDetail(ModeDeclarationGroupAccessDetailValue dataAccessDetail)
        {
            // The writeability result is computed before the null assertion, which throws
            // independently of that result.
            ElementCheckResult result;
            result = CheckAreModeDeclarationGroupAccessDetailsWriteable();
            DoAssert.IfArgumentNull(dataAccessDetail, "dataAccessDetail");
            return result;
        }
        #endregion

        #region MoveDataAccessDetail
        /// <summary>
        /// Moves an item within the <see cref="RunnableValue.DataAccessDetails" /> from the given index to the given <paramref name="to" /> index.
        /// </summary>
        /// <param name="from">The index from which the item should be moved (0 for the first element of the renderable objects list, 1 for the second, and so on).</param>
        /// <param name="to">The index to which the item should be moved (0 for the first element of the renderable objects list, 1 for the second, and so on).</param>
        /// <returns>
        /// True, if the move operation succeeded, otherwise false.
        /// </returns>
        public bool MoveDataAccessDetail(int from, int to)
        {
            // Moving an item onto its own index does nothing and returns false, with no call to
            // InternalMove and no event. No writeability check is done here before moving.
            if ((from != to) && OpenAccessEnhancedGetdataAccess(this).InternalMove(from, to))
            {
                // The moved item is read back from the target index after the move, because that
                // is where InternalMove placed it.
                DataAccessDetailValue dataAccessDetail = OpenAccessEnhancedGetdataAccess(this)[to];
                // The event carries both indices so listeners can reorder without rescanning the
                // list.
                EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetdataAccess(this), from, to, dataAccessDetail);
                // Old and new item are null because the list membership did not change. Only the
                // order did.
                UpdateAfterListChange<DataAccessDetailValue>(null, null, OpenAccessEnhancedGetdataAccess(this), args);
                return true;
            }
            // False covers both from equal to to and a move that InternalMove rejected.
            return false;
        }

        /// <summary>
        /// Moves an item within the <see cref="RunnableValue.ModeDeclarationGroupAccessDetails" /> from the given index to the given <paramref name="to" /> index.
        /// </summary>
        /// <param name="from">The index from which the item should be moved (0 for the first element of the renderable objects list, 1 for the second, and so on).</param>
        /// <param name="to">The index to which the item should be moved (0 for the first element of the renderable objects list, 1 for the second, and so on).</param>
        /// <returns>
        /// True, if the move operation succeeded, otherwise false.
        /// </returns>
        public bool MoveModeDeclarationGroupAccessDetail(int from, int to)
        {
            // Equal indices short-circuit, so no move and no notification take place for them.
            if ((from != to) && OpenAccessEnhancedGetmodeDeclarationGroupAccess(this).InternalMove(from, to))
            {
                // After a successful move the item sits at the to index.
                ModeDeclarationGroupAccessDetailValue dataAccessDetail = OpenAccessEnhancedGetmodeDeclarationGroupAccess(this)[to];
                EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetmodeDeclarationGroupAccess(this), from, to, dataAccessDetail);
                // This is a reorder only, so no item is reported as added or removed.
                UpdateAfterListChange<ModeDeclarationGroupAccessDetailValue>(null, null, OpenAccessEnhancedGetmodeDeclarationGroupAccess(this), args);
                return true;
            }
            return false;
        }
        #endregion

        #region MoveDataAccessDetailTo
        /// <summary>
        /// Removes a <see cref="RunnableValue.DataAccessDetails" /> from the current parent
        /// and inserts it into the given list. Moving the objects to an other parent is only allowed
        /// for <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList" /> that are returned from partner
        /// property implementations. In order to check whether the item may be added to the new list,
        /// <paramref name="destinationList" /> is passed to the entity list returned by
        /// <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList.EntityListOwner"/>'s <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityListOwner.CheckAdd"/>
        /// method.
        /// </summary>
        /// <param name="dataAccessDetail">Item that has to be moved.</param>
        /// <param name="destinationList">The entitity list the item should move to.</param>
        /// <param name="newIndex">The index inside the destination list the item should be inserted at.</param>
        /// <returns>True, if the item could be moved, otherwhise false.</returns>
        /// <exception cref="NotWriteableException">The property is not writeable as long as the object is
        /// contained by it. To check whether it is possible to move the object, use
        /// <see cref="CheckMoveDataAccessDetailTo" />.</exception>
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="dataAccessDetail" /> or <paramref name="destinationList" />
        /// are null.</exception>
        public bool MoveDataAccessDetailTo(DataAccessDetailValue dataAccessDetail, IList destinationList, int newIndex)
        {
            // Validation covers removing the item from this list and adding it to the destination.
            // A failure throws here, before anything changes.
            ElementCheckResult result = CheckMoveDataAccessDetailTo(dataAccessDetail, destinationList, newIndex);
            BaseElement.EvaluateResultForException(result);

            // The item is taken out of this list first and inserted into the destination only if
            // that removal succeeded, so it is never in both lists at once. An item not contained
            // here leads to false and leaves the destination untouched.
            if (OpenAccessEnhancedGetdataAccess(this).InternalRemove(dataAccessDetail))
            {
                // Inserting goes through the destination's own IList.Insert, so that list's rules
                // and notifications apply to the insertion.
                destinationList.Insert(newIndex, dataAccessDetail);
                // The cast cannot be checked in advance here. The check method only guarantees
                // that the destination is an IInternalEntityList, so this relies on entity lists
                // also implementing IReadOnlyBaseEntityList. The source index is -1 because the
                // old position is not kept.
                EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetdataAccess(this), -1, (IReadOnlyBaseEntityList)destinationList, newIndex, dataAccessDetail);
                // Only this list's change is reported from here. Old and new item are null because
                // the item moved and was not created or deleted.
                UpdateAfterListChange<DataAccessDetailValue>(null, null, OpenAccessEnhancedGetdataAccess(this), args);
                return true;
            }
            // False means the item was not in this list. Nothing was moved in that case.
            return false;
        }

        /// <summary>
        /// Removes a <see cref="RunnableValue.ModeDeclarationGroupAccessDetails" /> from the current parent
        /// and inserts it into the given list. Moving the objects to an other parent is only allowed
        /// for <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList" /> that are returned from partner
        /// property implementations. In order to check whether the item may be added to the new list,
        /// <paramref name="destinationList" /> is passed to the entity list returned by
        /// <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList.EntityListOwner"/>'s <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityListOwner.CheckAdd"/>
        /// method.
        /// </summary>
        /// <param name="dataAccessDetail">Item that has to be moved.</param>
        /// <param name="destinationList">The entitity list the item should move to.</param>
        /// <param name="newIndex">The index inside the destination list the item should be inserted at.</param>
        /// <returns>True, if the item could be moved, otherwhise false.</returns>
        /// <exception cref="NotWriteableException">The property is not writeable as long as the object is
        /// contained by it. To check whether it is possible to move the object, use
        /// <see cref="CheckMoveModeDeclarationGroupAccessDetailTo" />.</exception>
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="dataAccessDetail" /> or <paramref name="destinationList" />
        /// are null.</exception>
        public bool MoveModeDeclarationGroupAccessDetailTo(ModeDeclarationGroupAccessDetailValue dataAccessDetail, IList destinationList, int newIndex)
        {
            // Both the removal from this list and the add to the destination are validated before
            // any change is made.
            ElementCheckResult result = CheckMoveModeDeclarationGroupAccessDetailTo(dataAccessDetail, destinationList, newIndex);
            BaseElement.EvaluateResultForException(result);

            // Removal comes before insertion, and insertion happens only if the item was actually
            // found here.
            if (OpenAccessEnhancedGetmodeDeclarationGroupAccess(this).InternalRemove(dataAccessDetail))
            {
                // The destination list performs its own insertion handling.
                destinationList.Insert(newIndex, dataAccessDetail);
                // The destination is cast for the event, and the source index is -1 because the
                // item's previous position is not reported.
                EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetmodeDeclarationGroupAccess(this), -1, (IReadOnlyBaseEntityList)destinationList, newIndex, dataAccessDetail);
                // A move between parents is reported as neither an addition nor a removal of a
                // child.
                UpdateAfterListChange<ModeDeclarationGroupAccessDetailValue>(null, null, OpenAccessEnhancedGetmodeDeclarationGroupAccess(this), args);
                return true;
            }
            return false;
        }
        #endregion

        #region Check operation for MoveDataAccessDetailTo
        /// <summary>
        /// Determines whether the tool, managed by the calling command, allows you to call <see cref="RunnableValue.MoveDataAccessDetailTo" /> on
        /// the passed <paramref name="dataAccessDetail" />.
        /// </summary>
        /// <param name="dataAccessDetail">An element that should be removed from the <see cref="RunnableValue.DataAccessDetails" />.</param>
        /// <param name="destinationList">The entitity list the item should move to.</param>
        /// <param name="newIndex">The index inside the destination list the item should be inserted at.</param>
        /// <returns>
        /// A <see cref="ElementCheckResult" /> that determines whether it is possible to remove an element from the list.
        /// </returns>
        public ElementCheckResult CheckMoveDataAccessDetailTo(DataAccessDetailValue dataAccessDetail, IList destinationList, int newIndex)
        {
            // The result starts as Empty, so if the destination passes the type test, only the
            // remove check and the owner's add check can make it fail.
            ElementCheckResult result = ElementCheckResult.Empty;

            // Removing the current DataAccessDetail from the parent
            if (destinationList is IInternalEntityList)
            {
                // The source side must allow removal, which means the list must be writeable and
                // the item must not be null.
                result = result && CheckRemoveDataAccessDetail(dataAccessDetail);
                // The destination's owner decides whether the item may be added there. Because of
                // &&, this is evaluated only if the removal check passed.
                result = result && (((IEntityList)(IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, dataAccessDetail));
            }
            else return new ElementCheckResult(() => { return new CannotMoveElementToDestinationlistMessage(); }, () => { return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()); });
            
            // A non-entity destination never reaches this point, because it returned the dedicated
            // move failure above.
            return result;
        }

        /// <summary>
        /// Determines whether the tool, managed by the calling command, allows you to call <see cref="RunnableValue.MoveModeDeclarationGroupAccessDetailTo" /> on
        /// the passed <paramref name="dataAccessDetail" />.
        /// </summary>
        /// <param name="dataAccessDetail">An element that should be removed from the <see cref="RunnableValue.ModeDeclarationGroupAccessDetails" />.</param>
        /// <param name="destinationList">The entitity list the item should move to.</param>
        /// <param name="newIndex">The index inside the destination list the item should be inserted at.</param>
        /// <returns>
        /// A <see cref="ElementCheckResult" /> that determines whether it is possible to remove an element from the list.
        /// </returns>
        public ElementCheckResult CheckMoveModeDeclarationGroupAccessDetailTo(ModeDeclarationGroupAccessDetailValue dataAccessDetail, IList destinationList, int newIndex)
        {
            // The result is built up from Empty using the same rules as
            // CheckMoveDataAccessDetailTo.
            ElementCheckResult result = ElementCheckResult.Empty;

            // Removing the current ModeDeclarationGroupAccessDetail from the parent
            if (destinationList is IInternalEntityList)
            {
                // The source must permit removal before the destination is asked.
                result = result && CheckRemoveModeDeclarationGroupAccessDetail(dataAccessDetail);
                // The owner of the destination list has the final say on accepting the item.
                result = result && (((IEntityList)(IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, dataAccessDetail));
            }
            else return new ElementCheckResult(() => { return new CannotMoveElementToDestinationlistMessage(); }, () => { return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()); });

            // Only destinations that are internal entity lists get this far.
            return result;
        }
        #endregion

        #region ClearDataAccessDetails
        /// <summary>
        /// Convenience method. Removes all elements from the <see cref="RunnableValue.DataAccessDetails" /> collection.
        /// </summary>
        public void ClearDataAccessDetails()
        {
            // The entities are snapshotted before clearing, because the event and DeleteChildren
            // both need them after the list is emptied.
            List<DataAccessDetailValue> deletedEntities = new List<DataAccessDetailValue>(OpenAccessEnhancedGetdataAccess(this));
            OpenAccessEnhancedGetdataAccess(this).InternalClear();
            // The cleared event combines the now-empty list with the removed items.
            EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetdataAccess(this), deletedEntities);
            // No single old or new item is given, because every item was removed at once.
            UpdateAfterListChange<DataAccessDetailValue>(null, null, OpenAccessEnhancedGetdataAccess(this), args);
            // Deletion follows the notification, so handlers still see the removed entities
            // intact. Clearing an empty list raises the event with an empty snapshot and deletes
            // nothing.
            DeleteChildren(deletedEntities);
        }

        /// <summary>
        /// Convenience method. Removes all elements from the <see cref="RunnableValue.ModeDeclarationGroupAccessDetails" /> collection.
        /// </summary>
        public void ClearModeDeclarationGroupAccessDetails()
        {
            // The contents are copied first, since InternalClear empties the live list.
            List<ModeDeclarationGroupAccessDetailValue> deletedEntities = new List<ModeDeclarationGroupAccessDetailValue>(OpenAccessEnhancedGetmodeDeclarationGroupAccess(this));
            OpenAccessEnhancedGetmodeDeclarationGroupAccess(this).InternalClear();
            // The event pairs the emptied list with the snapshot of what was removed.
            EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetmodeDeclarationGroupAccess(this), deletedEntities);
            UpdateAfterListChange<ModeDeclarationGroupAccessDetailValue>(null, null, OpenAccessEnhancedGetmodeDeclarationGroupAccess(this), args);
            // The removed details are deleted only after listeners have been notified.
            DeleteChildren(deletedEntities);
        }

        #endregion

        #region AreDataAccessDetailsWriteable
        /// <summary>
        /// Determines whether it is allowed to write the property or to add new items to the <see cref="RunnableValue.DataAccessDetails" />.
        /// </summary>
        /// <returns>
        /// Depending on the result, you can write the property or call any function that writes to the <see cref="RunnableValue.DataAccessDetails" />.
        /// </returns>
        public ElementCheckResult CheckAreDataAccessDetailsWriteable()
        {
            // Data access writeability follows the synchronized element as a whole.
            return CheckIsSynchronizedPropertyWritable();
        }

        /// <summary>
        /// Determines whether it is allowed to write the property or to add new items to the <see cref="RunnableValue.ModeDeclarationGroupAccessDetails" />.
        /// </summary>
        /// <returns>
        /// Depending on the result, you can write the property or call any function that writes to the <see cref="RunnableValue.ModeDeclarationGroupAccessDetails" />.
        /// </returns>
        public ElementCheckResult CheckAreModeDeclarationGroupAccessDetailsWriteable()
        {
            // Mode declaration group access writeability is the same element-wide check.
            return CheckIsSynchronizedPropertyWritable();
        }
        #endregion

        #region AddOperationAccessDetail
        /// <summary>
        /// Adds an element to the <see cref="OperationAccessDetails" /> collection of a <see cref="RunnableValue" />.
        /// </summary>
        /// <param name="OperationAccessDetailValue">Item that has to be added.</param>
        /// <returns>
        /// The index at which the value has been added (0 for the first element of the renderable objects list, 1 for the second, and so on).
        /// </returns>
        /// <exception cref="ArgumentException">A <see cref="System.ArgumentException" /> is thrown in the InnerException, if <paramref name="OperationAccessDetailValue" /> is not owned
        /// by the implicit namespace of the calling command.</exception>
        /// <exception cref="NotWriteableException">The property is not writeable at to the moment. Get the reason
        /// using <see cref="RunnableValue.CheckAreOperationAccessDetailsWriteable" />.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="OperationAccessDetailValue" /> is null.</exception>
        public int AddOperationAccessDetail(OperationAccessDetailValue OperationAccessDetailValue)
        {
            // A null argument throws, and a list that is not writeable or an item that fails the
            // ownership or namespace check fails the result. EvaluateResultForException then
            // raises the matching exception.
            ElementCheckResult result = CheckAddOperationAccessDetail(OperationAccessDetailValue);
            BaseElement.EvaluateResultForException(result);

            // A return of -1 means the item was not added. No event is raised and the -1 is
            // returned to the caller.
            int index = OpenAccessEnhancedGetoperationAccess(this).InternalAdd(OperationAccessDetailValue);
            if (index > -1)
            {
                // The event uses the index that InternalAdd returned, so listeners know where the
                // item ended up.
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetoperationAccess(this), index, OperationAccessDetailValue);
                // The item is reported as a newly added child, with no old value.
                UpdateAfterListChange<OperationAccessDetailValue>(null, OperationAccessDetailValue, OpenAccessEnhancedGetoperationAccess(this), args);
            }
            return index;
        }
        #endregion

        #region InsertOperationAccessDetail
        /// <summary>
        /// Inserts an element into the <see cref="RunnableValue.OperationAccessDetails" /> of a <see cref="RunnableValue" /> at the specified index.
        /// </summary>
        /// <param name="index">Index at which the value must be inserted (0 for the first item of the renderable objects list, 1 for the second, ...).</param>
        /// <param name="OperationAccessDetailValue">Item that has to be inserted.</param>
        /// <exception cref="ArgumentException">A <see cref="System.ArgumentException" /> is thrown in the InnerException, if <paramref name="OperationAccessDetailValue" /> is not owned
        /// by the implicit namespace of the calling command.</exception>
        /// <exception cref="NotWriteableException">The property is not writeable at to the moment. Get the reason
        /// using <see cref="RunnableValue.CheckAreOperationAccessDetailsWriteable" />.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="OperationAccessDetailValue" /> is null.</exception>

        public void InsertOperationAccessDetail(int index, OperationAccessDetailValue OperationAccessDetailValue)
        {
            // Insertion shares the add validation, including the writeability check.
            ElementCheckResult result = CheckAddOperationAccessDetail(OperationAccessDetailValue);
            BaseElement.EvaluateResultForException(result);

            // No success result is checked, so the event below always follows the insert.
            OpenAccessEnhancedGetoperationAccess(this).InternalInsert(index, OperationAccessDetailValue);
            EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetoperationAccess(this), index, OperationAccessDetailValue);
            // The inserted item is reported as the new value.
            UpdateAfterListChange<OperationAccessDetailValue>(null, OperationAccessDetailValue, OpenAccessEnhancedGetoperationAccess(this), args);
        }
        #endregion

        #region Check operation for OperationAccessDetails
        /// <summary>
        /// Determines whether the tool, managed by the calling command, allows you to call <see cref="RunnableValue.AddOperationAccessDetail" /> or 
        /// <see cref="RunnableValue.InsertOperationAccessDetail" /> on the passed <paramref name="OperationAccessDetailValue" />.
        /// </summary>
        /// <param name="OperationAccessDetailValue">An element that should be added to the <see cref="RunnableValue.OperationAccessDetails" />.</param>
        /// <returns>
        /// A <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult" /> that determines whether it is possible to add an element 
        /// to the list.
        /// </returns>
        public ElementCheckResult CheckAddOperationAccessDetail(OperationAccessDetailValue OperationAccessDetailValue)
        {
            // Writeability is checked first. Every later check is combined with &&, so the first
            // failure is the one reported.
            ElementCheckResult result;
            result = CheckAreOperationAccessDetailsWriteable();
            // A null item throws here, even if the list was found to be not writeable.
            DoAssert.IfArgumentNull(OperationAccessDetailValue, "OperationAccessDetailValue");
            // The item must be owned by this element. Items from CreateNewOperationAccessDetail
            // satisfy this.
            result = (result && CheckOwnedItem(OperationAccessDetailValue));
            result = result && CheckNamespaceItem(OperationAccessDetailValue);
            return result;
        }
        #endregion

        #region AddNew and Create operation for OperationAccessDetails
        /// <summary>
        /// Convenience method to add an element to the <see cref="RunnableValue.OperationAccessDetails" /> collection of a <see cref="RunnableValue" />.
        /// </summary>
        /// <returns>The added item.</returns>
        public OperationAccessDetailValue AddNewOperationAccessDetail()
        {
            // The new detail is owned by this element, so it passes the ownership check in the
            // add.
            OperationAccessDetailValue OperationAccessDetailValue = CreateNewOperationAccessDetail();
            // Rejection surfaces as an exception from the add. The returned index is not used.
            AddOperationAccessDetail(OperationAccessDetailValue);
            return OperationAccessDetailValue;
        }

        /// <summary>
        /// Determines whether calling <see cref="RunnableValue.AddNewOperationAccessDetail" /> for a instance of 
        /// <see cref="RunnableValue" /> will succeed.
        /// </summary>
        /// <returns><see cref="ElementCheckResult" /> Failed if the item can't be added.</returns>
        public ElementCheckResult CheckAddNewOperationAccessDetail()
        {
            // Only writeability matters here, because the item is created by this element.
            return CheckAreOperationAccessDetailsWriteable();
        }

        /// <summary>
        /// Convenience method to create a new instance of <see cref="OperationAccessDetailValue" />. The new
        /// object will own all its children that are defined by requests.
        /// </summary>
        /// <returns>A new created, initialized and validated instance of <see cref="OperationAccessDetailValue" />.</returns>
        public OperationAccessDetailValue CreateNewOperationAccessDetail()
        {
            // Passing this element makes it the owner of the new detail.
            return OperationAccessDetailValue.CreateNew(this);
        }
        #endregion

        #region RemoveOperationAccessDetail
        /// <summary>
        /// Removes an item from the <see cref="RunnableValue.OperationAccessDetails" /> collection of a <see cref="RunnableValue" />.
        /// </summary>
        /// <param name="OperationAccessDetailValue">Item that has to be removed.</param>
        /// <returns>True if the item was removed, or false if it wasn't contained.</returns>
        /// <exception cref="ArgumentException">A <see cref="System.ArgumentException" /> is thrown in the InnerException, if <paramref name="OperationAccessDetailValue" /> is not owned
        /// by the implicit namespace of the calling command.</exception>
        /// <exception cref="NotWriteableException">The property is not writeable at to the moment. Get the reason
        /// using <see cref="RunnableValue.CheckAreOperationAccessDetailsWriteable" />.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="OperationAccessDetailValue" /> is null.</exception>
        public bool RemoveOperationAccessDetail(OperationAccessDetailValue OperationAccessDetailValue)
        {
            // The removal check covers writeability and null only.
            ElementCheckResult result = CheckRemoveOperationAccessDetail(OperationAccessDetailValue);
            BaseElement.EvaluateResultForException(result);

            // Only an item that was actually contained leads to an event and a true result.
            if (OpenAccessEnhancedGetoperationAccess(this).InternalRemove(OperationAccessDetailValue))
            {
                // The position is not reported, so -1 is passed.
                EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetoperationAccess(this), -1, OperationAccessDetailValue);
                // The removed item is the old value, with no new value.
                UpdateAfterListChange<OperationAccessDetailValue>(OperationAccessDetailValue, null, OpenAccessEnhancedGetoperationAccess(this), args);
                return true;
            }
            // Removing an item that is not present leaves the list unchanged and returns false.
            return false;
        }
        #endregion

        #region Check operation for OperationAccessDetails
        /// <summary>
        /// Determines whether the tool, managed by the calling command, allows you to call <see cref="RunnableValue.RemoveOperationAccessDetail" /> on
        /// the passed <paramref name="OperationAccessDetailValue" />.
        /// </summary>
        /// <param name="OperationAccessDetailValue">An element that should be removed from the <see cref="RunnableValue.OperationAccessDetails" />.</param>
        /// <returns>
        /// A <see cref="ElementCheckResult" /> that determines whether it is possible to remove an element from the list.
        /// </returns>

        public ElementCheckResult CheckRemoveOperationAccessDetail(OperationAccessDetailValue OperationAccessDetailValue)
        {
            ElementCheckResult result;
            // Writeability is evaluated before the null assertion, which throws regardless of that
            // result.
            result = CheckAreOperationAccessDetailsWriteable();
            DoAssert.IfArgumentNull(OperationAccessDetailValue, "OperationAccessDetailValue");
            return result;
        }
        #endregion

        #region MoveOperationAccessDetail
        /// <summary>
        /// Moves an item within the <see cref="RunnableValue.OperationAccessDetails" /> from the given index to the given <paramref name="to" /> index.
        /// </summary>
        /// <param name="from">The index from which the item should be moved (0 for the first element of the renderable objects list, 1 for the second, and so on).</param>
        /// <param name="to">The index to which the item should be moved (0 for the first element of the renderable objects list, 1 for the second, and so on).</param>
        /// <returns>
        /// True, if the move operation succeeded, otherwise false.
        /// </returns>
        public bool MoveOperationAccessDetail(int from, int to)
        {
            // Equal indices return false without moving the item or raising an event. No
            // writeability check is made before the move.
            if ((from != to) && OpenAccessEnhancedGetoperationAccess(this).InternalMove(from, to))
            {
                // The item is read from its new position after the move.
                OperationAccessDetailValue OperationAccessDetailValue = OpenAccessEnhancedGetoperationAccess(this)[to];
                EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetoperationAccess(this), from, to, OperationAccessDetailValue);
                // This is a reorder only, so no child is reported as added or removed.
                UpdateAfterListChange<OperationAccessDetailValue>(null, null, OpenAccessEnhancedGetoperationAccess(this), args);
                return true;
            }
            // False means either the indices were equal or InternalMove rejected the move.
            return false;
        }
        #endregion

        #endregion
    }
}
