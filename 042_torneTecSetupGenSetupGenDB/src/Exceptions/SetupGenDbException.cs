/*
 * Custom exception type whose constructors pass their arguments unchanged to System.Exception.
 */
using System;

namespace torneTec.SetupGen.SetupGenDB.Exceptions
{
    public class SetupGenDbException : Exception
    {
        public SetupGenDbException() : base() { }
        public SetupGenDbException(string message) : base(message) { }
        /// <summary>
        /// Keeps the causing exception available to callers as InnerException.
        /// </summary>
        public SetupGenDbException(string message, Exception inner) : base(message, inner) { }
    }
}
