using System.Runtime.InteropServices;

namespace torneTec.Common.VDConverterManager
{
    /// <summary>
    /// One converter of the catalogue: its name, the file extensions it reads or writes and its kind.
    /// </summary>
    public interface VDConverterInformation
    {
        string Name { get; }
        string FileExtensions { get; }
        CMParserTypeConstants ParserType { get; }
    }

    /// <summary>
    /// The converter catalogue as handed out by the converter manager.
    /// </summary>
    [CoClass(typeof(VDConverterInformationsClass))]
    public interface VDConverterInformations : IVDConverterInformations
    {
    }
}
