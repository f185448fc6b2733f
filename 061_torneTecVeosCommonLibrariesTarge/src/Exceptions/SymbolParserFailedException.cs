using System;
using torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Properties;
using Resources = torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Properties.Resources;

namespace torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Exceptions
{
    /// <summary>Represents a parser error exception.</summary>
    public class SymbolParserFailedException : torneTec.Veos.Common.Libraries.BuilderTypes.Exceptions.BuildException
    {
        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="SymbolParserFailedException"/> class.
        /// </summary>
        /// <param name="errorCode">
        /// The error code passed back from the symbol parser.
        /// </param>
        /// <param name="message">
        /// Additional error message to customize exception's
        /// <see cref="System.Exception.Message"/> property.
        /// </param>
        public SymbolParserFailedException(ushort errorCode, string message)
            : base(message)
        {
            // Exceptions built from a plain message get code 0 through the chained constructor.
            this.ErrorCode = errorCode;
        }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="SymbolParserFailedException"/> class.
        /// </summary>
        /// <param name="message">
        /// Additional error message to customize exception's
        /// <see cref="System.Exception.Message"/> property.
        /// </param>
        public SymbolParserFailedException(string message)
            : this(0, message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="SymbolParserFailedException"/> class.
        /// </summary>
        /// <param name="innerException">The exception to wrap up.</param>
        public SymbolParserFailedException(Exception innerException)
            : base(EvaluateInnerException(innerException), innerException)
        {
            // A wrapped exception carries no parser code, so 0 is used here too; 0 therefore means
            // no parser code was given.
            this.ErrorCode = 0;
        }

        /// <summary>
        /// Gets or sets the value of the back from the external parser model.
        /// </summary>
        /// <value>
        /// The value of the back from the external parser model.
        /// </value>
        public ushort ErrorCode { get; set; }

        /// <summary>
        /// Evaluates an inner exception to be passed on,
        /// extracting available information from it.
        /// </summary>
        /// <param name="e">
        /// A reference to the exception to evaluate (inner exception), might be
        /// <see langword="null"/>.
        /// </param>
        /// <returns>Returns the exceptions error message.</returns>
        private static string EvaluateInnerException(Exception e)
        {
            if (e != null)
            {
                // The inner message is added after a blank line under the fixed text, so the
                // parser's own reason shows up in the build error.
                return Resources.TlExceptionString + Environment.NewLine + Environment.NewLine + e.Message;
            }

            // A null inner exception still gets the fixed text and never a null message.
            return Resources.TlExceptionString;
        }
    }
}
