using System;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter.Exceptions
{
    /// <summary>
    /// This exception is thrown, when an error occured while using the script outside of SystemDesk
    /// </summary>
    internal class ScriptErrorException : Exception
    {
        /// <summary>
        /// Signals a failure while the generated script runs outside the tool.
        /// </summary>
        public ScriptErrorException(string message)
            : base(message)
        { }

        /// <summary>
        /// Keeps the original script error as the inner exception.
        /// </summary>
        public ScriptErrorException(string message, Exception innerException)
            : base(message, innerException)
        { }
    }
}
