using torneTec.Veos.Common.Libraries.VeosTypes;
using System;
using System.Runtime.Serialization;

namespace torneTec.Veos.Common.Libraries.VeosCore.Exceptions
{
    /// <summary>
    /// Base exception class for all exceptions used in Simulator.
    /// </summary>
    public class SimulatorBaseException : OffSimBaseException
    {
        /// <summary>
        /// Initializes a new instance of the SimulatorBaseException class.
        /// </summary>
        public SimulatorBaseException()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the SimulatorBaseException class with a specified error message.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public SimulatorBaseException(string message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the SimulatorBaseException class with a specified error message 
        /// and a reference to the inner exception that is the cause of this exception.
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="innerException">The exception that is the cause of the current exception.</param>
        public SimulatorBaseException(string message, Exception innerException)
            : base(message, innerException) 
        {        
        }

        /// <summary>
        /// Initializes a new instance of the SimulatorBaseException class with serialized data.
        /// </summary>
        /// <param name="info">The object that holds the serialized object data.</param>
        /// <param name="context">The contextual information about the source or destination.</param>
        protected SimulatorBaseException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Append list of descriptions to exception message.
        /// </summary>
        /// <param name="exceptionMessage">Initial exception message which will be updated.</param>
        /// <param name="descriptions">List of description which will be appended.</param>
        public static void AppendAdditionDescriptionsToException(ref string exceptionMessage, params string[] descriptions)
        {
            // Appends each description after a space, with ", " between them and a final period;
            // "Error" with "a" and "b" becomes "Error a,  b.".
            for (int i = 0; i < descriptions.Length; i++)
            {
                exceptionMessage = exceptionMessage + " " + descriptions[i];
                // Skipping the separator after the last entry keeps the period directly after it.
                if (i < descriptions.Length - 1)
                {
                    exceptionMessage = exceptionMessage + ", ";
                }
            }
            // The period is added even with no descriptions, so "Error" becomes "Error.".
            exceptionMessage = exceptionMessage + ".";
        }
    }
}
