using torneTec.SimulationSystems.DataModel.Abstractions;
using torneTec.SimulationSystems.DataModel.Abstractions.Base;
using torneTec.SimulationSystems.DataModel.Abstractions.Results;

namespace torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Abstractions.Workflows
{
    /// <summary>
    /// Public entry point combining reading, lookup, deletion and writing of a model.
    /// </summary>
    public interface ISsdService
    {
        /// <summary>
        /// Deletes element from xml document using path.
        /// </summary>
        /// <param name="path">Path to element to be deleted.</param>
        /// <returns><see cref="IResult"/></returns>
        IResult Delete<TDelete>(ISystemStructureDescription systemStructure, string path) where TDelete : class, ISystemDataElement;

        /// <summary>
        /// Reads a file stream into a model, with failures carried in the result.
        /// </summary>
        IResult<ISystemStructureDescription> Read(Stream input);

        /// <summary>
        /// Find by path element in document. 
        /// </summary>
        /// <param name="rootElement">root element of document to search in</param>
        /// <param name="path">path to element</param>
        /// <returns><see cref="IResult{ISystemDataElement}"/></returns>
        IResult<ISystemDataElement> FindObject(ISystemDataElement rootElement, string path);

        /// <summary>
        /// Find by path element in document and return as type- parameter. 
        /// </summary>
        /// <typeparam name="TResult">Type of requested element</typeparam>
        /// <param name="rootElement">root element of document to search in</param>
        /// <param name="path">path to element</param>
        /// <returns><see cref="IResult{TResult}"/></returns>
        IResult<TResult> FindObject<TResult>(ISystemDataElement rootElement, string path)
            where TResult : class, ISystemDataElement;

        /// <summary>
        /// Writes the whole model given, not a single element.
        /// </summary>
        IResult WriteToStream(ISystemStructureDescription systemStructure, Stream outputStream);
    }
}
