using System;
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Common.Libraries.SmiReader
{
    /// <summary>
    /// Exception for parser failures.
    /// </summary>
    public class SmiParserException : OffSimBaseException
    {

        /// <summary>
        /// Construct a SmiParserException instance without a message.
        /// </summary>
        public SmiParserException()
            : base()
        {
        }

        /// <summary>
        /// Construct a SmiParserException instance.
        /// </summary>
        /// <param name="message">
        /// The message which will be returned to the user.
        /// </param>
        public SmiParserException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Construct a SmiParserException instance.
        /// </summary>
        /// <param name="message">
        /// The message which will be returned to the user.
        /// </param>
        /// <param name="innerException">
        /// The original exception which raised this exception.
        /// </param>
        public SmiParserException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
