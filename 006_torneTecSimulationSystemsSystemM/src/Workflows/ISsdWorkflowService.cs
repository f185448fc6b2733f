using torneTec.SimulationSystems.DataModel.Implementation;
using FluentResults;

namespace torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Workflows;

/// <summary>
/// Specifies a workflow responsible of performing CRUD operations on an initial input stream.
/// </summary>
public interface ISsdWorkflowService
{
    /// <summary>
    /// Creates a memory stream with a new SSD description added at the location specified by the payload.
    /// </summary>
    /// <typeparam name="T">The type of element to create.</typeparam>
    /// <param name="payload">The payload specifying what and where to add.</param>
    /// <param name="inputStream">The input stream containing the existing SSD.</param>
    /// <returns>A result containing the updated memory stream.</returns>
    Result<MemoryStream> Create<T>(ElementPayload payload, Stream inputStream)
        where T : DataModelNode;

    /// <summary>
    /// Reads an element described in the payload from an input stream containing a valid SSD description.
    /// </summary>
    /// <typeparam name="T">The type of element to read.</typeparam>
    /// <param name="payload">The payload describing the element to read.</param>
    /// <param name="inputStream">A readable stream containing a valid SSD description.</param>
    /// <returns>A result containing the SSD data model of the expected element.</returns>
    Result<T> Read<T>(ElementPayload payload, Stream inputStream)
        where T : DataModelNode;

    /// <summary>
    /// Updates an element described in the payload from an input stream containing a valid SSD description.
    /// </summary>
    /// <typeparam name="T">The type of element to update.</typeparam>
    /// <param name="payload">The payload describing the element's new value and id.</param>
    /// <param name="inputStream">The input stream containing the existing SSD.</param>
    /// <returns>A result containing the updated memory stream.</returns>
    Result<MemoryStream> Update<T>(ElementPayload payload, Stream inputStream)
        where T : DataModelNode;

    /// <summary>
    /// Deletes from the input stream the memory stream described in the payload.
    /// </summary>
    /// <typeparam name="T">The type of element to delete.</typeparam>
    /// <param name="payload">The payload describing the element to delete.</param>
    /// <param name="inputStream">The input stream containing the existing SSD.</param>
    /// <returns>A result containing the updated memory stream.</returns>
    Result<MemoryStream> Delete<T>(ElementPayload payload, Stream inputStream)
        where T : DataModelNode;
}
