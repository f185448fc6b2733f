/*
 * Describes a file by its name and directory and derives its full path and existence from them.
 */
using torneTec.Veos.Common.Libraries.BuilderTypes.IO;

namespace torneTec.Veos.Common.Libraries.BuilderCore.IO
{
    /// <summary>
    /// A file given by its name and directory.
    /// </summary>
    public class FileDescriptorBase : IFileDescriptor
    {
        public FileDescriptorBase(string name, string path)
        {
            Name = name;
            Path = path;
        }

        public string Name { get; private set; }

        public string Path { get; private set; }

        public string FullPath
        {
            // A null Path counts as empty, so FullPath is then just Name.
            get { return System.IO.Path.Combine(Path ?? string.Empty, Name); }
        }

        public bool Exists
        {
            // Checks the disk on every read and is false for a directory.
            get { return System.IO.File.Exists(FullPath); }
        }

        public override string ToString()
        {
            return FullPath;
        }
    }
}
