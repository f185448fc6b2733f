using System;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter.Exceptions
{
    /// <summary>
    /// This exception is thrown, when a usage error of ScriptGenerator/ConverterScript occured.
    /// </summary>
    internal class InputErrorException : Exception
    {
        /// <summary>
        /// Signals misuse of the converter script generator by the caller.
        /// </summary>
        public InputErrorException(string message)
            : base(message)
        { }

        /// <summary>
        /// Keeps the underlying cause while reporting it as a usage error.
        /// </summary>
        public InputErrorException(string message, Exception innerException)
            : base(message, innerException)
        { }
    }
}
