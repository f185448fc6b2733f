/*
 * Typed wrapper for the target configuration file descriptor; it adds nothing to FileBase.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Files
{
    using Veos.Common.Libraries.BuilderTypes.IO;

    internal sealed class ConfigFile : FileBase
    {
        public ConfigFile(IFileDescriptor file)
            : base(file)
        {
        }
    }
}
