/*
 * Variable file of TRT type, built from a name and directory or from a descriptor's full path;
 * TrcHandler wraps its source file with it before extending it.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Files
{
    using System.IO;

    using Veos.Common.Libraries.BuilderTypes.IO;
    using Veos.Common.Libraries.BuilderTypes.VariableDescription;

    internal sealed class TrtFile : VariableFile
    {
        public TrtFile(string name, DirectoryInfo directory)
            : base(name, directory, VariableDescriptionType.TRT)
        {
        }

        public TrtFile(IFileDescriptor file)
            : base(file.FullPath)
        {
        }
    }
}
