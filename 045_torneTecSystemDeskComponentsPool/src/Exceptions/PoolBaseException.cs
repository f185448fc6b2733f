/*
 * Abstract base for the pool module's exceptions; both constructors forward to BaseException, one
 * of them with a message.
 */
using System;
using torneTec.SystemDesk.Core.Exceptions;

namespace torneTec.SystemDesk.Components.Pool.Exceptions
{
    /// <summary>
    ///   Base exception for pool module.
    /// </summary>
    [Serializable]
    public abstract class PoolBaseException : BaseException
    {
        public PoolBaseException() {}

        public PoolBaseException(string message) : base(message) {}

    }
}
