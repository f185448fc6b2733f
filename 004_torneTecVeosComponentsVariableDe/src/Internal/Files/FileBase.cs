/*
 * Base for the handlers' file wrappers. It keeps the given descriptor and forwards that
 * descriptor's full path and existence check, and ToString returns the path so a wrapper prints as
 * its file.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Files
{
    using Veos.Common.Libraries.BuilderTypes.IO;

    internal abstract class FileBase
    {
        protected readonly IFileDescriptor File;

        protected FileBase(IFileDescriptor file)
        {
            this.File = file;
        }

        public string FullPath => this.File.FullPath;

        public bool Exists => this.File.Exists;

        public override string ToString()
        {
            return this.FullPath;
        }
    }
}
