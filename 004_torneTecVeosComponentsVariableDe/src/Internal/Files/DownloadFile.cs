/*
 * Typed wrapper for the build's download file descriptor; it adds nothing to FileBase.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Files
{
    using Veos.Common.Libraries.BuilderTypes.IO;

    internal sealed class DownloadFile : FileBase
    {
        public DownloadFile(IFileDescriptor file)
            : base(file)
        {
        }
    }
}
