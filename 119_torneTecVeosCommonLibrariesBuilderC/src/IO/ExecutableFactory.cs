using System.IO;
using torneTec.Veos.Common.Libraries.BuilderTypes.IO;
using torneTec.Veos.Common.Libraries.VeosCore.IO;

namespace torneTec.Veos.Common.Libraries.BuilderCore.IO
{
    /// <summary>
    /// Creates descriptors of the programs the builder runs.
    /// </summary>
    public sealed class ExecutableFactory
    {
        /// <summary>
        /// The program of the given name in the directory: "name.exe", or "name" where only that exists.
        /// </summary>
        public IExecutableFileDescriptor Create(string name, IDirectoryAccess directory)
        {
            string fileName = name + ".exe";
            if (!File.Exists(Path.Combine(directory.FullPath, fileName)) && File.Exists(Path.Combine(directory.FullPath, name)))
            {
                fileName = name;
            }

            return new ExecutableFileDescriptor(fileName, directory.FullPath);
        }

        /// <summary>
        /// The same file seen as a program.
        /// </summary>
        public IExecutableFileDescriptor Convert(IFileDescriptor file)
        {
            return new ExecutableFileDescriptor(file.Name, file.Path);
        }

        private sealed class ExecutableFileDescriptor : FileDescriptorBase, IExecutableFileDescriptor
        {
            public ExecutableFileDescriptor(string name, string path)
                : base(name, path)
            {
            }
        }
    }
}
