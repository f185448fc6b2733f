/*
 * Variable file of MAP type, built from a name and directory or from a descriptor's full path;
 * HandlerBase builds one from the build's map file.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Files
{
    using System.IO;

    using Veos.Common.Libraries.BuilderTypes.IO;
    using Veos.Common.Libraries.BuilderTypes.VariableDescription;

    internal sealed class MapFile : VariableFile
    {
        public MapFile(string name, DirectoryInfo directory)
            : base(name, directory, VariableDescriptionType.MAP)
        {
        }

        public MapFile(IFileDescriptor file)
            : base(file.FullPath)
        {
        }
    }
}
