/*
 * Front end for SSD handling that hands reading, writing and path lookups to the injected reader,
 * writer, converter and navigator. Reading goes from stream to XDocument to data model and stops
 * at the first failure. Deleting resolves a path to an element of the requested type and removes
 * it from its parent. Each step that fails there ends in a failed result carrying that step's
 * issues.
 */
using System.IO;
using torneTec.SimulationSystems.DataModel.Abstractions;
using torneTec.SimulationSystems.DataModel.Abstractions.Base;
using torneTec.SimulationSystems.DataModel.Abstractions.Navigation;
using torneTec.SimulationSystems.DataModel.Abstractions.Results;
using torneTec.SimulationSystems.DataModel.Implementation.Results;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Abstractions;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Abstractions.Converters;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Abstractions.Workflows;
using System.Xml.Linq;
using torneTec.SimulationSystems.DataModel.Extensions;
namespace torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Workflows
{
    /// <inheritdoc cref="ISsdService" />
    internal class SsdService(ISsdReader ssdReader,
        ISsdWriter ssdWriter,
        IXDocumentToDataModel xDocumentToDataModel,
        IPathNavigator pathNavigator) : ISsdService
    {
        private readonly ISsdReader ssdReader = ssdReader;
        private readonly ISsdWriter ssdWriter = ssdWriter;
        private readonly IXDocumentToDataModel xDocumentToDataModel = xDocumentToDataModel;
        private readonly IPathNavigator pathNavigator = pathNavigator;

        /// <inheritdoc/>
        /// <remarks>Just wraps <see cref="IPathNavigator.ResolvePath(ISystemDataElement, string)"/></remarks>
        public IResult<ISystemDataElement?> FindObject(ISystemDataElement rootElement, string path)
        {
            return pathNavigator.ResolvePath(rootElement, path);
        }

        /// <inheritdoc/>
        /// <remarks>Just wraps <see cref="IPathNavigator.ResolvePath{TResult}(ISystemDataElement, string)"/></remarks>
        public IResult<TResult?> FindObject<TResult>(ISystemDataElement rootElement, string path)
            where TResult : class, ISystemDataElement
        {
            return pathNavigator.ResolvePath<TResult>(rootElement, path);
        }

        /// <inheritdoc/>
        /// <remarks>Just wraps <see cref="ISsdReader.ReadToXDocument(Stream)"/> and delegates the resulting <see cref="XDocument"/> to the <see cref="IXDocumentToDataModel"/>.</remarks>
        public IResult<ISystemStructureDescription> Read(Stream input)
        {
            var ssdContent = ssdReader.ReadToXDocument(input);

            if (ssdContent.IsFailed)
            {
                // A parse failure is turned into a failed result of the model type, carrying its
                // issues, and the converter is never called.
                return ssdContent.ConvertTo<ISystemStructureDescription>();
            }

            // The converter's output is wrapped directly as a success; this method adds no failure
            // case for the transformation step.
            return new Result<ISystemStructureDescription>(xDocumentToDataModel.TransformToSystemStructureDescription(ssdContent.ResultElement));
        }

        /// <inheritdoc/>
        public IResult Delete<TDelete>(ISystemStructureDescription systemStructure, string path) 
            where TDelete : class, ISystemDataElement
        {
            // The typed lookup restricts the resolved element to TDelete, so one path can only
            // delete an element of the expected kind.
            var elementResult = FindObject<TDelete>(systemStructure, path);

            // A lookup that succeeds but yields a null element also fails here. It carries
            // whatever issues the navigator returned, which may be an empty list.
            if (elementResult.IsFailed || elementResult.ResultElement is not { } foundElement)
            {
                return new Result(false, elementResult.Issues);
            }

            // An element without a parent cannot be detached, so this case gets its own issue
            // instead of attempting removal.
            if (foundElement.Parent is not { } parent)
            {
                return new Result(false, Issues.ElementHasNoParent(foundElement).ToListOf());
            }

            // The parent's Remove reports whether it detached the element. A false return leads to
            // the could-not-be-removed issue below rather than a silent success.
            if (parent.Remove(foundElement))
            {
                return Result.Success;
            }

            return new Result(false, Issues.ElementCouldNotBeRemoved(foundElement).ToListOf());
        }

        /// <inheritdoc/>
        /// <remarks>Just wraps <see cref="ISsdWriter.WriteToStream(ISystemStructureDescription, Stream)" /></remarks>
        public IResult WriteToStream(ISystemStructureDescription systemStructure, Stream outputStream)
        {
            return ssdWriter.WriteToStream(systemStructure, outputStream);
        }
    }
}
