/*
 * Typed wrapper for the build's debug symbol file descriptor; it adds nothing to FileBase.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Files
{
    using Veos.Common.Libraries.BuilderTypes.IO;

    internal sealed class DebugFile : FileBase
    {
        public DebugFile(IFileDescriptor file)
            : base(file)
        {
        }
    }
}
