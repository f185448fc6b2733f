using System;

namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions
{
    /// <summary>
    /// Exception for all Execeptions that may occur within this library
    /// </summary>
    public class SystemDeskFunctionsException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SystemDeskFunctionsException"/> class.
        /// </summary>
        public SystemDeskFunctionsException() : base() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="SystemDeskFunctionsException"/> class.
        /// </summary>
        /// <param name="msg">The MSG.</param>
        public SystemDeskFunctionsException(string msg) : base(msg) { }
    }
}
