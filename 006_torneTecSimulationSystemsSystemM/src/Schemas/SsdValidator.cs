/*
 * Checks an XDocument against the two SSP 1.0 schemas stored as string resources. Both schemas go
 * into one schema set. Validation reports problems through a callback instead of throwing, and the
 * callback collects them. Each collected exception becomes one schema violation issue in a failed
 * result.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using torneTec.SimulationSystems.DataModel.Abstractions.Results;
using torneTec.SimulationSystems.DataModel.Implementation.Results;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Abstractions;
namespace torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Schemas
{
    /// <inheritdoc cref="ISsdValidator"/>
    internal class SsdValidator : ISsdValidator
    {
        /// <inheritdoc/>
        /// <remarks>Validation using the official SSP 1.0 schema files.</remarks>
        public IResult ValidateSsd(XDocument ssdDocument)
        {
            XmlSchemaSet schemas = new XmlSchemaSet();
            List<XmlSchemaException> exceptions = [];
            string ssdCommonSchema = Resources.SystemStructureCommon;
            string ssdSchema = Resources.SystemStructureDescription;

            schemas.Add("http://ssp-standard.org/SSP1/SystemStructureCommon",
                XmlReader.Create(new StringReader(ssdCommonSchema)));
            schemas.Add("http://ssp-standard.org/SSP1/SystemStructureDescription",
                XmlReader.Create(new StringReader(ssdSchema)));
            // Because a handler is passed, Validate reports errors and warnings to it rather than
            // throwing. This gathers every problem in the document in one pass.
            ssdDocument.Validate(schemas, (sender, args) =>
            {
                exceptions.Add(args.Exception);
            });

            // Any collected exception, whether warning or error, fails the result. For example,
            // three violations give a failed result with three issues.
            if (exceptions.Count > 0)
            {
                List<Issue> schemaIssues = [];
                foreach (XmlSchemaException exception in exceptions)
                {
                    schemaIssues.Add(Issues.SchemaViolation(exception));
                }

                return new Result(false, schemaIssues);
            }

            return new Result(true);
        }
    }
}
