/*
 * Variable file built from a descriptor's full path; HandlerBase fills it from the build's address
 * information file.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Files
{
    using Veos.Common.Libraries.BuilderTypes.IO;

    internal sealed class ElfTextFile : VariableFile
    {
        public ElfTextFile(IFileDescriptor file)
            : base(file.FullPath)
        {
        }
    }
}
