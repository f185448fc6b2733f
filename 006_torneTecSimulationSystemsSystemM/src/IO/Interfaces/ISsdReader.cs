namespace torneTec.SimulationSystems.SystemModelEditor.SsdSupport.IO.Interfaces;

/// <summary>
/// Specifies a reader responsible for converting an arbitrary stream into an <see cref="SsdNode"/>.
/// </summary>
internal interface ISsdReader
{
    /// <summary>
    /// Parses a stream and converts it into its <see cref="SsdNode"/> representation.
    /// The parser is only expecting SSD-compliant data.
    /// </summary>
    /// <param name="stream">The stream containing the description of the SSD.</param>
    /// <returns>The SSD data model in its intermediary representation which can be easily parsed into another representation.</returns>
    SsdNode ReadToSsdNode(Stream stream);
}
