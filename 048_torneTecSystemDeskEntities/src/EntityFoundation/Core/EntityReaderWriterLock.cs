/*
 * Exposes a System.Threading.ReaderWriterLock through IEntityReaderWriterLock by forwarding every
 * member unchanged to one private instance, so all lock state, sequence numbers and cookies belong
 * to that instance.
 */
using System;
using System.Threading;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
  /// <summary>
  /// Port of System.Threading.ReaderWriterLock to IEntityReaderWriterLock.
  /// </summary>
public class EntityReaderWriterLock : IEntityReaderWriterLock {
    #region ReaderWriterLock-Port
    /// <summary>
    /// Each wrapper owns its own lock, so two wrappers never block each other.
    /// </summary>
    private ReaderWriterLock readerWriterLock = new ReaderWriterLock();

    #region IEntityReaderWriterLock Member
    public bool IsReaderLockHeld {
        get { return readerWriterLock.IsReaderLockHeld; }
    }

    public bool IsWriterLockHeld {
        get { return readerWriterLock.IsWriterLockHeld; }
    }

    /// <summary>
    /// Read this while holding a lock and pass it to AnyWritersSince later to learn whether a
    /// writer has acquired the lock in between.
    /// </summary>
    public int WriterSeqNum {
        get { return readerWriterLock.WriterSeqNum; }
    }

    /// <summary>
    /// As with ReaderWriterLock, a timeout that elapses throws ApplicationException, and -1 waits
    /// indefinitely.
    /// </summary>
    public void AcquireReaderLock(int millisecondsTimeout) {
        readerWriterLock.AcquireReaderLock(millisecondsTimeout);
    }

    public void AcquireReaderLock(TimeSpan timeout) {
        readerWriterLock.AcquireReaderLock(timeout);
    }

    public void AcquireWriterLock(int millisecondsTimeout) {
        readerWriterLock.AcquireWriterLock(millisecondsTimeout);
    }

    public void AcquireWriterLock(TimeSpan timeout) {
        readerWriterLock.AcquireWriterLock(timeout);
    }

    public bool AnyWritersSince(int seqNum) {
        return readerWriterLock.AnyWritersSince(seqNum);
    }

    public void DowngradeFromWriterLock(ref LockCookie lockCookie) {
        readerWriterLock.DowngradeFromWriterLock(ref lockCookie);
    }

    /// <summary>
    /// The returned cookie records all locks this thread held; RestoreLock with it reacquires them.
    /// </summary>
    public LockCookie ReleaseLock() {
        return readerWriterLock.ReleaseLock();
    }

    public void ReleaseReaderLock() {
        readerWriterLock.ReleaseReaderLock();
    }

    public void ReleaseWriterLock() {
        readerWriterLock.ReleaseWriterLock();
    }

    public void RestoreLock(ref LockCookie lockCookie) {
        readerWriterLock.RestoreLock(ref lockCookie);
    }

    /// <summary>
    /// The cookie must be passed to DowngradeFromWriterLock to return to the reader lock held
    /// before the upgrade.
    /// </summary>
    public LockCookie UpgradeToWriterLock(int millisecondsTimeout) {
        return readerWriterLock.UpgradeToWriterLock(millisecondsTimeout);
    }

    public LockCookie UpgradeToWriterLock(TimeSpan timeout) {
        return readerWriterLock.UpgradeToWriterLock(timeout);
    }
    #endregion IEntityReaderWriterLock Member
    #endregion ReaderWriterLock-Port
}
}
