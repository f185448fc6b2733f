using System.Collections.ObjectModel;

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.EditControl.ViewModel
{
    /// <summary>
    /// Observable collection whose public add, clear, insert and remove call a hook before the
    /// change, so subclasses can mirror it to a model; the hooks run only through these hiding
    /// methods, not through calls made via a base-class or interface reference.
    /// </summary>
    internal class CollectionBaseViewModel<T> : ObservableCollection<T>
    {
        #region Methods

        #region Implementation of ICollection<T>

        /// <summary>
        /// Adds the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        public new void Add(T item)
        {
            // The hook runs first; if it throws, the collection is left unchanged.
            OnAdd(item);
            base.Add(item);
        }

        /// <summary>
        /// Clears this instance.
        /// </summary>
        public new void Clear()
        {
            OnClear();
            base.Clear();
        }

        /// <summary>
        /// Inserts the element at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to insert.</param>
        public new void Insert(int index, T item)
        {
            OnInsert(index, item);
            base.Insert(index, item);
        }

        /// <summary>
        /// Removes the specified item.
        /// </summary>
        /// <param name="item">The item to remove.</param>
        /// <returns></returns>
        public new bool Remove(T item)
        {
            OnRemove(item);
            return base.Remove(item);
        }

        /// <summary>
        /// Removes the element at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index of the element to remove.</param>
        public new void RemoveAt(int index)
        {
            // OnRemoveAt runs while the item is still present, so a hook can still read
            // this[index].
            OnRemoveAt(index);
            base.RemoveAt(index);
        }

        #endregion

        /// <summary>
        /// Adds the internal.
        /// </summary>
        /// <param name="item">The item.</param>
        protected void AddInternal(T item)
        {
            base.Add(item);
        }

        /// <summary>
        /// Called when [add].
        /// </summary>
        /// <param name="item">The item.</param>
        protected virtual void OnAdd(T item)
        {
        }

        /// <summary>
        /// Called when [clear].
        /// </summary>
        protected virtual void OnClear()
        {
        }

        /// <summary>
        /// Called when [insert].
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        protected virtual void OnInsert(int index, T item)
        {
        }

        /// <summary>
        /// Called when [remove].
        /// </summary>
        /// <param name="item">The item.</param>
        protected virtual void OnRemove(T item)
        {
        }

        /// <summary>
        /// Called when [remove at].
        /// </summary>
        /// <param name="index">The index.</param>
        protected virtual void OnRemoveAt(int index)
        {
        }
        #endregion
  }
}
