using System;

namespace torneTec.Veos.Common.Libraries.VeosCore.Exceptions
{
    /// <summary>
    /// Exception class if a part of the included component could not be created.
    /// </summary>
    
    public class CreateIncludedComponentPartException : SimulatorBaseException
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateIncludedComponentPartException" /> class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="innerException">The reference to the inner exception that is the cause of this exception.</param>
        public CreateIncludedComponentPartException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
