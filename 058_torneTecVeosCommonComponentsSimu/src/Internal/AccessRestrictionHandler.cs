/*
 * One process-wide instance guards kernel operations with a single recursive reader-writer lock.
 * CheckAccess first checks the session's level against AccessRestrictionServer, then PerformAction
 * takes the write lock for Exclusive and the read lock for any lower level. It runs the delegate
 * and always releases the lock in finally. Every failure goes through Fail, which notifies the
 * client and builds the exception to throw. RestrictAccessInternal changes the levels on the
 * server and never takes the lock.
 */
using System;
using System.Threading;
using torneTec.Veos.Common.Components.SimulatorKernel.ET.WcfTypes.Exceptions;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;

namespace torneTec.Veos.Common.Components.SimulatorKernel.Internal
{
    /// <summary>
    /// Runs the kernel service's operations under the access rules: read-only operations run for every
    /// session side by side; read/write operations need the caller's level and no other session holding
    /// exclusive access; exclusive operations need the same and run alone. A failure is reported to the
    /// calling client and thrown as <see cref="SimulatorKernelException"/> with the operation's prefix.
    /// </summary>
    internal class AccessRestrictionHandler
    {
        /// <summary>
        /// Created when the type is first used; the private constructor keeps it the only instance,
        /// so every session shares one lock.
        /// </summary>
        private static readonly AccessRestrictionHandler instance = new AccessRestrictionHandler();

        /// <summary>
        /// SupportsRecursion lets an action re-enter PerformAction on the same thread. A thread
        /// holding the read lock still cannot take the write lock, because ReaderWriterLockSlim
        /// throws in that case.
        /// </summary>
        private readonly ReaderWriterLockSlim operationLock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);

        private AccessRestrictionHandler()
        {
        }

        public static AccessRestrictionHandler Instance
        {
            get { return instance; }
        }

        public void PerformAction(string sessionId, AccessLevel requiredAccessLevel, Action action, string errorMessage)
        {
            // Wraps the void action in a Func that returns null, so both overloads share one lock
            // and error path.
            this.PerformAction<object>(sessionId, requiredAccessLevel, () => { action(); return null; }, errorMessage);
        }

        public T PerformAction<T>(string sessionId, AccessLevel requiredAccessLevel, Func<T> action, string errorMessage)
        {
            // Access is checked before the lock is taken and outside the try, so a refused call
            // never waits and its exception is not wrapped a second time.
            this.CheckAccess(sessionId, requiredAccessLevel, errorMessage);

            bool exclusive = requiredAccessLevel == AccessLevel.Exclusive;
            if (exclusive)
            {
                this.operationLock.EnterWriteLock();
            }
            else
            {
                // ReadOnly and ReadWrite both take the shared lock and run alongside each other;
                // only Exclusive runs alone.
                this.operationLock.EnterReadLock();
            }

            try
            {
                return action();
            }
            catch (Exception exception)
            {
                // Wraps every exception from the action, including a SimulatorKernelException
                // thrown inside it. The message is errorMessage followed by the original message,
                // and the original becomes the inner exception.
                throw this.Fail(errorMessage, exception.Message, exception);
            }
            finally
            {
                if (exclusive)
                {
                    this.operationLock.ExitWriteLock();
                }
                else
                {
                    this.operationLock.ExitReadLock();
                }
            }
        }

        /// <summary>
        /// Sets the session's access level; exclusive access is refused while another session holds it.
        /// </summary>
        public bool RestrictAccessInternal(string sessionId, AccessLevel accessLevel)
        {
            var server = AccessRestrictionServer.Instance;
            var exclusiveSession = server.ExclusiveSession;
            // Refused only when a different session holds exclusive access, so a session asking
            // again for exclusivity it already has passes.
            if (accessLevel == AccessLevel.Exclusive && exclusiveSession != null && exclusiveSession != sessionId)
            {
                MessageForwarder.Instance.SendMessageToGivenClient(
                    new Messages.RestrictAccessFailed(server.GetClientInfo(exclusiveSession).ToString()), OffSimMessageType.Error);
                return false;
            }

            server.NativeUnrestrictOfAllOldApplications();
            server.NativeRestrictForAllNewApplications(sessionId, accessLevel);
            return true;
        }

        private void CheckAccess(string sessionId, AccessLevel requiredAccessLevel, string errorMessage)
        {
            // Relies on the ordering of AccessLevel values: a required level at or below ReadOnly
            // needs no check, so read-only calls never query the server.
            if (requiredAccessLevel <= AccessLevel.ReadOnly)
            {
                return;
            }

            var server = AccessRestrictionServer.Instance;
            var exclusiveSession = server.ExclusiveSession;
            // The write-level test comes first, so a session below ReadWrite is refused with that
            // reason even if another session is also exclusive.
            if (server.GetAccessLevel(sessionId) < AccessLevel.ReadWrite)
            {
                throw this.Fail(errorMessage, "the client has no write access.", null);
            }

            if (exclusiveSession != null && exclusiveSession != sessionId)
            {
                throw this.Fail(errorMessage, "another client holds exclusive access.", null);
            }
        }

        private Exception Fail(string errorMessage, string reason, Exception innerException)
        {
            MessageForwarder.Instance.SendMessageToGivenClient(new Messages.InternalErrorMessage(errorMessage, reason), OffSimMessageType.Error);
            // No separator is inserted between the two parts: an errorMessage of "Stop failed: "
            // with the first reason gives "Stop failed: the client has no write access."
            return new SimulatorKernelException(errorMessage + reason, innerException);
        }
    }
}
