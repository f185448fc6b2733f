/*
 * Saves a system structure description model to a stream through the XElement behind it. The model
 * must expose its XML via IHasXElement. The element is placed in a document if needed, then
 * checked with the injected schema validator, then saved.
 */
using System.IO;
using System.Xml.Linq;
using torneTec.SimulationSystems.DataModel.Abstractions;
using torneTec.SimulationSystems.DataModel.Abstractions.Base;
using torneTec.SimulationSystems.DataModel.Abstractions.Results;
using torneTec.SimulationSystems.DataModel.Implementation.Results;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Abstractions;
using Microsoft.Extensions.Logging;
namespace torneTec.SimulationSystems.SystemModelEditor.SsdSupport
{
    /// <inheritdoc cref="ISsdWriter" />
    internal class SsdWriter(ISsdValidator schemaValidator, 
        ILogger<SsdWriter> logger) : ISsdWriter
    {
        private readonly ISsdValidator schemaValidator = schemaValidator;
        private readonly ILogger<SsdWriter> logger = logger;

        /// <inheritdoc/>
        /// <remarks>Makes sure the arguments are valid and calls the validation with the <see cref="ISsdValidator"/>.</remarks>
        public IResult WriteToStream(ISystemStructureDescription model, Stream outputStream)
        {
            if (model is null)
            {
                return Issues.ArgumentNull(nameof(model)).ToResult();
            }

            // Models from other implementations carry no XElement, so they cannot be written and
            // yield an issue instead.
            if ((model as IHasXElement)?.XElement is not { } element)
            {
                return Issues.LimitedFunctionalityDueExternalImplementationType(model).ToResult();
            }

            // Attaching a detached element to a new document gives it a Document, which both the
            // validation and the saving below use.
            if (element.Document is null)
            {
                XDocument newDoc = new XDocument();
                newDoc.Add(element);
            }

            var validationResult = schemaValidator.ValidateSsd(element.Document);

            // The document is saved whatever the validation outcome.
            element.Document.Save(outputStream);

            // Schema violations only appear as extra issues on a successful result. A caller must
            // inspect the issues to learn whether the written output conforms.
            return Result.Success.WithAdditionalIssues(validationResult.Issues);
        }
    }
}
