/*
 * Wraps an object container's transaction handling behind ISDContext. TransactionBegin opens a
 * transaction and subscribes to removal tracking; TransactionCommit drops that subscription, then
 * commits, so the two are called as a pair. While subscribed, the id of each object removed while
 * still new is recorded and exposed to callers. Flush commits pending work mid-way and reopens a
 * transaction.
 */
using System.Collections.Generic;
using System.Linq;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Components.Pool.Internal
{
    /// <summary>
    /// SD's part of <see cref="SDObjectContainer"/> to support <see cref="ISDContext"/>.
    /// </summary>
    internal class SDObjectContainer : ObjectContainer, ISDContext
    {
        #region  fields

        /// <summary>
        /// Filled only by TrackingRemoving, with ids of objects that were removed while still new.
        /// </summary>
        private readonly IList<IObjectId> createdAndImmediatelyDeletedElements = new List<IObjectId>();

        private bool isFlushRunning;

        #endregion

        #region  public iterface

#pragma warning disable 1591

        /// <summary>
        /// determines if called from container
        /// </summary>
        internal bool IsFlushRunning
        {
            get
            {
                return isFlushRunning;
            }
            private set
            {
                isFlushRunning = value;
            }
        }

#pragma warning restore 1591

        public void Flush()
        {
            if (IsFlushRunning)
            {
                return;
            }

            // Nothing unsaved, so the commit-and-reopen round trip is skipped.
            if (!Transaction.IsDirty)
            {
                return;
            }

            try
            {
                IsFlushRunning = true;
                // Commit ends the transaction, so Begin follows at once to leave the container in
                // an open transaction.
                Transaction.Commit();
                Transaction.Begin();
            }
            finally
            {
                // Reset in finally so that a failing commit does not block every later flush.
                IsFlushRunning = false;
            }
        }

        public void TransactionCommit()
        {
            Tracking.Removing -= TrackingRemoving;
            Transaction.Commit();
        }

        public void TransactionBegin()
        {
            Transaction.Begin();
            Tracking.Removing += TrackingRemoving;
        }

        public IQueryable<T> GetAll<T>()
        {
            return Extent<T>().AsQueryable();
        }

        internal IEnumerable<IObjectId> CreatedAndImmediatelyDeletedElements
        {
            get
            {
                return createdAndImmediatelyDeletedElements;
            }
        }
        #endregion

        #region  private helper methods

        private void TrackingRemoving(object sender, RemoveEventArgs e)
        {
            if (IsNew(e.PersistentObject))
            {
                createdAndImmediatelyDeletedElements.Add(GetObjectId(e.PersistentObject));
            }
        }
        #endregion
    }
}
