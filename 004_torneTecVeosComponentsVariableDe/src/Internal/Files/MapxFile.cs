/*
 * Variable file of MAPX type, named within a directory; HandlerBase parses it into memory sections
 * through MapxReader.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Files
{
    using System.IO;

    using Veos.Common.Libraries.BuilderTypes.VariableDescription;

    internal sealed class MapxFile : VariableFile
    {
        public MapxFile(string name, DirectoryInfo directory)
            : base(name, directory, VariableDescriptionType.MAPX)
        {
        }
    }
}
