using torneTec.SimulationSystems.DataModel.Abstractions;
using torneTec.SimulationSystems.DataModel.Abstractions.Results;
using torneTec.SimulationSystems.DataModel.Implementation.XmlHandling;

namespace torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Abstractions
{
    /// <summary>
    /// The reverse direction of the reader: model back to file bytes.
    /// </summary>
    internal interface ISsdWriter
    {
        /// <summary>
        /// Write <see cref="ISystemStructureDescription"/> to stream.
        /// </summary>
        /// <param name="model">Data to compelete stream with.</param>
        /// <param name="outputStream">Stream to write data to.</param>
        /// <returns><see cref="IResult"/>.</returns>
        IResult WriteToStream(ISystemStructureDescription model, Stream outputStream);
    }
}
