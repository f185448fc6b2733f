/*
 * Checks an XDocument against two schema texts held in resources, gathering the exception from
 * each validation event instead of stopping at the first one. When any are gathered, the result
 * fails with one Error per exception; otherwise it succeeds. The method is static, so the logger
 * set by the constructor plays no part in it.
 */
using FluentResults;
using Microsoft.Extensions.Logging;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;

namespace torneTec.SimulationSystems.SystemModelEditor.SsdSupport.IO
{
    /// <summary>
    /// SSD schema validator
    /// </summary>
    internal class SsdValidator
    {
        /// <summary>
        /// Metadata key under which each Error keeps the schema exception it came from.
        /// </summary>
        private static readonly string ExceptionKeyword = "exception";
        private readonly ILogger<SsdValidator> logger;

        /// <summary>
        /// ctor
        /// </summary>
        public SsdValidator(ILogger<SsdValidator> logger)
        {
            this.logger = logger;
        }

        /// <summary>
        /// Validates an XDocument against the SSD schema.
        /// </summary>
        /// <param name="ssdDocument">The document to be validated.</param>
        /// <returns>Result</returns>
        public static Result ValidateSsd(XDocument ssdDocument)
        {
            XmlSchemaSet schemas = new XmlSchemaSet();
            var exceptions = new List<XmlSchemaException>();

            var systemStructureCommon = Properties.Resources.SystemStructureCommon;

            var systemStructureDescription = Properties.Resources.SystemStructureDescription;

            schemas.Add("http://ssp-standard.org/SSP1/SystemStructureCommon", XmlReader.Create(new StringReader(systemStructureCommon)));
            schemas.Add("http://ssp-standard.org/SSP1/SystemStructureDescription",
                XmlReader.Create(new StringReader(systemStructureDescription)));

            // Passing a handler keeps Validate from throwing at the first problem, so the whole
            // document is checked and every event's exception is collected.
            ssdDocument.Validate(schemas, (_, args) =>
            {
                exceptions.Add(args.Exception);
            });

            if (exceptions.Any())
            {
                var errors = new List<Error>();
                foreach (var exception in exceptions)
                {
                    // Keeping the exception as metadata leaves its details available to callers,
                    // not just the message.
                    errors.Add(new Error(exception.Message)
                        .WithMetadata(ExceptionKeyword, exception));
                }

                return Result.Fail(errors);
            }

            return Result.Ok();
        }
    }
}
