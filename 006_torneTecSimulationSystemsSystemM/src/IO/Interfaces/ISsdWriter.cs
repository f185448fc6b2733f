using torneTec.SimulationSystems.DataModel.Implementation;

namespace torneTec.SimulationSystems.SystemModelEditor.SsdSupport.IO.Interfaces;

/// <summary>
/// Specifies a writer responsible for writing system model descriptions in SSD format.
/// </summary>
internal interface ISsdWriter
{
    /// <summary>
    /// Writes a system model description in SSD format to a memory stream.
    /// </summary>
    /// <param name="systemModelDescription">The system model description to write.</param>
    /// <param name="node">Optional intermediate SSD node representation.</param>
    /// <returns>A memory stream containing the SSD representation of the model.</returns>
    MemoryStream Write(SystemModelDescription systemModelDescription, SsdNode node = null);
}
