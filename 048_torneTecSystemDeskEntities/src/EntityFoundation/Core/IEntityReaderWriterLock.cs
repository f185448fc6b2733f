/*
 * Declares a reader/writer lock whose members match System.Threading.ReaderWriterLock, so cookies
 * and sequence numbers pair up the same way.
 */
namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    using System;
    using System.Threading;

    /// <summary>
    /// Provides methods for the writer lock.
    /// </summary>
    public interface IEntityReaderWriterLock
    {
        bool IsReaderLockHeld { get; }

        bool IsWriterLockHeld { get; }

        int WriterSeqNum { get; }

        void AcquireReaderLock(Int32 millisecondsTimeout);

        void AcquireReaderLock(TimeSpan timeout);

        void AcquireWriterLock(int millisecondsTimeout);

        void AcquireWriterLock(TimeSpan timeout);

        /// <summary>
        /// Takes a number read earlier from WriterSeqNum and asks whether any writer has held the
        /// lock since.
        /// </summary>
        bool AnyWritersSince(int seqNum);

        void DowngradeFromWriterLock(ref LockCookie lockCookie);

        LockCookie ReleaseLock();

        void ReleaseReaderLock();

        void ReleaseWriterLock();

        void RestoreLock(ref LockCookie lockCookie);

        /// <summary>
        /// The returned LockCookie is what DowngradeFromWriterLock takes back.
        /// </summary>
        LockCookie UpgradeToWriterLock(int millisecondsTimeout);

        LockCookie UpgradeToWriterLock(TimeSpan timeout);
    }
}
