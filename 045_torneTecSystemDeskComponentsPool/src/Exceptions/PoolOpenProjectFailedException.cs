/*
 * Lists the reasons an open-project attempt can fail, and defines an exception that carries one of
 * them in its public Reason field.
 */
using System;

namespace torneTec.SystemDesk.Components.Pool.Exceptions
{
    public enum OpenProjectFailedReasonEnum
    {
        Unspecified,
        NoPathSpecified,
        FileNotFound,
        PathTooLong,
        DirectoryNotFound,
        FileIsReadOnly,
        FileIsCompressed,
        UnauthorizedAccess,
        FileIsLockedByAnotherProcess,
        FileOpenFailedOnNetworkDrive,
        FileIsInvalid,
        FileHasOldRevision,
        FileWasCreatedWithANewerVersion,
        UpdateToCurrentVersionFailed
    }

    //  Summary : raised by the PoolManager when open Project failed
    [Serializable]
    public class PoolOpenProjectFailedException : PoolBaseException
    {
        /// <summary>
        /// Stays Unspecified, the enum's zero value, when the parameterless constructor is used.
        /// </summary>
        public OpenProjectFailedReasonEnum Reason;

        public PoolOpenProjectFailedException() {}

        public PoolOpenProjectFailedException(OpenProjectFailedReasonEnum reason)
        {
            Reason = reason;
        }
    }
}
