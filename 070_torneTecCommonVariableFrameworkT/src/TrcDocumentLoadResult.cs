using System.Collections.Generic;
using torneTec.Common.VariableFramework.TrcParser.Document;
using torneTec.Common.VariableFramework.TrcParser.Messages;

namespace torneTec.Common.VariableFramework.TrcParser
{
    /// <summary>
    /// Result of <see cref="ITrcSerializer.Load"/>.
    /// </summary>
    public class TrcDocumentLoadResult
    {
        internal TrcDocumentLoadResult(TrcDocument document, IReadOnlyList<TrcMessage> messages)
        {
            Messages = messages;
            ParseSucceeded = messages.Count == 0;
            Document = ParseSucceeded ? document : null;
        }

        /// <summary>
        /// The loaded document; <c>null</c> when the file holds errors.
        /// </summary>
        public TrcDocument Document { get; }

        /// <summary>
        /// <c>true</c> if the file was read without errors.
        /// </summary>
        public bool ParseSucceeded { get; }

        /// <summary>
        /// The errors found in the file, with file name and line.
        /// </summary>
        public IReadOnlyList<TrcMessage> Messages { get; }
    }
}
