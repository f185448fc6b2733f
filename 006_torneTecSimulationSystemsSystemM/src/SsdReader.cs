/*
 * Parses a stream into an XDocument. It returns the document as a successful result, or an XML
 * parsing issue when the content is not well-formed XML.
 */
using System.IO;
using System.Xml;
using torneTec.SimulationSystems.DataModel.Abstractions.Results;
using torneTec.SimulationSystems.DataModel.Implementation.Results;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Abstractions;
using Microsoft.Extensions.Logging;
using System.Xml.Linq;
namespace torneTec.SimulationSystems.SystemModelEditor.SsdSupport
{
    /// <inheritdoc cref="ISsdReader" />
    internal class SsdReader(ILogger<SsdReader> logger) : ISsdReader
    {
        private readonly ILogger<SsdReader> logger = logger;

        /// <inheritdoc/>
        public IResult<XDocument> ReadToXDocument(Stream stream)
        {
            try
            {
                // Whitespace is preserved so that the loaded document keeps its text layout when
                // saved later.
                return new Result<XDocument>(XDocument.Load(stream, LoadOptions.PreserveWhitespace));
            }
            catch (XmlException ex)
            {
                // Only an XmlException is turned into an issue; other exceptions, such as stream
                // errors, reach the caller.
                return Issues.XmlParsingError(ex).ToResult<XDocument>();
            }
        }
    }
}
